using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 일일퀘스트 클리어
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_DailyQuestClear : Req_UserWork
    {
        #region Data Area
        /// <summary>
        /// If "a" is missing on input, the key stays at zero.
        /// </summary>
        [JsonProperty("a")]
        public int Key_DailyQuest; //일일 업적 Key
        #endregion
    }
}
