using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Responser] 우주류 구매
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_TimeLiqueurBuy : Packet_Header_Old
    {
        #region Data Area
        [JsonProperty("a")]
        public int Cube; //큐브
        /// <summary>
        /// TimeLiqueur is a byte, so JSON values outside 0 to 255 fail to deserialize.
        /// </summary>
        [JsonProperty("b")]
        public byte TimeLiqueur; //우주류 
        #endregion
    }
}
