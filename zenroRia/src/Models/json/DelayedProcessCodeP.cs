/*
 * Wraps a single string under the JSON key delayedProcessCode.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class DelayedProcessCodeP
    {
        [JsonPropertyName("delayedProcessCode")]
        public string delayedProcessCode { get; set; }
    }
}
