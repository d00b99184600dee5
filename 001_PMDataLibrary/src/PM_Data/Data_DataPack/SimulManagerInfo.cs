/*
 * Adds a settable manager level to Data_Manager that clamps the value, raises TopLevel, then
 * refreshes the crystal percent and maybe the planet's cost.
 */
namespace PM_Data
{
    public class SimulManagerInfo : Data_Manager
    {
        public int SimulManagerLevel
        {
            get { return _ManagerLevel; }
            set
            {
                // Values below 1 are ignored and nothing is refreshed.
                if (value < 1)
                    return;

                int level;
                // A MaxLevel of zero or less means no cap; with MaxLevel 10, setting 12 stores 10.
                if (MaxLevel <= 0)
                    level = value;
                else
                    level = value < MaxLevel ? value : (int)MaxLevel;
                _ManagerLevel = level;
                if (TopLevel < _ManagerLevel)
                    TopLevel = _ManagerLevel;

                UpdateCollectCrystalPercent();
                // Runs only above level 4 and with a planet set.
                if (4 < ManagerLevel && Planet != null)
                    Planet.UpdateLevelUpCost();
            }
        }
    }
}
