using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 상점 아이템 구입
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_StoreBuy : Req_UserWork
    {
        #region Data Area
        /// <summary>
        /// The same value comes back as Key_Store under "b" in Ack_StoreBuy.
        /// </summary>
        [JsonProperty("a")]
        public int Key_Store;
        #endregion
    }
}
