/*
 * Planet manager definition row. It names the owning planet, a gender flag, name, description and
 * note text keys, and a resource tag. It also holds the cost type, unlock and level-up costs, max
 * level and skill scaling values. Every JSON letter from a to z is used.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Manager
    {
        #region PlanetManagerSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public int Key_Planet;
        [JsonProperty("c")]
        public bool IsFemale;
        [JsonProperty("d")]
        public int Key_TextName;
        /// <summary>
        /// The description key suffixes are 01, 02, 06 and 11, not a sequence. They are separate
        /// fields rather than an array, so adding one needs a new field and a new JSON name.
        /// </summary>
        [JsonProperty("e")]
        public int Key_TextDesc01;
        [JsonProperty("f")]
        public int Key_TextDesc02;
        [JsonProperty("g")]
        public int Key_TextDesc06;
        [JsonProperty("h")]
        public int Key_TextDesc11;
        [JsonProperty("i")]
        public int Key_TextNote01;
        [JsonProperty("j")]
        public int Key_TextNote02;
        [JsonProperty("k")]
        public int Key_TextNote03;
        [JsonProperty("l")]
        public int Key_TextNote04;

        [JsonProperty("m")]
        public string Tag_ResManager;

        [JsonProperty("n")]
        public E_CostType CostType;
        [JsonProperty("o")]
        public string UnlockCost;
        /// <summary>
        /// Level-up costs are strings at levels 01, 05, 06, 10, 11, 15 and 16, with the suffix
        /// alternating between _Cry and _Gas. This class only stores them and does no cost math.
        /// </summary>
        [JsonProperty("p")]
        public string Level01UpCost_Cry;
        [JsonProperty("q")]
        public string Level05UpCost_Gas;
        [JsonProperty("r")]
        public string Level06UpCost_Cry;
        [JsonProperty("s")]
        public string Level10UpCost_Gas;
        [JsonProperty("t")]
        public string Level11UpCost_Cry;
        [JsonProperty("u")]
        public string Level15UpCost_Gas;
        [JsonProperty("v")]
        public string Level16UpCost_Cry;
        [JsonProperty("w")]
        public float CostPercent;
        /// <summary>
        /// MaxLevel is a byte, so it cannot exceed 255.
        /// </summary>
        [JsonProperty("x")]
        public byte MaxLevel;
        [JsonProperty("y")]
        public float SkillBase;
        /// <summary>
        /// z is the last single letter, so any further field needs a longer JSON name.
        /// </summary>
        [JsonProperty("z")]
        public float SkillPercent;
        #endregion
    }
}
