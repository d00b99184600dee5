/*
 * Exercises the client-side user records: loading them from packets and writing them back, the
 * caps on goods and touch counters, and the shift of timestamps into the server's time zone.
 * Several checks compare Newtonsoft serializations of the packet given and the packet returned, so
 * any field dropped on the way fails.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PM_Data;
using Xunit;

// User data
public class UserDataTests
{
    /// <summary>
    /// 20:00 UTC plus nine hours gives 05:00 on the next day, the expected value for every
    /// converted time below; ServerTime has Unspecified kind.
    /// </summary>
    static readonly DateTime Utc = new DateTime(2026, 3, 1, 20, 0, 0, DateTimeKind.Utc);
    // Utc moved to the server's zone (+9)
    static readonly DateTime ServerTime = new DateTime(2026, 3, 2, 5, 0, 0);

    [Fact]
    public void GoodsStringsCapsAndEvents()
    {
        var goods = new User_Goods();
        var packet = new Packet_User_Goods { Crystal = "123456789012345678901234567890", GasMileage = "77", GasCollect = "88", Gas = "99", Cube = 5, Point = 6 };
        int updates = 0;
        goods.CubeUpdate = () => updates++;
        goods.PointUpdate = goods.GasUpdate = () => { };
        goods.Set_Packet(packet);
        // Loading a packet sets values without firing CubeUpdate; only the Set_Add calls below do.
        Assert.Equal(0, updates);
        Assert.Equal(JsonConvert.SerializeObject(packet), JsonConvert.SerializeObject(goods.Get_Packet()));

        var invoked = new List<Action>();
        goods.InvokeAction = action => { invoked.Add(action); action(); };
        // 5 + 99990 = 99995 with one CubeUpdate call. Adding 10 more stops at the 99999 cap, and
        // subtracting 10 from a Point of 6 stops at 0.
        goods.Set_AddCube(99990);
        Assert.Equal((99995, 1), ((int)goods.Cube, updates));
        goods.Set_AddCube(10);
        goods.Set_AddPoint(-10);
        Assert.Equal((99999, 0, 2), ((int)goods.Cube, (int)goods.Point, updates));
        // Adding int.MaxValue must not wrap around; the sum stays at the cap.
        goods.Set_AddPoint(int.MaxValue);
        Assert.Equal(99999, (int)goods.Point);
        goods.Gas = 5;
        // Two cube changes, two point changes and the Gas setter each pass their update through
        // InvokeAction once, giving 5.
        Assert.Equal(5, invoked.Count);

        // A Crystal string that does not parse loads as zero instead of throwing.
        goods.Set_Packet(new Packet_User_Goods { Crystal = "not a number" });
        Assert.Equal("0", goods.Crystal.ToString());
        goods.Set_Packet(new Packet_User_AccountData { Cube = 12, Point = 13 });
        Assert.Equal((12, 13), ((int)goods.Cube, (int)goods.Point));

        // SumValue clamps to between 0 and the given limit. 30000 + (-29990) = 10 fits, 30000 +
        // 30000 would overflow a short but yields the limit 100, and 5 + (-6) yields 0.
        Assert.Equal((short)10, G_ConstValue.SumValue((short)30000, (short)-29990, (short)100));
        Assert.Equal((short)100, G_ConstValue.SumValue((short)30000, (short)30000, (short)100));
        Assert.Equal((short)0, G_ConstValue.SumValue((short)5, (short)-6, (short)100));
        Assert.Equal(0, G_ConstValue.SumValue(5, -6, 100));
    }

    [Fact]
    public void CharacterTouchCountsCapped()
    {
        var character = new User_Character();
        character.Set_Packet(new Packet_User_Character { Touch_Head = int.MaxValue, Touch_Face = 5, Touch_Breast = 5, Touch_Body = int.MaxValue - 1 });
        // Head at int.MaxValue plus 5 stays at int.MaxValue, face 5 minus 10 stops at 0, breast 5
        // + 3 = 8, and body int.MaxValue - 1 plus int.MaxValue stays at int.MaxValue.
        character.Set_AddHeadCount(5);
        character.Set_AddFaceCount(-10);
        character.Set_AddBreastCount(3);
        character.Set_AddBodyCount(int.MaxValue);
        var packet = character.Get_Packet();
        Assert.Equal((int.MaxValue, 0, 8, int.MaxValue), (packet.Touch_Head, packet.Touch_Face, packet.Touch_Breast, packet.Touch_Body));
    }

    [Fact]
    public void TimesMovedToServerZone()
    {
        var box = new User_PostBox();
        // The JSON time has a Z suffix and so reads as UTC; the null time field leaves InvalidTime
        // null.
        box.Set_Packet(JsonConvert.DeserializeObject<Packet_User_PostBox>("{\"a\":9,\"d\":3,\"f\":\"5000000000000\",\"g\":\"2026-03-01T20:00:00Z\",\"h\":null}"));
        Assert.Equal((9L, E_CostType.Crystal, "5000000000000"), ((long)box.IDX, box.CostType, box.Cost_XInt.ToString()));
        Assert.Equal(ServerTime, box.RecordTime);
        Assert.Equal(DateTimeKind.Unspecified, box.RecordTime.Value.Kind);
        Assert.Null(box.InvalidTime);

        var mail = new User_PostMail();
        // RecordTime is given with local kind yet still lands on ServerTime, so the conversion
        // goes by the instant and not the machine's zone. InvalidTime has Unspecified kind and
        // comes back unchanged.
        mail.Set_Packet(new Packet_User_PostMail { IDX = 4, Str_Subject = "hi", RecordTime = Utc.ToLocalTime(), InvalidTime = new DateTime(2026, 3, 1) });
        Assert.Equal((ServerTime, new DateTime(2026, 3, 1)), (mail.RecordTime.Value, mail.InvalidTime.Value));

        var quest = new User_DailyQuest();
        quest.Set_Packet(new Packet_User_DailyQuest { Key_DailyQuest = 6, QuestValue = 3, RecordTime = Utc, IsReceipt = true });
        Assert.Equal((6, 3, ServerTime, true), ((int)quest.Key_DailyQuest, (int)quest.QuestValue, quest.RecordTime.Value, quest.IsReceipt));

        var ad = new User_AD();
        ad.Set_Packet(new Packet_User_AD { AdViewCount = 2, LastViewTime = Utc, IsAdReceipt = true });
        Assert.Equal((2, ServerTime, true), ((byte)ad.Get_Packet().AdViewCount, ad.LastViewTime.Value, (bool)ad.IsAdReceipt));
        // Loading from the account data packet converts LastViewTime the same way as the AD packet
        // does.
        ad.Set_Packet(new Packet_User_AccountData { AdViewCount = 1, LastViewTime = Utc });
        Assert.Equal(ServerTime, ad.LastViewTime);
        ad.Set_Clear();
        Assert.Equal((0, (DateTime?)null), ((short)ad.AdViewCount, ad.LastViewTime));
    }

    [Fact]
    public void UserRecordsFromPacketsAndBack()
    {
        var achieve = new User_Achieve();
        achieve.Set_Packet(new Packet_User_Achieve { Key_Achieve = 3, IsClear = true });
        Assert.Equal((3, true, false), (achieve.Get_Packet().Key_Achieve, achieve.Get_Packet().IsClear, achieve.Get_Packet().AckedClear));

        var spaceObject = new User_SpaceObject();
        var objectPacket = new Packet_User_SpaceObject { IDX = 7, Lv = 3, HP = 50, PosX = 1.5f, PosY = -2f, RemainSec = 3f };
        spaceObject.Set_Packet(objectPacket);
        Assert.True(spaceObject.IsAdvent);
        Assert.Equal(JsonConvert.SerializeObject(objectPacket), JsonConvert.SerializeObject(spaceObject.Get_Packet()));
        // The nested User_PartsObject.User_SpaceObject class must round-trip the same packet as
        // the top-level class.
        var nestedObject = new User_PartsObject.User_SpaceObject();
        nestedObject.Set_Packet(objectPacket);
        Assert.Equal(JsonConvert.SerializeObject(objectPacket), JsonConvert.SerializeObject(nestedObject.Get_Packet()));
        // The list holds a null and two parts with serial 2. The result keeps one part, the first
        // with HP 9, so nulls are skipped and a later duplicate serial is dropped.
        spaceObject.Set_PartsList(new Packet_User_PartsObjectList { PartsList = new List<Packet_User_PartsObject> { new Packet_User_PartsObject { Key_Serial = 2, HP = 9 }, null, new Packet_User_PartsObject { Key_Serial = 2, HP = 1 } } });
        var parts = spaceObject.Get_PartsList().PartsList;
        Assert.Equal((1, 2, 9), (parts.Count, parts[0].Key_Serial, parts[0].HP));
        var departed = new User_SpaceObject();
        // A departed object reports IsAdvent false.
        departed.Set_Packet(new Packet_User_SpaceObject { IsDeparture = true });
        Assert.False(departed.IsAdvent);
        departed.Set_SpaceObjectData(new Data_SpaceObject { IDX = 12, HP = 400 });
        Assert.Equal((12, 400), ((int)departed.IDX, (int)departed.HP));

        var work = new User_SpaceWork();
        var workPacket = new Packet_User_SpaceWork { SeasonID = 1, LastAmmo = 2, NowBSPoint = 3, TotalScore = 4, BSDestroyCount = 5, CSDestroyCount = 6, ResetPoint = 7, CS_ETSec = 8f };
        work.Set_Packet(workPacket);
        Assert.Equal(JsonConvert.SerializeObject(workPacket), JsonConvert.SerializeObject(work.Get_Packet()));

        var satellite = new User_Satellite();
        satellite.Set_Packet_Gacha(new Packet_SatelliteGacha { Key_Satellite = 5, GradeLv = 2, LvExp = 30 });
        var skill = new User_Skill();
        skill.Set_Packet(new Packet_User_Skill { Key_Skill = 8, SkillLv = 4 });
        var girl = new User_ShipGirl();
        girl.Set_Packet(new Packet_User_ShipGirl { IDX = 6, Lv = 3 });
        var shipParts = new User_ShipParts();
        shipParts.Set_Packet(new Packet_User_ShipParts { IDX = 9, Count = 200 });
        Assert.Equal((5, 2, 30, 8, 4, 6, 3, 9, 200), ((int)satellite.Key_Satellite, (short)satellite.GradeLv, (int)satellite.LvExp, (int)skill.Key_Skill, (short)skill.SkillLv, (int)girl.IDX, (short)girl.Lv, (int)shipParts.IDX, (short)shipParts.Count));
    }
}
