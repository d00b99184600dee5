/*
 * Game-wide tuning values carried in one object. They cover the game version, button delay and
 * interval, cargo speed, fade timings, gas mileage, ad limits, base ammo, force and reload, charge
 * and advent timings, gacha count and damage rate.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Config
    {
        #region Config
        /// <summary>
        /// This is a long, the same type as Packet_Header_Old.GameVersion, so the two can be
        /// compared directly.
        /// </summary>
        [JsonProperty("a")]
        public long GameVersion;

        [JsonProperty("b")]
        public float BtnDelaySec;
        [JsonProperty("c")]
        public float BtnIntervalSec;
        [JsonProperty("d")]
        public float CargoSpeed;
        [JsonProperty("e")]
        public float TranslucentSec;
        [JsonProperty("f")]
        public float BlackOutSec;
        /// <summary>
        /// GasMileage is a string, unlike the numeric fields around it. Its format is not defined
        /// in this class.
        /// </summary>
        [JsonProperty("g")]
        public string GasMileage;

        /// <summary>
        /// The ad interval is held in whole seconds as an int, while the other second values here
        /// are floats.
        /// </summary>
        [JsonProperty("h")]
        public int ADIntervalSec;
        [JsonProperty("i")]
        public int ADMaxCount;
        [JsonProperty("j")]
        public int ADClearCube;

        [JsonProperty("k")]
        public short BaseAmmo;
        [JsonProperty("l")]
        public short BaseForce;
        [JsonProperty("m")]
        public float BaseReloadSec;

        [JsonProperty("n")]
        public float TRChargeSec;

        [JsonProperty("o")]
        public float CSAdventSec;
        [JsonProperty("p")]
        public int CSAdventNowCube;
        [JsonProperty("q")]
        public int CSGachaCount;

        [JsonProperty("r")]
        public float DamageRate;
        #endregion
    }
}
