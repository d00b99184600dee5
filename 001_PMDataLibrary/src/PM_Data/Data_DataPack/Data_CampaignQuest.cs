/*
 * Holds one campaign quest row, copied from its packet into masked fields.
 */
using DataKit;

namespace PM_Data
{
    public class Data_CampaignQuest
    {
        public MaskInt IDX;
        public MaskInt Key_Desc;

        public MaskShort CollectCount;
        public E_CostType CostType;
        public MaskInt GoodsValue;

        public MaskInt Key_Campaign;

        /// <summary>
        /// A null packet keeps the previous values. QuestValue is narrowed to short, and
        /// E_GoodsType is cast to E_CostType.
        /// </summary>
        public void Set_Packet(Packet_CampaignQuest packet)
        {
            if (packet == null)
                return;

            IDX = packet.IDX;
            Key_Desc = packet.Key_Desc;
            CollectCount = (short)packet.QuestValue;
            CostType = (E_CostType)packet.E_GoodsType;
            GoodsValue = packet.GoodsValue;
            Key_Campaign = packet.Key_Campaign;
        }
    }
}
