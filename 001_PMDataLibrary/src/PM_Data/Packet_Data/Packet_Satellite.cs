/*
 * Satellite definition row. It holds grade level, owning planet, subject and description text
 * keys, a resource tag, and one ability given as type, value and interval.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Satellite
    {
        #region SatelliteSet.tsv
        [JsonProperty("a")]
        public int IDX;
        /// <summary>
        /// GradeLv is a byte and matches GradeLv in the satellite grade and experience rows.
        /// </summary>
        [JsonProperty("b")]
        public byte GradeLv;
        [JsonProperty("c")]
        public int Key_Planet;
        [JsonProperty("d")]
        public int Key_Subject;
        [JsonProperty("e")]
        public int Key_Desc;
        [JsonProperty("f")]
        public string Tag_Satellite;
        [JsonProperty("g")]
        public E_AbilityType AbilityType;
        [JsonProperty("h")]
        public float AbilityValue;
        [JsonProperty("i")]
        public float AbilityInterval;
        #endregion
    }
}
