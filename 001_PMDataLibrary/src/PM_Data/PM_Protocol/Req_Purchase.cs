using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 구매
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_Purchase : Req_UserWork
    {
        #region Data Area
        /// <summary>
        /// The receipt travels as an opaque string under "a".
        /// </summary>
        [JsonProperty("a")]
        public string Receipt;
        #endregion
    }
}
