/*
 * Store item row. It holds a byte category, sale and use text keys, a purchase link, a resource
 * tag, consumable and discount flags, a cost model, and the item that is granted.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Store
    {
        #region StoreSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public byte Key_Category;
        [JsonProperty("c")]
        public int Key_SaleSubject;
        [JsonProperty("d")]
        public int Key_SaleDesc;
        [JsonProperty("e")]
        public int Key_UseSubject;
        [JsonProperty("f")]
        public int Key_UseDesc;
        [JsonProperty("g")]
        public int Key_Purchase;
        [JsonProperty("h")]
        public string Tag_ResStore;
        [JsonProperty("i")]
        public bool IsConsumable;
        /// <summary>
        /// IsDC switches the discount on, and DCPercent is an int percentage.
        /// </summary>
        [JsonProperty("j")]
        public bool IsDC;
        [JsonProperty("k")]
        public int DCPercent;

        [JsonProperty("l")]
        public E_CostType CostType;

        /// <summary>
        /// The base cost comes as both an int and a string. IsPowCount, CostLimitCount and
        /// CostInterval sit beside it in the same way as in Packet_SkillCost.
        /// </summary>
        [JsonProperty("m")]
        public int CostBase_Int;
        [JsonProperty("n")]
        public string CostBase_XInt;
        [JsonProperty("o")]
        public bool IsPowCount;
        [JsonProperty("p")]
        public short CostLimitCount;
        [JsonProperty("q")]
        public float CostInterval;

        /// <summary>
        /// ItemType, Key_Target and ItemCount describe what the purchase grants.
        /// </summary>
        [JsonProperty("r")]
        public E_ItemType ItemType;
        [JsonProperty("s")]
        public int Key_Target;
        [JsonProperty("t")]
        public int ItemCount;
        #endregion
    }
}
