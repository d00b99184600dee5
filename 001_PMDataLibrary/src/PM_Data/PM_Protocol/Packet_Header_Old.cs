/*
 * Shared header fields inherited by the Ack and Req packet classes: result, record time, platform
 * and version data.
 */
using System;

namespace PM_Data
{
    [Serializable]
    public class Packet_Header_Old
    {
        public int Result;
        public DateTime? RecTime;
        public E_Platform Platform;
        public string ClientVersion;
        public long GameVersion;
    }
}
