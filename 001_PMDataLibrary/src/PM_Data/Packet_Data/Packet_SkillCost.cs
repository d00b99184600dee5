/*
 * Skill cost row keyed by category. It holds a cost type, a base cost as both int and string, an
 * IsPowCount flag, a cost interval and an untrain cube count.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_SkillCost
    {
        #region SkillCost.tsv
        /// <summary>
        /// Key_Category is a byte here but an int in Packet_Skill, so categories above 255 cannot
        /// be stored in this row.
        /// </summary>
        [JsonProperty("a")]
        public byte Key_Category;
        
        [JsonProperty("b")]
        public E_CostType CostType;
        [JsonProperty("c")]
        public int CostBase_Int;
        [JsonProperty("d")]
        public string CostBase_XInt;
        [JsonProperty("e")]
        public bool IsPowCount;
        [JsonProperty("f")]
        public float CostInterval;
        
        [JsonProperty("g")]
        public byte UntrainCube;
        #endregion
    }
}
