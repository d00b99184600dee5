/*
 * Achievement table row with identifier, tag, achievement type, target key and cube count. Each
 * field is serialized under a one-letter JSON name, so changing a letter breaks the wire format
 * while renaming a field does not.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Achieve
    {
        #region AchieveSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public string Tag_Achieve;
        [JsonProperty("c")]
        public E_AchieveType AchieveType;
        [JsonProperty("d")]
        public int Key_Target;
        [JsonProperty("e")]
        public byte CubeCount;
        #endregion
    }
}
