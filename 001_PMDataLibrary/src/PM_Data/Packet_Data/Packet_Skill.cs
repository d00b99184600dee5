/*
 * Skill definition row. It holds category, subject and description keys, a resource tag, max
 * level, and one ability given as type, value and interval.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Skill
    {
        #region SkillSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public int Key_Category;
        [JsonProperty("c")]
        public int Key_Subject;
        [JsonProperty("d")]
        public int Key_Desc;
        [JsonProperty("e")]
        public string Tag_Res;
        /// <summary>
        /// MaxLv is a short, the same type as SkillLv in Packet_SkillRequisite.
        /// </summary>
        [JsonProperty("f")]
        public short MaxLv;

        [JsonProperty("g")]
        public E_AbilityType AbilityType;
        [JsonProperty("h")]
        public float AbilityValue;
        [JsonProperty("i")]
        public float AbilityInterval;
        #endregion
    }
}
