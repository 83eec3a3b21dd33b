/*
 * Holds one key and value pair for an invoice line, with an optional integer key type that stays
 * null when its key is absent.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class itemPropertiesP
    {
        [JsonPropertyName("key")]
        public string key { get; set; }

        [JsonPropertyName("value")]
        public string value { get; set; }

        [JsonPropertyName("itemPropertyKeyType")]
        public int? itemPropertyKeyType { get; set; }
    }
}
