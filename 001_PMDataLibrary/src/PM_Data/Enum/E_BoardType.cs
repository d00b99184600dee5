/*
 * Byte-backed board codes: None is zero, and the others run 1 to 4.
 */
namespace PM_Data
{
    public enum E_BoardType : byte
    {
        None = 0,

        TotalTouch = 1,

        ManagerLv = 2,

        ResetCount = 3,

        ObjDestroy = 4,

    }

}
