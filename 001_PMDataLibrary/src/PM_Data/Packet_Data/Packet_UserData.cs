/*
 * Account identity sent as Req_UserWork.Account, holding account, device and token keys as
 * strings.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_UserData
    {
        #region UserData
        [JsonProperty("a")]
        public string Key_Account;
        [JsonProperty("b")]
        public string Key_Device;
        [JsonProperty("c")]
        public string Key_Token;
        #endregion
    }
}
