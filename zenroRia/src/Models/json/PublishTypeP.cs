/*
 * Wraps the single int publishType, which reads as 0 when the key is absent.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class PublishTypeP
    {
        [JsonPropertyName("publishType")]
        public int publishType { get; set; }
    }
}
