using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 업무 진행 관련 큐브 사용
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_UseCubeBuy : Req_UserWork
    {
        #region Data Area
        /// <summary>
        /// Only the letters a to c are used here. The base fields use _f to _h, so the two never
        /// collide.
        /// </summary>
        [JsonProperty("a")]
        public E_WorkType WorkType; //관련 업무 구분
        [JsonProperty("b")]
        public int Key_Target; //관련 타겟 IDX

        [JsonProperty("c")]
        public int Cube; //큐브 수량
        #endregion
    }
}
