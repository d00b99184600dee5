/*
 * Deserializes one inline game table with one- and two-letter keys into Ack_GameTable, then loads
 * each section's first row into the matching Data_ class, or both rows for the manager section,
 * and asserts that selected fields came across. Rows that refer to one another are built in order:
 * galaxy, then planet, then manager. Each later Set_Packet call gets a lookup delegate that
 * returns the object built before it. Store rows resolve their purchase tag through a lambda over
 * the table's PurchaseInfo list.
 */
using System.Linq;
using Newtonsoft.Json;
using PM_Data;
using Xunit;

// Game table to data
public class GameTableTests
{
    /// <summary>
    /// The 30-digit and 20-digit strings are beyond the range of long, so matching them through
    /// ToString shows these values are not cut down to 64 bits.
    /// </summary>
    const string Table = """
    {
      "a": {"a": 1002003, "b": 0.25, "g": "123456789012345678901234567890", "h": 600, "i": 5, "k": 30, "l": 12, "m": 1.5, "r": 0.8},
      "b": [{"a": 1, "b": 410, "c": "tw", "d": "http://example.invalid/tw"}],
      "c": [{"a": 1, "b": 11, "c": 12, "d": "1000"}],
      "d": [{"a": 31, "b": 101, "m": "mgr", "n": 3, "o": "500", "p": "100", "q": "7", "w": 1.15, "x": 20, "y": 0.5, "z": 0.1},
            {"a": 90, "b": 2, "n": 2, "o": "10", "p": "3", "w": 2, "x": 0, "y": 0.01, "z": 0.02}],
      "e": [{"a": 101, "b": 1, "d": "moon", "e": "0", "f": "50", "g": 1.15, "h": 10, "i": 0.05, "j": "25", "l": 0.5, "n": 1000}],
      "f": [{"a": 5, "b": 2, "c": 101, "f": "sat", "g": 1, "h": 0.2, "i": 3}],
      "g": [{"a": 2, "b": 4, "c": 800}],
      "h": [{"a": 2, "b": 800, "c": 10, "d": 2, "e": 30, "f": true}],
      "i": [{"a": 7, "b": 2, "e": "skill", "f": 10, "g": 43, "h": 0.01}],
      "j": [{"a": 2, "b": 3, "c": 9, "d": "99999999999999999999", "e": true, "f": 1.2, "g": 5}],
      "k": [{"a": 7, "b": 2, "c": [{"a": 3, "b": 101, "c": 50}]}],
      "l": [{"a": 2, "b": 11, "c": 1, "k": 5}],
      "m": [{"a": 8, "d": 16, "e": "girl", "f": 3, "g": 20, "h": 0.1, "j": 21, "l": 0.3}],
      "n": [{"a": 4, "b": 2.5, "c": 3, "d": 0.5}],
      "o": [{"a": 1, "b": 2, "c": 77, "d": 0.3}],
      "p": [{"a1": 77, "b1": 4, "a": 7, "c": "cruiser", "l": 5000, "t": 40, "w": 1}],
      "q": [{"a1": 78, "a": 9.5, "e": 300, "j": 12}],
      "r": [{"a": 3, "b": "ach", "c": 3, "d": 101, "e": 10}],
      "s": [{"a": 4, "b": "board", "c": 2, "d": 31}],
      "t": [{"a": 6, "d": 31, "e": 50, "g": 20, "h": 2, "i": 15}],
      "u": [{"a": 1, "b": 1000, "e": 1, "f": 50}],
      "v": [{"a": 1000, "b": 1001, "e": "left", "k": true, "p": 2000}],
      "w": [{"a": 2000, "c": 3, "d": 2, "e": 25, "f": 1000}],
      "x": [{"a": 60, "b": "com.moonspell.pack"}],
      "y": [{"a": 20001, "b": 2, "g": 60, "l": 2, "m": 100, "n": "123456789", "r": 10, "t": 4}],
      "z": [{"a": 1, "b": 1, "c": 3, "d": "ad", "f": 5, "g": 10, "h": 0.1, "i": 0.4}],
      "aa": [{"a": 1, "b": 31, "c": 3, "d": 2, "e": 4, "f": 8, "h": 500, "i": 2}],
      "ac": [{"a": 410, "b": 9, "c": "ko"}],
      "ad": [{"a": 500, "b": 410, "c": "hello"}]
    }
    """;

    [Fact]
    public void GameTableIntoDataClasses()
    {
        // Newtonsoft maps the short JSON keys onto the packet's named members; a key that maps to
        // nothing leaves its member at default and fails the assertion that reads it.
        var table = JsonConvert.DeserializeObject<Ack_GameTable>(Table);

        var config = new Data_Config();
        config.Set_Packet_Config(table.ConfigInfo);
        // Each field is cast to a plain type so both tuples have identical element types, since
        // ValueTuple equality fails on a type mismatch even when the values agree. ADInterval is a
        // TimeSpan and is checked as 600 total seconds.
        Assert.Equal((1002003L, 0.25f, "123456789012345678901234567890", 600.0, 30, 0.8f),
            ((long)config.GameVersion, (float)config.BtnDelaySec, config.GasMileage.ToString(), config.ADInterval.TotalSeconds, (int)config.BaseAmmo, (float)config.DamageRate));

        var url = new Data_Url();
        url.Set_Packet_Url(table.UrlInfo[0]);
        // The numeric country field is expected to come out as E_CountryCode.KOR, while the url
        // string passes through unchanged.
        Assert.Equal((E_CountryCode.KOR, "http://example.invalid/tw"), (url.CountryCode, url.Url));

        var galaxy = new Data_Galaxy();
        galaxy.Set_Packet(table.GalaxyInfo[0]);
        Assert.Equal((1, "1000"), ((int)galaxy.IDX, galaxy.UnlockCost.ToString()));

        var planet = new Data_Planet();
        // The lookup returns the galaxy only for key 1, the galaxy row's IDX, so Assert.Same shows
        // the planet resolved its galaxy through the delegate and holds that same instance.
        planet.Set_Packet_Planet(table.PlanetInfo[0], key => key == 1 ? galaxy : null);
        Assert.Same(galaxy, planet.Galaxy);
        Assert.Equal(("50", "25", 1000, 1.15f), (planet.UpgradeCost.ToString(), planet.CollectCrystal.ToString(), (int)planet.MaxUpgradCount, (float)planet.UpgradeCostPercent));

        var manager = new Data_Manager();
        // Only key 101, the planet row's IDX, resolves. The next assertion shows that loading a
        // manager also writes it back into the planet's Manager member, so the planet must exist
        // before this call.
        manager.Set_Packet_Manager(table.ManagerInfo[0], key => key == 101 ? planet : null);
        Assert.Same(manager, planet.Manager);
        Assert.Equal(("500", "100", "7", 20, 1.5f, E_CostType.Crystal), (manager.UnlockCost.ToString(), manager.Level01UpCost_Cry.ToString(), manager.Level05UpCost_Gas.ToString(), (int)manager.MaxLevel, (float)manager.CollectCrystalPercent, manager.CostType));

        var global = new Data_GlobalManager();
        // Every key resolves to null here, so the second manager row must load without a planet;
        // the test expects IsGlobal and a Cube LevelUpCostType for it.
        global.Set_Packet_Manager(table.ManagerInfo[1], key => null);
        Assert.True(global.IsGlobal);
        Assert.Equal((2, "3", 0.01f, E_CostType.Cube), ((int)global.Key_OpenGalaxy, global.LevelUpCost_Cube.ToString(), (float)global._SkillBase, global.LevelUpCostType));

        var store = new Data_Store();
        // The purchase lookup uses First, which throws if no PurchaseInfo row has the requested
        // IDX, so the store row's purchase key must match an IDX in the table.
        store.Set_Packet_Store(table.StoreInfo[0], key => table.PurchaseInfo.First(p => p.IDX == key).Tag_Purchase);
        Assert.Equal(("com.moonspell.pack", "123456789", 100, E_ItemType.Cube, true), (store.TagPurchase, store.CostBase_XInt.ToString(), (int)store.CostBase_Int, store.ItemType, store.IsIntCost));

        var satellite = new Data_Satellite();
        satellite.Set_Packet(table.SatelliteInfo[0]);
        var satelliteExp = new Data_Satellite_Exp();
        satelliteExp.Set_Packet(table.SatelliteExpInfo[0]);
        var satelliteGrade = new Data_Satellite_Grade();
        satelliteGrade.Set_Packet(table.SatelliteGradeInfo[0]);
        // The three satellite tables are loaded independently, and one tuple checks fields from
        // each, including the grade row's UseNextLv flag.
        Assert.Equal((101, E_AbilityType.Glo_CryCol_PerUp, 0.2f, 4, 800, true), ((int)satellite.Key_Planet, satellite.AbilityType, satellite.AbilityValue, (int)satelliteExp.Lv, (int)satelliteExp.LvExp, (bool)satelliteGrade.UseNextLv));

        var skill = new Data_Skill();
        skill.Set_Packet(table.SkillInfo[0]);
        var skillCost = new Data_SkillCost();
        skillCost.Set_Packet(table.SkillCostInfo[0]);
        var requisite = new Data_SkillRequisite();
        requisite.Set_Packet(table.SkillRequisiteInfo[0]);
        Assert.Equal((E_AbilityType.Glo_LvCost_PerDown, (short)10, "99999999999999999999", (short)5), (skill.AbilityType, (short)skill.MaxLv, skillCost.CostBase_XInt.ToString(), (short)skillCost.UntrainCube));
        // Requisites arrive as a nested list inside the row; the first entry's type, key and value
        // are checked one by one.
        Assert.Equal((E_ReqType.Planet, 101, 50f), (requisite.ListReqInfo[0].ReqType, (int)requisite.ListReqInfo[0].Key_Req, (float)requisite.ListReqInfo[0].ReqValue));

        var blueprint = new Data_Blueprint();
        blueprint.Set_Packet(table.BlueprintInfo[0]);
        var shipGirl = new Data_ShipGirl();
        shipGirl.Set_Packet(table.ShipGirlInfo[0]);
        var weapon = new Data_Weapon();
        weapon.Set_Packet(table.WeaponInfo[0]);
        var copy = new Data_Weapon();
        // The weapon assertions read from copy, not weapon, so they show that Set_Copy carries
        // WeaponType, DamageRate and UseAmmo across.
        copy.Set_Copy(weapon);
        Assert.Equal((E_ShipClass.Aitsu, 5, (short)16, E_AbilityType.Glo_CriDmg_PerUp, F_WeaponType.Charge, 2.5f, (short)3), (blueprint.ShipClass, (int)blueprint.PartsCount05, (short)shipGirl.MaxLevel, shipGirl.AbilityType02, copy.WeaponType, (float)copy.DamageRate, (short)copy.UseAmmo));

        var plan = new Data_AdventPlan();
        plan.Set_Packet(table.AdventPlanInfo[0]);
        var spaceObject = new Data_SpaceObject();
        spaceObject.Set_Packet(table.SpaceObjectInfo[0]);
        var partsObject = new Data_PartsObject();
        partsObject.Set_Packet(table.PartsObjectInfo[0]);
        Assert.Equal((77, 0.3f, E_SpaceObjectType.BattleShip, 5000, (short)40, 78, 9.5f, 300), ((int)plan.Key_SpaceObject, (float)plan.AdventPercent, spaceObject.ObjectType, (int)spaceObject.HP, (short)spaceObject.Score, (int)partsObject.IDX, (float)partsObject.AvailableSec, (int)partsObject.HP));

        var achieve = new Data_Achieve();
        achieve.Set_Packet(table.AchieveInfo[0]);
        var board = new Data_Leaderboard();
        board.Set_Packet(table.LeaderboardInfo[0]);
        var quest = new Data_DailyQuest();
        quest.Set_Packet(table.DailyQuestInfo[0]);
        // TakeWeek is a flags value; the expected value ORs the five weekday members, so any extra
        // or missing day bit fails the comparison.
        Assert.Equal((E_AchieveType.PlanetLv999, (short)10, E_BoardType.ManagerLv, 20, F_Week.Monday | F_Week.Tuesday | F_Week.Wednesday | F_Week.Thursday | F_Week.Friday, 15),
            (achieve.AchieveType, (short)achieve.CubeCount, board.BoardType, (int)quest.QuestValue, quest.TakeWeek, (int)quest.CostValue));

        var campaign = new Data_Campaign();
        campaign.Set_Packet(table.CampaignInfo[0]);
        var scroll = new Data_CampaignScroll();
        scroll.Set_Packet(table.CampaignScrollInfo[0]);
        var campaignQuest = new Data_CampaignQuest();
        campaignQuest.Set_Packet(table.CampaignQuestInfo[0]);
        Assert.Equal((1000, 50, 1001, "left", true, (short)3, E_CostType.Cube, 25), ((int)campaign.Key_Campaign, (int)campaign.RequireValue, (int)scroll.Key_NextCamp, scroll.Tag_Left, (bool)scroll.OnMsgBox, (short)campaignQuest.CollectCount, campaignQuest.CostType, (int)campaignQuest.GoodsValue));

        var ad = new Data_AD();
        ad.Set_Packet(table.ADInfo[0]);
        var talk = new Data_Talk();
        talk.Set_Packet(table.TalkInfo[0]);
        var language = new Data_Language();
        language.Set_Packet(table.LanguageInfo[0]);
        var text = new Data_Text();
        text.Set_Packet(table.TextInfo[0]);
        Assert.Equal((E_GoodsType.Cube, 0.4f, F_TalkLevel.Fine, 2, 9, "hello"), (ad.GoodsType, (float)ad.EndPercent, talk.TalkLevel, (int)talk.Key_NextTalk, (int)language.Key_TextLang, text.LabelText));
    }
}
