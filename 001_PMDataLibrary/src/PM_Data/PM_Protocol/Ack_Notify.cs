using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 공지 확인
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_Notify : Packet_Header_Old
    {
        #region Data Area
        /// <summary>
        /// A null list goes out as JSON null, not as an empty list.
        /// </summary>
        [JsonProperty("a")]
        public List<Packet_Text> NotifyInfo;
        #endregion
    }
}
