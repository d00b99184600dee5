/*
 * Ship girl definition row. It holds subject and description text keys, max level, resource tag
 * and ship class, plus two abilities.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_ShipGirl
    {
        #region ShipGirlSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public int Key_Subject;
        [JsonProperty("c")]
        public int Key_Desc;
        [JsonProperty("d")]
        public byte MaxLevel;
        [JsonProperty("e")]
        public string Tag_ResShipGirl;

        [JsonProperty("f")]
        public E_ShipClass ShipClass;

        /// <summary>
        /// The two abilities are numbered triples of type, value and rate in slots 01 and 02. The
        /// JSON letters run from g to l in that order.
        /// </summary>
        [JsonProperty("g")]
        public E_AbilityType AbilityType01;
        [JsonProperty("h")]
        public float AbilityValue01;
        [JsonProperty("i")]
        public float AbilityRate01;
        [JsonProperty("j")]
        public E_AbilityType AbilityType02;
        [JsonProperty("k")]
        public float AbilityValue02;
        [JsonProperty("l")]
        public float AbilityRate02;
        #endregion
    }
}
