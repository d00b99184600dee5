using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 쿠폰 사용
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_CouponUse : Req_UserWork
    {
        #region Data Area
        /// <summary>
        /// The code travels as a string. A null value goes out as JSON null under "a".
        /// </summary>
        [JsonProperty("a")]
        public string Code;
        #endregion
    }
}
