/*
 * Maps two XML elements, nextPartitionKey and nextRowKey, for XmlSerializer; each property stays
 * null when its element is absent.
 */
using System.Xml.Serialization;

namespace zenroRia.Models.json
{
    public class ContinuationTokenTypeP
    {
        [XmlElement(ElementName = "nextPartitionKey")]
        public string NextPartitionKey { get; set; }

        [XmlElement(ElementName = "nextRowKey")]
        public string NextRowKey { get; set; }
    }
}
