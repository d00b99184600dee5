/*
 * Blueprint row for one ship class that lists five numbered part slots. Each slot pairs a part key
 * with a count.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Blueprint
    {
        #region BlueprintSet.tsv
        [JsonProperty("a")]
        public E_ShipClass ShipClass;

        /// <summary>
        /// The slots share a suffix: Key_PartsNN names the part and PartsCountNN gives its amount.
        /// The JSON letters run from b to k in pair order, so a sixth slot would need the next free
        /// letters.
        /// </summary>
        [JsonProperty("b")]
        public int Key_Parts01;
        [JsonProperty("c")]
        public int PartsCount01;

        [JsonProperty("d")]
        public int Key_Parts02;
        [JsonProperty("e")]
        public int PartsCount02;

        [JsonProperty("f")]
        public int Key_Parts03;
        [JsonProperty("g")]
        public int PartsCount03;

        [JsonProperty("h")]
        public int Key_Parts04;
        [JsonProperty("i")]
        public int PartsCount04;

        [JsonProperty("j")]
        public int Key_Parts05;
        [JsonProperty("k")]
        public int PartsCount05;
        #endregion
    }
}
