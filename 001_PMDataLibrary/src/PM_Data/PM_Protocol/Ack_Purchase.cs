using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Responser] 구매
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_Purchase : Packet_Header_Old
    {
        #region Data Area
        /// <summary>
        /// ProductID may be null, and Newtonsoft then writes JSON null under "a".
        /// </summary>
        [JsonProperty("a")]
        public string ProductID;
        [JsonProperty("b")]
        public int Point; //포인트
        [JsonProperty("c")]
        public int Cube; //큐브
        #endregion
    }
}
