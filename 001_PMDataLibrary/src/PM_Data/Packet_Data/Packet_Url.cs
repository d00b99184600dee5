/*
 * URL row keyed by URL type and country code, with a resource tag and the URL string.
 */
using System;
using Newtonsoft.Json;

namespace PM_Data
{
    [Serializable]
    public class Packet_Url
    {
        #region UrlSet.tsv
        [JsonProperty("a")]
        public E_UrlType UrlType;
        [JsonProperty("b")]
        public E_CountryCode CountryCode;
        [JsonProperty("c")]
        public string Tag_Res;
        [JsonProperty("d")]
        public string Url;
        #endregion
    }
}
