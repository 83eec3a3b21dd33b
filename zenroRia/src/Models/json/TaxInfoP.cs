/*
 * Wraps a single country string under the JSON key country, nested into invoice lines.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class TaxInfoP
    {
        [JsonPropertyName("country")]
        public string Country { get; set; }
    }
}
