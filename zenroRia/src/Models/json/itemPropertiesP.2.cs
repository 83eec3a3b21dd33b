/*
 * A name/value pair of strings, so numeric values must be sent quoted to be read.
 */
using System.Text.Json.Serialization;
using System;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class itemPropertiesP
    {
        [JsonPropertyName("name")]
        public string name { get; set; }

        [JsonPropertyName("value")]
        public string value { get; set; }
    }
}
