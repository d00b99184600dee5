/*
 * Leaderboard row: identifier, tag, board type and target key, each under a one-letter JSON name.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Leaderboard
    {
        #region AchieveSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public string Tag_Leaderboard;
        [JsonProperty("c")]
        public E_BoardType BoardType;
        [JsonProperty("d")]
        public int Key_Target;
        #endregion
    }
}
