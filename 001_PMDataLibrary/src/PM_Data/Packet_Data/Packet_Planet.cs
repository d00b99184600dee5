/*
 * Planet definition row. It holds the galaxy link, name key and resource tag, the unlock and
 * upgrade costs with an upgrade percent, collection and upgrade timing, crystal yield, cube boost
 * settings and an upgrade count cap.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Planet
    {
        #region PlanetSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public int Key_Galaxy;
        [JsonProperty("c")]
        public int Key_TextName;
        [JsonProperty("d")]
        public string Tag_ResPlanet;
        /// <summary>
        /// UnlockCost, UpgradeCost and CollectCrystal are strings, while the timing, percent and
        /// boost values are floats.
        /// </summary>
        [JsonProperty("e")]
        public string UnlockCost;
        [JsonProperty("f")]
        public string UpgradeCost;
        [JsonProperty("g")]
        public float UpgradeCostPercent;
        [JsonProperty("h")]
        public float CollectTimeInterval;
        [JsonProperty("i")]
        public float UpgradeDownInterval;
        [JsonProperty("j")]
        public string CollectCrystal;
        /// <summary>
        /// BoostCube is an int cube amount, paired with BoostValue and BoostSec below.
        /// </summary>
        [JsonProperty("k")]
        public int BoostCube;
        [JsonProperty("l")]
        public float BoostValue;
        [JsonProperty("m")]
        public float BoostSec;
        [JsonProperty("n")]
        public int MaxUpgradCount;
        #endregion
    }
}
