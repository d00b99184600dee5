/*
 * Galaxy row: identifier, name and description text keys, and an unlock cost kept as a string.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Galaxy
    {
        #region PlanetSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public int Key_TextName;
        [JsonProperty("c")]
        public int Key_TextDesc;
        [JsonProperty("d")]
        public string UnlockCost;
        #endregion
    }
}
