/*
 * Byte-backed category codes: None 0, Battle 1, Production 2, Reinforcement 100.
 */
namespace PM_Data
{
    public enum E_CategoryType : byte
    {
        None = 0,

        Battle = 1,
        Production = 2,

        Reinforcement = 100,
    }

}
