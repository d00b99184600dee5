/*
 * Purchase product row that maps one IDX and tag to separate store tags for Windows, Android, iOS
 * and Mac.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Purchase
    {
        #region PurchaseSet.tsv
        [JsonProperty("a")]
        public int IDX;
        [JsonProperty("b")]
        public string Tag_Purchase;
        [JsonProperty("c")]
        public string Tag_Window;
        [JsonProperty("d")]
        public string Tag_Android;
        [JsonProperty("e")]
        public string Tag_IOS;
        [JsonProperty("f")]
        public string Tag_Mac;
        #endregion
    }
}
