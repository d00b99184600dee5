using Mono.Math;

namespace PM_Data
{
    /// <summary>
    /// Holds one satellite grade row: its level cap, experience, promotion cost and UseNextLv flag.
    /// </summary>
    public class Data_Satellite_Grade
    {
        public DataKit.MaskShort GradeLv;
        public DataKit.MaskInt LvExp;
        public DataKit.MaskShort MaxLv;

        public E_CostType CostType;
        public DataKit.MaskInt PromotionCost;
        public DataKit.MaskBool UseNextLv;

        public void Set_Packet(Packet_Satellite_Grade packet)
        {
            if (packet == null) return;

            // GradeLv and MaxLv are cast explicitly to DataKit.MaskShort; the rest are assigned
            // directly.
            GradeLv = (DataKit.MaskShort)packet.GradeLv;
            LvExp = packet.LvExp;
            MaxLv = (DataKit.MaskShort)packet.MaxLv;
            CostType = packet.CostType;
            PromotionCost = packet.PromotionCost;
            UseNextLv = packet.UseNextLv;
        }
    }
}
