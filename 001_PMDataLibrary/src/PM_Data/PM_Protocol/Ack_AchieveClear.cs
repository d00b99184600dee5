using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 업적 달성 보상 획득
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_AchieveClear : Packet_Header_Old
    {
        #region Data Area
        /// <summary>
        /// Fields travel under their JsonProperty letters. Renaming a field is safe, but changing a
        /// letter breaks the other side.
        /// </summary>
        [JsonProperty("a")]
        public int Key_Achieve; //업적 Key
        [JsonProperty("b")]
        public byte Code;
        [JsonProperty("c")]
        public int Point; //포인트
        [JsonProperty("d")]
        public int Cube; //큐브
        #endregion
    }
}
