using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Responser] 큐브 상점 구매 확인
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_StoreBuy : Packet_Header_Old
    {
        #region Data Area
        /// <summary>
        /// Code is a byte, so a JSON value outside 0 to 255 fails to deserialize.
        /// </summary>
        [JsonProperty("a")]
        public byte Code;
        [JsonProperty("b")]
        public int Key_Store;
        [JsonProperty("c")]
        public int Point; //포인트
        [JsonProperty("d")]
        public int Cube; //큐브
        #endregion
    }
}
