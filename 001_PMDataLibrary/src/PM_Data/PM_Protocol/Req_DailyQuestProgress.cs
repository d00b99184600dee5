using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 일일퀘스트 진행도 갱신
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_DailyQuestProgress : Req_UserWork
    {
        #region Data Area
        [JsonProperty("a")]
        public int Key_DailyQuest; //일일 업적 Key
        /// <summary>
        /// QuestValue is a plain int sent as given. Nothing in this class limits its range.
        /// </summary>
        [JsonProperty("b")]
        public int QuestValue; //일일 업적 진행도
        #endregion
    }
}
