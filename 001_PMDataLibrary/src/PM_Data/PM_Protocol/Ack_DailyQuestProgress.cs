using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Responser] 일일퀘스트 진행도 갱신
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_DailyQuestProgress : Packet_Header_Old
    {
        #region Data Area
        [JsonProperty("a")]
        public int Key_DailyQuest; //일일 업적 Key
        [JsonProperty("b")]
        public int QuestValue; //일일 업적 진행도

        /// <summary>
        /// RecordTime is nullable and travels as JSON null when unset.
        /// </summary>
        [JsonProperty("c")]
        public DateTime? RecordTime; //실제 기록 시간
        /// <summary>
        /// IsReceipt stays false when "d" is absent on input.
        /// </summary>
        [JsonProperty("d")]
        public bool IsReceipt; //보상 획득 여부
        #endregion
    }
}
