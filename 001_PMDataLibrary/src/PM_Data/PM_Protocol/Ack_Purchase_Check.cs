using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 구매 확인
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_Purchase_Check : Packet_Header_Old
    {
        #region Data Area
        /// <summary>
        /// Here "a" means IsBlock, while in Ack_Purchase it means ProductID. Each class has its own
        /// letter mapping.
        /// </summary>
        [JsonProperty("a")]
        public bool IsBlock; //차단 여부
        [JsonProperty("b")]
        public int Point; //포인트
        [JsonProperty("c")]
        public int Cube; //큐브
        #endregion
    }
}
