/*
 * Describes one uploaded file for a process by process and external ids, file name and size;
 * fileSize is a string, so a JSON number for it fails to read under default options.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class UploadFileP
    {
        [JsonPropertyName("processId")]
        public string ProcessId { get; set; }

        [JsonPropertyName("externalSystemId")]
        public string ExternalSystemId { get; set; }

        [JsonPropertyName("fileName")]
        public string FileName { get; set; }

        [JsonPropertyName("fileSize")]
        public string FileSize { get; set; }
    }
}
