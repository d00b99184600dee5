/*
 * Holds one Data_AD table row. Set_Packet copies each field of a Packet_AD into the field of the
 * same name.
 */
using Mono.Math;

namespace PM_Data
{
    public class Data_AD
    {
        public DataKit.MaskInt IDX;
        public DataKit.MaskInt Key_Galaxy;
        public E_GoodsType GoodsType;
        public string Tag_Res;
        public DataKit.MaskInt Key_Desc;
        public DataKit.MaskInt GoodsValueMin;
        public DataKit.MaskInt GoodsValueMax;
        public DataKit.MaskFloat StartPercent;
        public DataKit.MaskFloat EndPercent;

        public void Set_Packet(Packet_AD packet)
        {
            // A null packet leaves every field at its previous value; it does not clear them.
            if (packet == null) return;

            IDX = packet.IDX;
            Key_Galaxy = packet.Key_Galaxy;
            GoodsType = packet.GoodsType;
            Tag_Res = packet.Tag_Res;
            Key_Desc = packet.Key_Desc;
            GoodsValueMin = packet.GoodsValueMin;
            GoodsValueMax = packet.GoodsValueMax;
            StartPercent = packet.StartPercent;
            EndPercent = packet.EndPercent;
        }
    }
}
