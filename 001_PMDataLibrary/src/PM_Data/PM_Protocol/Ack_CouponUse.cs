using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Responser] 쿠폰 사용
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_CouponUse : Packet_Header_Old
    {
        #region Data Area
        /// <summary>
        /// No converter is attached, so Newtonsoft's default writes this enum as its number unless
        /// the serializer settings add one.
        /// </summary>
        [JsonProperty("a")]
        public E_CostType CostType;
        [JsonProperty("b")]
        public int CostValue;
        [JsonProperty("c")]
        public int CostValue_Get;
        #endregion
    }
}
