/*
 * ProcessP pairs a process id with an external system id, and ProcessExternalSystemId carries the
 * external id alone under the same JSON key.
 */
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    public class ProcessP
    {
        [JsonPropertyName("processId")]
        public string ProcessId { get; set; }

        [JsonPropertyName("externalSystemId")]
        public string ExternalSystemId { get; set; }
    }

    public class ProcessExternalSystemId
    {
        [JsonPropertyName("externalSystemId")]
        public string ExternalSystemId { get; set; }
    }
}
