// The game's part, and no more: read a table and a save, build the data, level up, save again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using PM_Data;

class Program
{
    /// <summary>
    /// Bit-flag category values (1 and 2) so categories can be combined; the code passes Economy to
    /// G_Debug.SetPrefix and G_Debug.Log.
    /// </summary>
    [Flags]
    enum Category : ulong { Default = 1, Economy = 2 }

    static void Main()
    {
        // Both JSON files are read from the application's base directory, not the working
        // directory, so running from another folder still finds them.
        var table = JsonConvert.DeserializeObject<Ack_GameTable>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "table.json")));
        var save = JsonConvert.DeserializeObject<GameData>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "save.json")));
        G_Debug.SetPrefix(Category.Economy, true);

        var store = new User_Store();
        store.Set_Packet(save.StoreInfo);
        // The lambda returns the same store instance filled from the save, so every planet and
        // manager sharing calc reads that one store.
        var calc = new Data_GlobalCalc { Get_UserStoreInfo = () => store };

        // Galaxies are built before planets, and planets before managers, because each later
        // Set_Packet call resolves keys through the earlier list's indexer. An unknown key throws
        // KeyNotFoundException, and a duplicate IDX makes Add throw.
        var galaxies = new SortedList<int, Data_Galaxy>();
        foreach (var packet in table.GalaxyInfo)
        {
            var galaxy = new Data_Galaxy();
            galaxy.Set_Packet(packet);
            galaxies.Add(packet.IDX, galaxy);
        }
        var planets = new SortedList<int, Data_Planet>();
        foreach (var packet in table.PlanetInfo)
        {
            var planet = new Data_Planet { Global = calc };
            planet.Set_Packet_Planet(packet, key => galaxies[key]);
            planets.Add(packet.IDX, planet);
        }
        var managers = new SortedList<int, Data_ManagerInfo>();
        foreach (var packet in table.ManagerInfo)
        {
            // The entry with IDX 90 becomes a Data_GlobalManager, which is read back through
            // managers[90] when saving.
            if (packet.IDX == 90)
            {
                var global = new Data_GlobalManager { Global = calc };
                global.Set_Packet_Manager(packet, key => planets[key]);
                managers.Add(packet.IDX, global);
                continue;
            }
            var manager = new Data_Manager { Global = calc };
            manager.Set_Packet_Manager(packet, key => planets[key]);
            managers.Add(packet.IDX, manager);
        }

        // Save data is applied only after all table objects exist, so the indexers find them.
        foreach (var packet in save.List_GalaxyInfo)
            galaxies[packet.Key_Galaxy].Set_Packet_User_Galaxy(packet);
        foreach (var packet in save.List_PlanetInfo)
        {
            // A planet key missing from the table skips only the planet; the same packet still
            // goes to managers[packet.Key_Manager].
            if (planets.ContainsKey(packet.Key_Planet)) planets[packet.Key_Planet].Set_Packet_GameInfo(packet);
            managers[packet.Key_Manager].Set_Packet_GameInfo(packet);
        }
        var goods = new User_Goods();
        goods.Set_Packet(save.GoodsInfo);

        // SortedList orders Values by key, so this is the planet with the lowest IDX; an empty
        // planet table throws here.
        Data_Planet first = planets.Values[0];
        Data_Manager firstManager = first.Manager;
        G_Debug.Log(Category.Economy, $"crystal {goods.Crystal}, planet {(int)first.IDX} level {first.PlanetLevel}");
        // The loop runs at most six times, stopping early when the planet can't level up or the
        // crystal can't cover the cost. Cost is subtracted before the level changes, so it is the
        // current level's price: 100 crystal with cost 30 leaves 70.
        for (int step = 0; step < 6 && first.Get_LevelUpAble() && CanPay(goods.Crystal, first.NowUpgradeCost); step++)
        {
            goods.Crystal = goods.Crystal - first.NowUpgradeCost;
            first.PlanetLevel++;
            G_Debug.Log(Category.Economy, $"planet {(int)first.IDX} level {first.PlanetLevel}, next cost {first.NowUpgradeCost}, crystal per collect {first.NowCollectCrystal}, collect time {(float)first.NowCollectTimeInterval:0.###}s, crystal {goods.Crystal}");
        }
        // The manager is levelled at most three times, and only while its cost is paid in crystal.
        for (int step = 0; step < 3 && firstManager.LevelUpCostType == E_CostType.Crystal && CanPay(goods.Crystal, firstManager.LevelUpCost); step++)
        {
            goods.Crystal = goods.Crystal - firstManager.LevelUpCost;
            firstManager.ManagerLevel++;
            G_Debug.Log(Category.Economy, $"manager {(int)firstManager.IDX} level {firstManager.ManagerLevel}, next cost {firstManager.LevelUpCost}, planet crystal per collect {first.NowCollectCrystal}, crystal {goods.Crystal}");
        }

        // Galaxies whose Get_Packet_User_Galaxy returns null are left out of the new save.
        var newSave = new GameData
        {
            Cmd = save.Cmd,
            GoodsInfo = goods.Get_Packet(),
            List_GalaxyInfo = galaxies.Values.Select(galaxy => galaxy.Get_Packet_User_Galaxy()).Where(packet => packet != null).ToList(),
            List_PlanetInfo = new List<Packet_User_GameInfo>(),
            StoreInfo = store.Get_Packet(),
        };
        // Each planet gets one packet, written first by the planet and then by its manager, in IDX
        // order.
        foreach (var planet in planets.Values)
        {
            var packet = new Packet_User_GameInfo();
            planet.Get_Packet_GameInfo(ref packet);
            if (planet.Manager != null) planet.Manager.Get_Packet_GameInfo(ref packet);
            newSave.List_PlanetInfo.Add(packet);
        }
        // The global manager's data is added as its own entry after all planet entries.
        var globalPacket = new Packet_User_GameInfo();
        managers[90].Get_Packet_GameInfo(ref globalPacket);
        newSave.List_PlanetInfo.Add(globalPacket);
        Console.WriteLine(JsonConvert.SerializeObject(newSave, Formatting.Indented));
    }

    // Mono.Math.BigInteger has no comparison; the game compares the decimal values.
    static bool CanPay(Mono.Math.BigInteger crystal, Mono.Math.BigInteger cost)
    {
        // If ToString doesn't produce a decimal number that Parse accepts, Parse throws
        // FormatException.
        return System.Numerics.BigInteger.Parse(crystal.ToString()) >= System.Numerics.BigInteger.Parse(cost.ToString());
    }
}
