using System;

namespace PM_Data
{
    /// <summary>
    /// [Request] 공지 확인
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_NoticeView : Req_UserWork
    {
        #region Data Area
        #endregion
    }
}
