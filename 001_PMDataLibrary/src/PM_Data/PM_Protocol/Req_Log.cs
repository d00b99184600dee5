using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 로그 받기
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_Log : Req_UserWork
    {
        #region Data Area
        #region 시작 시 보낸 값
        /// <summary>
        /// The one-letter names are the serialized keys. Changing a letter changes the JSON the
        /// receiver must match.
        /// </summary>
        [JsonProperty("a")]
        public string OS;
        [JsonProperty("b")]
        public string Model;
        [JsonProperty("c")]
        public int Memory;        
        #endregion
        #region Error
        [JsonProperty("d")]
        public E_LogType LogType;
        [JsonProperty("e")]
        public string Message; //에러 메세지
        [JsonProperty("f")]
        public string StackTrace; //에러 상세 데이터
        #endregion
        #endregion
    }
}
