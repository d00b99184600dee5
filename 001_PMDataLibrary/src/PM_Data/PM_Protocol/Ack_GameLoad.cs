using System;
using System.Collections.Generic;

namespace PM_Data
{
    /// <summary>
    /// [Request] 게임 로드
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    [Serializable]
    public class Ack_GameLoad : Packet_Header_Old
    {
        /// <summary>
        /// There is no JsonProperty, so the key is "LoadData". Newtonsoft writes each byte[] as
        /// base64.
        /// </summary>
        public SortedList<string, byte[]> LoadData;
    }
}
