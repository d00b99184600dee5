using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 일일퀘스트 클리어
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_DailyQuestClear : Req_UserWork
    {
        #region Data Area
        /// <summary>
        /// This class derives from Req_UserWork, so its JSON also carries _f, _g and _h next to
        /// these letters.
        /// </summary>
        [JsonProperty("a")]
        public int Key_DailyQuest; //일일 업적 Key
        /// <summary>
        /// Null when no record time is set, and it is then sent as JSON null.
        /// </summary>
        [JsonProperty("b")]
        public DateTime? RecordTime; //실제 기록 시간
        [JsonProperty("c")]
        public E_CostType CostType;
        [JsonProperty("d")]
        public int CostValue; //보상 COST
        [JsonProperty("e")]
        public int CostValue_Get; //보상 획득
        #endregion
    }
}
