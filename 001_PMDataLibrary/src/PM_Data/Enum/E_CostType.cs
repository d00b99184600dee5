/*
 * Byte-backed cost codes used by post-box entries; None is zero, and Gold through Point are 1–5.
 */
namespace PM_Data
{
    public enum E_CostType : byte
    {
        None    = 0,

        Gold    = 1,
        Cube    = 2,
        Crystal = 3,
        Gas     = 4,
        Point   = 5,
    }

}
