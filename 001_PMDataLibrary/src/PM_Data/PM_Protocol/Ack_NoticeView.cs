using System;

namespace PM_Data
{
    /// <summary>
    /// [Request] 공지 확인
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_NoticeView : Packet_Header_Old
    {
        #region Data Area
        #endregion
    }
}
