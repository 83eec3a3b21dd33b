/*
 * Pair of keys marking where the next page of results starts; either one is omitted from the XML
 * when null.
 */
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    public class ContinuationTokenType
    {
        [XmlElement(ElementName = "nextPartitionKey")]
        public string NextPartitionKey { get; set; }

        [XmlElement(ElementName = "nextRowKey")]
        public string NextRowKey { get; set; }
    }
}
