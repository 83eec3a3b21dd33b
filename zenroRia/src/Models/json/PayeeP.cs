/*
 * A payee name, id and company id, each a string so ids with leading zeros keep them.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class PayeeP
    {
        [JsonPropertyName("name")]
        public string name { get; set; }

        [JsonPropertyName("id")]
        public string id { get; set; }

        [JsonPropertyName("companyId")]
        public string companyId { get; set; }
    }
}
