/*
 * Experience row for one grade level and level pair, giving LvExp. Both keys are bytes.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Satellite_Exp
    {
        #region SatelliteExp.tsv
        [JsonProperty("a")]
        public byte GradeLv;
        [JsonProperty("b")]
        public byte Lv;
        [JsonProperty("c")]
        public int LvExp;
        #endregion
    }
}
