/*
 * Holds a ship part's IDX and count, copied from a packet. A null packet changes nothing, and
 * Count is cast to short.
 */
using PM_Data;
using DataKit;
namespace PM_Data
{
    public class User_ShipParts
    {

        public MaskInt IDX;
        public MaskShort Count;

        public void Set_Packet(Packet_User_ShipParts packet)
        {
            if (packet == null) { return; }

            IDX = packet.IDX;
            Count = (short)packet.Count;
        }
    }

}
