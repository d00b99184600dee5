/*
 * Drives Data_GlobalCalc's battle, skill and goods parts against a real User_SpaceWork and
 * User_Store, with handlers fixing force at 100, max ammo at 30, critical rate 0.6 and critical
 * bonus 0.5, so each expected number can be worked by hand. Results are read back through the user
 * objects the calc was handed.
 */
using System.Collections.Generic;
using PM_Data;
using Xunit;

// Battle, skills and weapons, goods and store flags
public class BattleTests
{
    /// <summary>
    /// xUnit builds a new instance for each fact, so every test starts from fresh calc, space and
    /// store objects.
    /// </summary>
    readonly Data_GlobalCalc calc = new Data_GlobalCalc();
    readonly User_SpaceWork space = new User_SpaceWork();
    readonly User_Store store = new User_Store();

    public BattleTests()
    {
        calc.Get_UserSpaceInfo = () => space;
        calc.Get_UserStoreInfo = () => store;
        // The roll is fixed: any rate of 0.5 or more counts as a hit, so the 0.6 critical rate
        // always crits once it is loaded.
        calc.Get_BoolRandValue = rate => rate >= 0.5f;
        calc.Battle.OnUpdateForce = () => (short)(100 + calc.Battle.StoreBuffForce);
        calc.Battle.OnUpdateMaxAmmo = () => 30;
        calc.Battle.OnUpdateCriticalRate = () => 0.6f;
        calc.Battle.OnUpdateCriticalDamagePercent = () => 0.5f;
        // Charge weapons get a 0.5 rate, every other type 1.2.
        calc.Skill.OnGetWeaponCalcedData = type => new Data_Weapon { WeaponType = type, DamageRate = type == F_WeaponType.Charge ? 0.5f : 1.2f };
    }

    [Fact]
    public void DamageAmmoAndSpaceWork()
    {
        calc.Set_Packet(new Packet_User_SpaceWork { LastAmmo = 10, SeasonID = 3, TotalScore = 500, CS_ETSec = 2.5f });
        Assert.Equal((10, 3, 500), ((int)space.LastAmmo, (int)space.SeasonID, (int)space.TotalScore));
        Assert.Equal(2.5f, calc.Battle.CS_ETsec);
        calc.Battle.Init_BattleValues();
        calc.Skill.Set_UpdateCurrentWeaponInfo(F_WeaponType.Normal);

        bool critical;
        // 100 force times Normal's 1.2 gives 120; it is not critical yet, because the 0.6 rate
        // only takes effect after its ability change is dispatched.
        Assert.Equal(120, calc.Battle.Get_Damage(out critical, F_WeaponType.Normal));
        Assert.False(critical);
        calc.OnChangedAbility(E_AbilityType.Glo_CriRand_PerUp);
        calc.OnChangedAbility(E_AbilityType.Glo_CriDmg_PerUp);
        // Now critical: 120 times 1.5 gives 180, and the trailing 0.5 below halves it to 90.
        Assert.Equal(180, calc.Battle.Get_Damage(out critical, F_WeaponType.Normal));
        Assert.True(critical);
        Assert.Equal(90, calc.Battle.Get_Damage(out critical, F_WeaponType.Normal, 0.5f));
        Assert.Equal(150, calc.Battle.Get_Damage(out critical, F_WeaponType.Cluster));

        // Charging 25 is capped at the max ammo of 30.
        calc.Battle.ChargingAmmo(25);
        Assert.Equal(30, calc.Battle.Ammo);
        // Ammo floors at 0 and, below, saturates at short's 32767 instead of wrapping.
        calc.Battle.AddAmmo(-40);
        Assert.Equal(0, calc.Battle.Ammo);
        calc.Battle.AddAmmo(32000);
        calc.Battle.AddAmmo(32000);
        Assert.Equal(32767, calc.Battle.Ammo);
        space.LastAmmo = 5;
        // The full charge adds the max ammo to the saved LastAmmo: 5 plus 30 is 35.
        calc.Battle.Store_AmmoFullCharge();
        Assert.Equal((short)35, (short)space.LastAmmo);

        // A positive buff sets the 1100003 store flag and lifts Force to 100 plus 20; zero or a
        // negative value clears it and leaves Force at 100.
        calc.Battle.Store_SetBuffForce(20);
        Assert.Equal((true, (short)120), ((bool)store.IsStore_1100003, calc.Battle.Force));
        calc.Battle.Store_1100003_ETSec = 9f;
        Assert.Equal(9f, (float)store.Approval1100003_ETSec);
        calc.Battle.Store_SetBuffForce(0);
        Assert.Equal((false, (short)100), ((bool)store.IsStore_1100003, calc.Battle.Force));
        calc.Battle.Store_SetBuffForce(-5);
        Assert.Equal((false, (short)100), ((bool)store.IsStore_1100003, calc.Battle.Force));

        space.LastAmmo = 3;
        space.NowBSPoint = 8;
        // Reset refills ammo to the max, zeroes the battle points and writes the refilled ammo
        // into the packet; Clear then zeroes the max and the critical rate themselves.
        calc.Set_Reset();
        Assert.Equal((30, 0), (calc.Battle.Ammo, (int)space.NowBSPoint));
        Assert.Equal(30, calc.Get_Packet().LastAmmo);
        calc.Set_Clear();
        Assert.Equal((0, 0f), (calc.Battle.MaxAmmo, calc.Battle._CriticalRate));
    }

    [Fact]
    public void ChargeWeaponTicksAndOvercharge()
    {
        // The critical rate is never dispatched in this test, so no hit here is critical.
        calc.Battle.Init_BattleValues();
        calc.Skill.OnUpdateAbility = type => type == E_AbilityType.Weapon_Charge_AddOverchargeDam ? 0.5f : 0f;
        calc.Skill.Set_UpdateAbility(E_AbilityType.Weapon_Charge_AddOverchargeDam);
        calc.Skill.MaxChargeTick = 4;
        calc.Skill.WeaponChargeTick = 2;
        Assert.False(calc.Skill.IsChargeMaxTick);

        bool critical;
        // 100 * (2 * 0.5) plus 2 * 5 percent
        Assert.Equal(110, calc.Battle.Get_Damage(out critical, F_WeaponType.Charge));
        // Ticks are clamped to MaxChargeTick, so 9 reads back as 4.
        calc.Skill.WeaponChargeTick = 9;
        Assert.Equal((short)4, calc.Skill.WeaponChargeTick);
        Assert.True(calc.Skill.IsChargeMaxTick);
        // At the full 4 ticks: 100 times (4 times 0.5) is 200, plus 4 times 5 percent gives 240.
        Assert.Equal(240, calc.Battle.Get_Damage(out critical, F_WeaponType.Charge));
        calc.Skill.Switch_CurrentWeapon(F_WeaponType.Charge);
        // Once Charge is the current weapon, the same hit is expected to give 360, half again the
        // 240.
        Assert.Equal(360, calc.Battle.Get_Damage(out critical, F_WeaponType.Charge));
    }

    [Fact]
    public void SkillWeaponsAndCategoryTotals()
    {
        // Each weapon type maps to its ability and back; an ability with no weapon, such as
        // Can_Dmg_IntUp, maps to Normal.
        foreach (var pair in new Dictionary<F_WeaponType, E_AbilityType> { { F_WeaponType.Normal, E_AbilityType.Weapon_Normal }, { F_WeaponType.Cluster, E_AbilityType.Weapon_Cluster }, { F_WeaponType.Charge, E_AbilityType.Weapon_Charge }, { F_WeaponType.Disruption, E_AbilityType.Weapon_Disruption }, { F_WeaponType.Rapid, E_AbilityType.Weapon_Rapid } })
        {
            Assert.Equal(pair.Value, calc.Skill.Get_WeaponTypeToAbilityType(pair.Key));
            Assert.Equal(pair.Key, calc.Skill.Get_AbilityTypeToWeaponType(pair.Value));
        }
        Assert.Equal(F_WeaponType.Normal, calc.Skill.Get_AbilityTypeToWeaponType(E_AbilityType.Can_Dmg_IntUp));

        // Weapon types combine as flags, so the choiceable set is Normal plus the weapon of the
        // changed ability.
        calc.Skill.OnUpdateChoiceWeapon = type => F_WeaponType.Normal | calc.Skill.Get_AbilityTypeToWeaponType(type);
        calc.OnChangedAbility(E_AbilityType.Weapon_Rapid);
        Assert.True(calc.Skill.IsChoiceableWeapon(F_WeaponType.Rapid));
        Assert.False(calc.Skill.IsChoiceableWeapon(F_WeaponType.Charge));
        Assert.Equal(1.2f, (float)calc.Skill.Get_WeaponInfo(F_WeaponType.Rapid).DamageRate);
        // Cluster has no weapon info until one of its abilities, here RangeUp, has been
        // dispatched.
        Assert.Null(calc.Skill.Get_WeaponInfo(F_WeaponType.Cluster));
        calc.OnChangedAbility(E_AbilityType.Weapon_Cluster_RangeUp);
        Assert.NotNull(calc.Skill.Get_WeaponInfo(F_WeaponType.Cluster));
        calc.Skill.Switch_CurrentWeapon((object)E_AbilityType.Weapon_Disruption);
        Assert.Equal(F_WeaponType.Disruption, calc.Skill.CurrentSelectWeapon);

        // The handler doubles the category number, so Battle yields 2 and Reinforcement 200, while
        // the unknown category 7 reads 0.
        calc.Skill.OnTotalSkillLvCount = category => (short)(category * 2);
        calc.Calc_UpdateAll();
        Assert.Equal((2, 200, 0), (calc.Skill.Get_CategoryTotalSkillLv((byte)E_CategoryType.Battle), calc.Skill.Get_CategoryTotalSkillLv((byte)E_CategoryType.Reinforcement), calc.Skill.Get_CategoryTotalSkillLv(7)));

        var coolTime = new Data_SkillCalc.WeaponCoolTimeInfo();
        coolTime.SetValue(3f, true);
        calc.Skill.DicWeaponsCoolTimeInfo.Add(F_WeaponType.Rapid, coolTime);
        // Reset zeroes the stored cool-down and the category totals and falls back to Normal for
        // both the choiceable and the selected weapon.
        calc.Set_Reset();
        Assert.Equal((0f, false, 0), (coolTime.ShootRemainTime, coolTime.IsWeaponWait, calc.Skill.Get_CategoryTotalSkillLv((byte)E_CategoryType.Battle)));
        Assert.Equal((F_WeaponType.Normal, F_WeaponType.Normal), (calc.Skill.ChoiceableWeapon, calc.Skill.CurrentSelectWeapon));
    }

    [Fact]
    public void StoreFlagsDispatchResetClearAndSave()
    {
        int crystalRate = 0, collectTime = 0;
        calc.Planet.After_UpdateCollectCrystalRate = () => crystalRate++;
        calc.Planet.After_UpdateCollectTimeRate = () => collectTime++;
        var packet = new Packet_User_Store { IsGiftPR = true, IsStore_20001 = true, IsStore_50002 = true, IsStore_70003 = true, IsStore_40001 = true, GiftPR_ETSec = 5f, Stack_1100001 = 2, ResetCount = 3 };

        // Goods writes the flags into the store from Get_UserStoreInfo; the crystal-rate callback
        // fires three times, the collect-time one once, and the 40001 flag is not taken from the
        // packet.
        calc.Goods.Set_Packet(packet);
        Assert.Equal((3, 1), (crystalRate, collectTime));
        Assert.True(store.IsGiftPR && store.IsStore_20001 && store.IsStore_50002 && store.IsStore_70003);
        Assert.False(store.IsStore_40001);
        // Setting a flag to the value it already has fires no callback.
        calc.Goods.IsStore_50002 = true;
        Assert.Equal(3, crystalRate);

        store.Set_Packet(packet);
        // A store round trip through its own packet yields an identical packet, compared by JSON.
        Assert.Equal(Newtonsoft.Json.JsonConvert.SerializeObject(packet), Newtonsoft.Json.JsonConvert.SerializeObject(store.Get_Packet()));

        // The calc's reset clears the gift, 50002 and 70003 flags, keeps 20001, sets 40001, and
        // fires the callbacks two and one more times.
        calc.Set_Reset();
        Assert.Equal((5, 2), (crystalRate, collectTime));
        Assert.False(store.IsGiftPR || store.IsStore_50002 || store.IsStore_70003);
        Assert.True(store.IsStore_20001 && store.IsStore_40001);
        // The store's own reset zeroes timers and stacks but keeps ResetCount; only its Set_Clear
        // zeroes that and every flag, whereas the calc's Clear leaves 40001 set.
        store.Set_Reset();
        Assert.Equal((0f, (short)0, (short)3), ((float)store.GiftPR_ETSec, (short)store.Stack_1100001, (short)store.ResetCount));
        calc.Set_Clear();
        Assert.False(store.IsStore_20001);
        Assert.True(store.IsStore_40001);
        store.IsStore_20001 = true;
        store.Set_Clear();
        Assert.False(store.IsStore_20001 || store.IsStore_40001);
        Assert.Equal((short)0, (short)store.ResetCount);
    }
}
