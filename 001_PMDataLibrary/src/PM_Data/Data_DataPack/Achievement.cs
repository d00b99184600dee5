/*
 * A plain record of one planet's data with a level and a clear flag, and no logic.
 */
namespace PM_Data
{
    public class Achievement
    {
        public Data_Planet PlanetData;
        public int Level;
        public bool IsClear;
    }
}
