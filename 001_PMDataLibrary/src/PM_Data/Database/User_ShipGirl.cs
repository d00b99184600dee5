/*
 * Holds a ship girl's IDX and level, copied from a packet. A null packet changes nothing, and Lv
 * is cast to short.
 */
using PM_Data;
using DataKit;
namespace PM_Data
{
    public class User_ShipGirl
    {

        public MaskInt IDX;
        public MaskShort Lv;

        public void Set_Packet(Packet_User_ShipGirl packet)
        {
            if (packet == null) { return; }

            IDX = packet.IDX;
            Lv = (short)packet.Lv;
        }
    }

}
