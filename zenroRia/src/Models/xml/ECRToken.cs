/*
 * Carries a signing author and a signature as two string elements, each omitted when null.
 */
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [System.Serializable]
    public class ECRToken
    {
        [XmlElement(ElementName = "SigningAuthor")]
        public string SigningAuthor { get; set; }

        [XmlElement(ElementName = "Signature")]
        public string Signature { get; set; }
    }
}
