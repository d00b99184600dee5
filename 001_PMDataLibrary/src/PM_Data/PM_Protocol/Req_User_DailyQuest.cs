using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 유저 일일퀘스트 리스트 받기
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_User_DailyQuest : Req_UserWork
    {
        #region Data Area
        #endregion
    }
}
