/*
 * Holds one row of the satellite experience table, keyed by GradeLv and Lv, and copied from a
 * Packet_Satellite_Exp.
 */
using Mono.Math;

namespace PM_Data
{
    public class Data_Satellite_Exp
    {
        public DataKit.MaskShort GradeLv;
        public DataKit.MaskShort Lv;
        public DataKit.MaskInt LvExp;

        public void Set_Packet(Packet_Satellite_Exp packet)
        {
            if (packet == null) return;

            GradeLv = (DataKit.MaskShort)packet.GradeLv;
            Lv = (DataKit.MaskShort)packet.Lv;
            LvExp = packet.LvExp;
        }
    }
}
