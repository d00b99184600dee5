/*
 * Per-grade row with LvExp, max level, promotion cost type and amount, and a UseNextLv flag.
 * GradeLv links it to the satellite rows.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Satellite_Grade
    {
        #region SatelliteGrade.tsv
        [JsonProperty("a")]
        public byte GradeLv;
        [JsonProperty("b")]
        public int LvExp;
        [JsonProperty("c")]
        public byte MaxLv;
        [JsonProperty("d")]
        public E_CostType CostType;
        [JsonProperty("e")]
        public int PromotionCost;
        [JsonProperty("f")]
        public bool UseNextLv;
        #endregion
    }
}
