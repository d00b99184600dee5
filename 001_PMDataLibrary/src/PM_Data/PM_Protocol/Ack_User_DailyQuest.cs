using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 유저 일일퀘스트 리스트 받기
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_User_DailyQuest : Packet_Header_Old
    {
        #region Data Area
        /// <summary>
        /// A null list serializes as JSON null, which is distinct from an empty list.
        /// </summary>
        [JsonProperty("a")]
        public List<Packet_User_DailyQuest> DailyQuestList;
        #endregion
    }
}
