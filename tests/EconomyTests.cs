/*
 * Builds one galaxy, planet 101 in it and manager 31 on that planet, links them through key
 * lookups and the global calc's callbacks, and checks levels, costs, collection, unlocking and
 * saves. Planet cost starts at 50 and grows by the cost percent, crystal starts at 25 and the
 * interval at 10 seconds, so each expected value can be traced by hand.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PM_Data;
using Xunit;

// Planet, manager, galaxy and global calculation, joined as the game joins them
public class EconomyTests
{
    readonly Data_GlobalCalc calc = new Data_GlobalCalc();
    readonly User_Store store = new User_Store();
    readonly Data_Galaxy galaxy = new Data_Galaxy();
    readonly Data_Planet planet;
    readonly Data_Manager manager;

    public EconomyTests()
    {
        calc.Get_UserStoreInfo = () => store;
        galaxy.Set_Packet(new Packet_Galaxy { IDX = 1, UnlockCost = "1000" });
        planet = NewPlanet<Data_Planet>(1.15f);
        manager = new Data_Manager { Global = calc };
        manager.Set_Packet_Manager(new Packet_Manager
        {
            IDX = 31, Key_Planet = 101, CostType = E_CostType.Crystal, UnlockCost = "500",
            Level01UpCost_Cry = "100", Level05UpCost_Gas = "7", Level06UpCost_Cry = "1000", Level10UpCost_Gas = "70",
            Level11UpCost_Cry = "10000", Level15UpCost_Gas = "700", Level16UpCost_Cry = "100000",
            CostPercent = 1.15f, MaxLevel = 20, SkillBase = 0.5f, SkillPercent = 0.1f,
        }, key => key == 101 ? planet : null);
        // These links make galaxy and global changes recompute the planet's interval, crystal and
        // cost, and a global manager cost-down recompute the manager's cost.
        galaxy.OnUpdateCollectTimeInterval = planet.UpdateCollectTimeInterval;
        galaxy.OnUpdateCollectCrystal = planet.UpdateCollectCrystal;
        calc.Planet.After_UpdateCollectCrystalRate = planet.UpdateCollectCrystal;
        calc.Planet.After_UpdateLvUpCostRate = planet.UpdateLevelUpCost;
        calc.Manager.OnUpdateManagerCostDown = manager.UpdateLevelUpCost;
    }

    /// <summary>
    /// Generic so the same packet builds either a plain or a simulated planet, each resolving
    /// galaxy key 1 to the shared galaxy.
    /// </summary>
    T NewPlanet<T>(float costPercent) where T : Data_Planet, new()
    {
        var data = new T { Global = calc };
        data.Set_Packet_Planet(new Packet_Planet
        {
            IDX = 101, Key_Galaxy = 1, UnlockCost = "0", UpgradeCost = "50", UpgradeCostPercent = costPercent,
            CollectTimeInterval = 10, UpgradeDownInterval = 0.05f, CollectCrystal = "25", BoostValue = 0.5f, MaxUpgradCount = 1000,
        }, key => key == 1 ? galaxy : null);
        return data;
    }

    /// <summary>
    /// One save packet feeds both objects, each reading its own key from it.
    /// </summary>
    void Restore(int planetLevel, int managerLevel = 0)
    {
        var save = new Packet_User_GameInfo { Key_Planet = 101, PlanetLv = planetLevel, Key_Manager = 31, ManagerLv = managerLevel };
        planet.Set_Packet_GameInfo(save);
        manager.Set_Packet_GameInfo(save);
    }

    [Fact]
    public void PlanetLevelGivesTimeCrystalAndCost()
    {
        Restore(1);
        Assert.True(planet.Unlock);
        // Level 1 collects 25 times the manager's 1.5, which is 37.5, truncated to 37.
        Assert.Equal(("50", "37", 10f), (planet.NowUpgradeCost.ToString(), planet.NowCollectCrystal.ToString(), (float)planet.NowCollectTimeInterval));

        planet.PlanetLevel = 2;
        // 50 * 1.15 and 25 * 2 * manager's 1.5, 10 * 0.95
        Assert.Equal(("57", "75", 9.5f), (planet.NowUpgradeCost.ToString(), planet.NowCollectCrystal.ToString(), (float)planet.NowCollectTimeInterval));
        Assert.Equal(2, (int)planet.TopLevel);

        planet.IsStore_PlanetBoost = true;
        // The boost value of 0.5 halves the 9.5 second interval.
        Assert.Equal(4.75f, (float)planet.NowCollectTimeInterval);

        var simulated = NewPlanet<SimulPlanetInfo>(1.15f);
        simulated.Manager = manager;
        simulated.SimulPlanetLevel = 2;
        Assert.Equal("75", simulated.NowCollectCrystal.ToString());
        // A simulated planet at the same level yields the same crystal through the manager it is
        // given, but has no upgrade cost.
        Assert.Equal("0", simulated.NowUpgradeCost.ToString());
    }

    [Fact]
    public void CostGrowsAcrossAGrade()
    {
        var steep = NewPlanet<Data_Planet>(1.9f);
        steep.Unlock = true;
        var costs = new List<double>();
        foreach (int level in new[] { 54, 55, 108, 109 })
        {
            steep.PlanetLevel = level;
            // Costs are compared as doubles since at these levels they lie far past the range of
            // long.
            costs.Add(double.Parse(steep.NowUpgradeCost.ToString()));
        }
        // the grade of 1.9 is 54 levels: crossing the first and the second grade still costs 1.9 times more
        Assert.InRange(costs[1] / costs[0], 1.89, 1.91);
        Assert.InRange(costs[3] / costs[2], 1.89, 1.91);

        // a rate of 1 or less keeps the cost flat: the global cost-down takes 10% once, however often the level changes
        var flat = NewPlanet<Data_Planet>(1f);
        flat.Unlock = true;
        calc.Planet.OnReduceLvUpCostRate = () => 0.1f;
        calc.OnChangedAbility(E_AbilityType.Glo_LvCost_PerDown);
        flat.PlanetLevel = 2;
        flat.PlanetLevel = 3;
        Assert.Equal("45", flat.NowUpgradeCost.ToString());
    }

    [Fact]
    public void ManagerLevelsCutPlanetCost()
    {
        Restore(10, 5);
        // 50 times 1.15 to the 9th is 175.9, truncated to 175.
        Assert.Equal("175", planet.NowUpgradeCost.ToString());
        Assert.Equal(0f, planet.CostDownPercent);
        manager.ManagerLevel = 6;
        // Manager level 6 brings a 10% cost-down: 175.9 times 0.9 gives 158; the interval then
        // reads 1 second.
        Assert.Equal(("158", 10f), (planet.NowUpgradeCost.ToString(), planet.CostDownPercent));
        Assert.Equal(1f, (float)planet.NowCollectTimeInterval);
        manager.ManagerLevel = 11;
        // Level 11 raises the cut to 99%, leaving 1 of 175.9.
        Assert.Equal(("1", 99f), (planet.NowUpgradeCost.ToString(), planet.CostDownPercent));
    }

    [Fact]
    public void LevelUpAndAdvantageRules()
    {
        // A planet that was never restored is locked and cannot level.
        Assert.False(planet.Get_LevelUpAble());
        Restore(49);
        Assert.True(planet.Get_LevelUpAble());
        // Level 50 is a cap until the manager unlocks, and level 100 until the manager reaches
        // level 2.
        planet.PlanetLevel = 50;
        Assert.False(planet.Get_LevelUpAble());
        manager.Unlock = true;
        Assert.True(planet.Get_LevelUpAble());
        planet.PlanetLevel = 100;
        Assert.False(planet.Get_LevelUpAble());
        manager.ManagerLevel = 2;
        Assert.True(planet.Get_LevelUpAble());

        planet.PlanetLevel = 49;
        // Advantage levels are refused below planet level 50 and read back unchanged; at 50 only
        // the first step is allowed, and it changes the crystal.
        planet.AdvantageLevel = 1;
        Assert.Equal(0, planet.AdvantageLevel);
        Assert.False(planet.Get_AdvantageLevelUpAble());
        planet.PlanetLevel = 50;
        Assert.True(planet.Get_AdvantageLevelUpAble());
        string before = planet.NowCollectCrystal.ToString();
        planet.AdvantageLevel = 1;
        Assert.Equal((1, 2), (planet.AdvantageLevel, (int)planet.AchieveAdvantage));
        Assert.Equal(6, planet.Get_Advantage(3));
        Assert.NotEqual(before, planet.NowCollectCrystal.ToString());
        planet.AdvantageLevel = 2;
        Assert.Equal(1, planet.AdvantageLevel);
    }

    [Fact]
    public void SaveRestoredAndWrittenBackUnchanged()
    {
        var save = new Packet_User_GameInfo
        {
            Key_Planet = 101, PlanetLv = 60, PlanetTopLevel = 70, AdvantageLevel = 1, PT_ETSec = 12.5f, IsStore_PlanetBoost = true, BoostETSec = 30f,
            Key_Manager = 31, ManagerLv = 7, ManagerTopLevel = 9, TotalDisplayTime = 3200f, IsFirst = false, Key_SelectCostume = 2,
            DicCostume = new SortedList<byte, bool> { { 1, true }, { 2, false } },
        };
        planet.Set_Packet_GameInfo(save);
        manager.Set_Packet_GameInfo(save);
        // The saved manager level of 7 also unlocks the manager.
        Assert.Equal((60, 7, true), (planet.PlanetLevel, manager.ManagerLevel, manager.Unlock));

        var written = new Packet_User_GameInfo();
        planet.Get_Packet_GameInfo(ref written);
        manager.Get_Packet_GameInfo(ref written);
        // Writing both objects back into an empty packet gives the same JSON as the save they
        // read.
        Assert.Equal(JsonConvert.SerializeObject(save), JsonConvert.SerializeObject(written));

        var locked = new Packet_User_GameInfo { Key_Planet = 101, PlanetLv = 0, Key_Manager = 31, ManagerLv = 3 };
        var other = new Data_Manager { Global = calc };
        // With no planet to resolve, a saved level of 3 does not unlock this manager.
        other.Set_Packet_Manager(new Packet_Manager { IDX = 31, Key_Planet = 0 }, key => null);
        other.Set_Packet_GameInfo(locked);
        Assert.False(other.Unlock);
    }

    [Fact]
    public void ManagerLevelCostInCrystalGasAndCostDown()
    {
        Restore(10, 1);
        // Crystal costs at levels 1, 12 and 17 equal the band's base times 1.149, truncated: 100
        // gives 114, 10000 gives 11490 and 100000 gives 114900.
        Assert.Equal(("114", E_CostType.Crystal), (manager.LevelUpCost.ToString(), manager.LevelUpCostType));
        manager.ManagerLevel = 5;
        // Levels 5, 10 and 15 cost the band's fixed gas amount, and level 6 costs the base crystal
        // amount unchanged.
        Assert.Equal(("7", E_CostType.Gas), (manager.LevelUpCost.ToString(), manager.LevelUpCostType));
        manager.ManagerLevel = 6;
        Assert.Equal(("1000", E_CostType.Crystal), (manager.LevelUpCost.ToString(), manager.LevelUpCostType));
        manager.ManagerLevel = 10;
        Assert.Equal("70", manager.LevelUpCost.ToString());
        manager.ManagerLevel = 12;
        Assert.Equal("11490", manager.LevelUpCost.ToString());
        manager.ManagerLevel = 15;
        Assert.Equal("700", manager.LevelUpCost.ToString());
        manager.ManagerLevel = 17;
        Assert.Equal("114900", manager.LevelUpCost.ToString());

        calc.Manager.OnUpdateManagerCostDownAmount = () => 0.2f;
        calc.OnChangedAbility(E_AbilityType.Mgr_LvCost_PerDown);
        // A 20% manager cost-down: 114900 times 0.8 is 91920, and 700 times 0.8 is 560.
        Assert.Equal(("91920", 0.2f), (manager.LevelUpCost.ToString(), calc.Manager.ManagerCostDown));
        manager.ManagerLevel = 15;
        Assert.Equal("560", manager.LevelUpCost.ToString());
        Assert.Equal("800", calc.Manager.Set_ConvertManagerLvUpCost(1000).ToString());
    }

    [Fact]
    public void CollectPercentDesirabilityAndHeart()
    {
        Restore(10, 1);
        // Levels 1 and 3 differ by 0.1 per level, the SkillPercent; level 16 jumps to 18.
        Assert.Equal(1.5f, (float)manager.CollectCrystalPercent);
        string crystal = planet.NowCollectCrystal.ToString();
        manager.ManagerLevel = 3;
        Assert.Equal(1.7f, (float)manager.CollectCrystalPercent, 4);
        Assert.NotEqual(crystal, planet.NowCollectCrystal.ToString());
        manager.ManagerLevel = 16;
        Assert.Equal(18f, (float)manager.CollectCrystalPercent, 4);

        int full = 0;
        manager.OnHeartFull = idx => full = idx;
        // 10/32 + 15*4 + 3200/1600, then 5 per costume owned
        manager.TotalDisplayTime = 3200f;
        Assert.Equal(62, manager.DesirabilityLv);
        for (byte i = 1; i <= 8; i++)
            manager.DicCostume.Add(i, i != 8);
        manager.CheckHeart();
        // Seven owned costumes add 35, taking 62 to 97, short of a full heart, so OnHeartFull
        // stays silent.
        Assert.Equal((97, 0), (manager.DesirabilityLv, full));
        manager.DicCostume[8] = true;
        planet.PlanetLevel = 11;
        // The eighth costume would make 102, which is capped at 100; the recount runs on the
        // planet level change, and the full heart reports the manager's IDX 31.
        Assert.Equal((100, 31), (manager.DesirabilityLv, full));

        var simulated = new SimulManagerInfo { Global = calc };
        simulated.Set_Packet_Manager(new Packet_Manager { IDX = 32, MaxLevel = 20, SkillBase = 0.5f, SkillPercent = 0.1f }, key => null);
        simulated.SimulManagerLevel = 3;
        Assert.Equal(1.7f, (float)simulated.CollectCrystalPercent, 4);
        // The simulated manager follows the same percent but has no level-up cost.
        Assert.Equal("0", simulated.LevelUpCost.ToString());
    }

    [Fact]
    public void GlobalManagerSkillAndCubeCost()
    {
        var global = new Data_GlobalManager { Global = calc };
        global.Set_Packet_Manager(new Packet_Manager { IDX = 90, Key_Planet = 2, Level01UpCost_Cry = "3", CostPercent = 2f, SkillBase = 0.01f, SkillPercent = 0.02f }, key => null);
        int unlocked = -1;
        global.OnAchieveUnlock = (idx, galaxyKey) => unlocked = idx;
        global.Set_Packet_GameInfo(new Packet_User_GameInfo { Key_Manager = 90, ManagerLv = 4 });
        // The saved level of 4 unlocks the global manager and reports its IDX through
        // OnAchieveUnlock.
        Assert.Equal((90, true), (unlocked, global.Unlock));
        Assert.Equal(("9", E_CostType.Cube), (global.LevelUpCost.ToString(), global.LevelUpCostType));
        // 0.01 plus 0.02 for each of the 3 levels above 1 gives 0.07; the desirability of 12
        // matches 4 per level above 1 with no planet level or display time.
        Assert.Equal(0.07f, (float)global.SkillPercent, 4);
        Assert.Equal(12, global.DesirabilityLv);
        global.ManagerLevel = 300;
        // Levels are clamped to 255.
        Assert.Equal(255, global.ManagerLevel);
    }

    [Fact]
    public void GalaxyWormholeAndSave()
    {
        Restore(2);
        // A locked galaxy writes no save.
        Assert.Null(galaxy.Get_Packet_User_Galaxy());
        int times = 0, crystals = 0;
        galaxy.OnUpdateCollectTimeInterval += () => times++;
        galaxy.OnUpdateCollectCrystal += () => crystals++;

        // A save for another galaxy key is ignored and leaves this galaxy locked.
        galaxy.Set_Packet_User_Galaxy(new Packet_User_Galaxy { Key_Galaxy = 2, IsStore_WormHole = true });
        Assert.False(galaxy.Unlock);
        galaxy.Set_Packet_User_Galaxy(new Packet_User_Galaxy { Key_Galaxy = 1, IsStore_WormHole = true, WormHoleETSec = 40f });
        Assert.True(galaxy.Unlock);
        // Unlocking recomputes the interval and the crystal once each, and the wormhole cuts the
        // 9.5 second interval to 70%.
        Assert.Equal((1, 1), (times, crystals));
        Assert.Equal(9.5f * 0.7f, (float)planet.NowCollectTimeInterval, 4);
        galaxy.IsStore_4000x = true;
        // Turning 4000x on does not recompute the interval; turning it off does so once, and the
        // interval reads 9.5 again.
        Assert.Equal(1, times);

        var save = galaxy.Get_Packet_User_Galaxy();
        Assert.Equal((1, true, 40f), (save.Key_Galaxy, save.IsStore_WormHole, save.WormHoleETSec));
        galaxy.IsStore_4000x = false;
        Assert.Equal((2, 9.5f), (times, (float)planet.NowCollectTimeInterval));
    }

    [Fact]
    public void GlobalCalcSumsAndDispatchesAbilities()
    {
        // The satellite, skill, manager and ship-girl handlers give 0.1, 0.2, 0.3 and 0.4 for the
        // same ability, which sum to 1.0.
        calc.Satellite.OnUpdateAbility = type => type == E_AbilityType.Glo_CryCol_PerUp ? 0.1f : 0f;
        ((IContainerCalcParent)calc.Skill).OnUpdateAbility = type => type == E_AbilityType.Glo_CryCol_PerUp ? 0.2f : 0f;
        calc.Manager.OnUpdateAbility = type => type == E_AbilityType.Glo_CryCol_PerUp ? 0.3f : 0f;
        calc.ShipGirl.OnUpdateAbility = type => type == E_AbilityType.Glo_CryCol_PerUp ? 0.4f : 0f;
        calc.Planet.OnAddCollectCrystalRate = () => calc.Get_ContainterAbilityValue(E_AbilityType.Glo_CryCol_PerUp);
        int force = 0, reload = 0;
        calc.Battle.OnUpdateForce = () => { force++; return 10; };
        calc.Battle.OnUpdateReloadSec = () => { reload++; return 1.5f; };
        Restore(1);
        string crystal = planet.NowCollectCrystal.ToString();

        calc.Calc_UpdateAll();
        Assert.Equal(1.0f, calc.Get_ContainterAbilityValue(E_AbilityType.Glo_CryCol_PerUp), 4);
        Assert.Equal(1.0f, calc.Planet.GlobalAddCollectCrystalRate, 4);
        // With the added rate of 1.0, the level 1 crystal of 37.5 doubles to 75.
        Assert.Equal("75", planet.NowCollectCrystal.ToString());
        Assert.NotEqual(crystal, planet.NowCollectCrystal.ToString());
        // Calc_UpdateAll calls the force handler three times and the reload handler once.
        Assert.Equal((3, 1, (short)10, 1.5f), (force, reload, calc.Battle.Force, calc.Battle.ReloadSec));

        calc.Planet.OnReduceLvUpCostRate = () => 0.1f;
        planet.PlanetLevel = 2;
        calc.OnChangedAbility(E_AbilityType.Glo_LvCost_PerDown);
        // With the 10% cost-down, the level 2 cost reads 52 rather than 57.
        Assert.Equal("52", planet.NowUpgradeCost.ToString());
    }

    [Fact]
    public void PlanetCalcConversions()
    {
        calc.Planet.OnAddCollectCrystalRate = () => 0.2f;
        calc.Planet.OnReduceCollectCryStalTimeRate = () => 0.25f;
        calc.Planet.OnAddBoostTimeRate = () => 0.5f;
        calc.Planet.OnAddBuffCollectRate = () => 0.5f;
        calc.Planet.OnReduceLvUpCostRate = () => 0.1f;
        // Before any ability change is dispatched the conversion leaves 1000 unchanged, since no
        // rate has been loaded yet.
        Assert.Equal("1000", calc.Planet.Set_ConvertAddCollectCrystalRate(1000).ToString());
        foreach (var type in new[] { E_AbilityType.Glo_CryCol_PerUp, E_AbilityType.Glo_CryCol_TimeDown, E_AbilityType.Glo_TimeBuf_PerUp, E_AbilityType.Glo_CryBuf_PerUp, E_AbilityType.Glo_LvCost_PerDown })
            calc.OnChangedAbility(type);

        // The results are 1000 times 1.2, 10 seconds times 0.75, 1000 times 1.25, 60 times 1.5, 3
        // plus 0.5 (added rather than multiplied), and 1000 times 0.9.
        Assert.Equal("1200", calc.Planet.Set_ConvertAddCollectCrystalRate(1000).ToString());
        Assert.Equal(7.5f, calc.Planet.Set_ConvertReduceCollectCrystalTime(10f));
        Assert.Equal("1250", calc.Planet.Set_InsteadReduceTimeToAddCrystal(1000).ToString());
        Assert.Equal(90f, calc.Planet.Set_ConvertBoostAddedTime(60f));
        Assert.Equal(3.5f, calc.Planet.Set_ConvertAddedBuffPercent(3f));
        Assert.Equal("900", calc.Planet.Set_ConvertReduceLvUpCost(1000).ToString());
    }
}
