using System;

namespace PM_Data
{
    /// <summary>
    /// [Request] 유저 상태 확인
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_UserState : Packet_Header_Old
    {
        /// <summary>
        /// There is no JsonProperty, so this travels as "IsBlock" and not as a letter.
        /// </summary>
        public bool IsBlock;
    }
}
