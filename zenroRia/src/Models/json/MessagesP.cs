/*
 * Message settings: a numeric type, recipients and cc each as a single string rather than a list,
 * and a template identifier, all keyed by JsonPropertyName.
 */
using System.Text.Json.Serialization;
using System;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class MessagesP
    {

        [JsonPropertyName("type")]
        public int Type { get; set; }

        [JsonPropertyName("recipients")]
        public string Recipients { get; set; }

        [JsonPropertyName("cc")]
        public string Cc { get; set; }

        [JsonPropertyName("templateIdentifier")]
        public string TemplateIdentifier { get; set; }
    }
}
