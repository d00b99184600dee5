using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 업적 달성 보상 획득
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_AchieveClear : Req_UserWork
    {
        #region Data Area
        /// <summary>
        /// "a" cannot clash with the base fields, which use _f to _h or plain names.
        /// </summary>
        [JsonProperty("a")]
        public int Key_Achieve; //업적 Key
        #endregion
    }
}
