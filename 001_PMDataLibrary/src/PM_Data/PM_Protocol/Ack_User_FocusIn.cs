using Newtonsoft.Json;

namespace PM_Data
{
    /// <summary>
    /// [Request] 유저 우선권 확인
    /// Kind : Ack
    /// Direction : Server -> Client
    /// </summary>
    public class Ack_User_FocusIn : Packet_Header_Old
    {
        /// <summary>
        /// Sent as "a". If it is absent on input, the value stays zero.
        /// </summary>
        [JsonProperty("a")]
        public int IntervalSec;
    }
}
