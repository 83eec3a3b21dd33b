/*
 * Describes one end of a delivery: an AddressImpact plus free-text remarks and separate lists of
 * phones, faxes and emails. Each list stays null when its key is absent from the JSON.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class DeliveryDetailsImpact
    {
        [JsonPropertyName("address")]
        public AddressImpact address { get; set; }

        [JsonPropertyName("remarks")]
        public string remarks { get; set; }

        [JsonPropertyName("phones")]
        public List<string> phones { get; set; }

        [JsonPropertyName("faxes")]
        public List<string> faxes { get; set; }

        [JsonPropertyName("emails")]
        public List<string> emails { get; set; }
    }
}
