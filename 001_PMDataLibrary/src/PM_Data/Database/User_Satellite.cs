/*
 * Holds one owned satellite's key, grade level and level experience. It can be filled from either
 * a regular satellite packet or a gacha result packet; GradeLv is cast to short, and a null packet
 * changes nothing.
 */
using PM_Data;
using DataKit;

namespace PM_Data
{
    public class User_Satellite
    {

        public MaskInt Key_Satellite;
        public MaskShort GradeLv;
        public MaskInt LvExp;

        public void Set_Packet(Packet_User_Satellite packet)
        {
            if (packet == null) { return; }

            Key_Satellite = packet.Key_Satellite;
            GradeLv = (short)packet.GradeLv;
            LvExp = packet.LvExp;
        }

        /// <summary>
        /// Makes the same three assignments as Set_Packet, reading from the gacha packet instead.
        /// </summary>
        public void Set_Packet_Gacha(Packet_SatelliteGacha packet)
        {
            if (packet == null) { return; }

            Key_Satellite = packet.Key_Satellite;
            GradeLv = (short)packet.GradeLv;
            LvExp = packet.LvExp;
        }

    }

}
