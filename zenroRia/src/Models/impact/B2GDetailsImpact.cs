/*
 * Holds a flat set of contract-related strings that System.Text.Json reads and writes under
 * camelCase keys matching the property names. Each descriptive value (authority, reference, type)
 * travels next to its own code string, and any key missing from the JSON leaves its property null.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class B2GDetailsImpact
    {
        [JsonPropertyName("contractingAuthority")]
        public string contractingAuthority { get; set; }

        [JsonPropertyName("contractingAuthorityCode")]
        public string contractingAuthorityCode { get; set; }

        [JsonPropertyName("contractReference")]
        public string contractReference { get; set; }

        [JsonPropertyName("contractReferenceCode")]
        public string contractReferenceCode { get; set; }

        [JsonPropertyName("contractType")]
        public string contractType { get; set; }

        [JsonPropertyName("contractTypeCode")]
        public string contractTypeCode { get; set; }
    }
}
