/*
 * Byte-backed action codes; None is 0, and ZoomIn to Shake are 1–3.
 */
namespace PM_Data
{
    public enum E_ActionType : byte
    {
        None        = 0,

        ZoomIn      = 1,
        ZoomOut     = 2,
        Shake       = 3,
    }
}
