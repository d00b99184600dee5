using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 일일퀘스트 리스트 받기
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_DailyQuest : Packet_Header_Old
    {
        #region Data Area
        /// <summary>
        /// A null list serializes as JSON null, which is different from an empty list. Readers may
        /// get either.
        /// </summary>
        [JsonProperty("a")]
        public List<Packet_DailyQuest> DailyQuestInfo;
        #endregion
    }
}
