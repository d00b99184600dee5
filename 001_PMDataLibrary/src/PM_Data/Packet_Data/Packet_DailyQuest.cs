/*
 * Daily quest definition row. It holds text keys for subject and description, a TakeWeek value,
 * quest type and target, and a reward given as a cost type and amount.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_DailyQuest
    {
        #region DailyQuestSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public int Key_Subject;
        [JsonProperty("c")]
        public int Key_Desc;
        [JsonProperty("d")]
        public F_Week TakeWeek;
        [JsonProperty("e")]
        public E_QuestType QuestType;
        [JsonProperty("f")]
        public int Key_Target;
        /// <summary>
        /// Here QuestValue is the quest's defined amount. Req_DailyQuestProgress and
        /// Ack_DailyQuestProgress reuse the same name for the user's current progress.
        /// </summary>
        [JsonProperty("g")]
        public int QuestValue;

        [JsonProperty("h")]
        public E_CostType CostType;
        [JsonProperty("i")]
        public int CostValue;
        #endregion
    }
}
