/*
 * Base for client requests that adds the user key, login value and optional account data. These
 * carry underscore-prefixed JSON names (_f, _g, _h), so they cannot collide with the a, b, c…
 * names that derived packets use. Set_UserWork copies identity onto a new request before it is
 * sent.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 유저 진행중 확인 요청
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_UserWork : Packet_Header_Old
    {
        #region Data Area
        #region 시작 시 보낸 값
        [JsonProperty("_f")]
        public string Key_User;
        [JsonProperty("_g")]
        public long LoginValue;
        [JsonProperty("_h")]
        public Packet_UserData Account;
        #endregion
        #endregion

        /// <summary>
        /// Copies the user key, login value, platform and both versions from UserWork, then returns
        /// this so a call can be chained. Account is copied only when AddUserInfo is true;
        /// otherwise it keeps its current value. Result and RecTime are not copied. A null UserWork
        /// throws.
        /// </summary>
        public Req_UserWork Set_UserWork(Req_UserWork UserWork, bool AddUserInfo = false)
        {
            this.Key_User = UserWork.Key_User;
            this.LoginValue = UserWork.LoginValue;
            this.Platform = UserWork.Platform;
            this.ClientVersion = UserWork.ClientVersion;
            this.GameVersion = UserWork.GameVersion;
            if (AddUserInfo) this.Account = UserWork.Account;
            return this;
        }
    }
}
