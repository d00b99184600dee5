/*
 * Skill prerequisite data. Each row pairs a skill IDX and the level it is upgraded to with a list
 * of requirements, each given as type, key and value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_SkillRequisite
    {
        #region SkillRequisite.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public short SkillLv; //업그레이드 될 스킬의 레벨.
        /// <summary>
        /// If the JSON has no c property, this list is left null after deserialization rather than
        /// empty.
        /// </summary>
        [JsonProperty("c")]
        public List<Packet_Requisite> ListRequisite;
        #endregion
    }

    [Serializable]
    public class Packet_Requisite
    {
        #region SkillRequisite.tsv
        [JsonProperty("a")]
        public E_ReqType ReqType;
        [JsonProperty("b")]
        public int Key_Req;
        /// <summary>
        /// ReqValue is a float, so level or count requirements arrive as floating-point values.
        /// </summary>
        [JsonProperty("c")]
        public float ReqValue;
        #endregion
    }
}
