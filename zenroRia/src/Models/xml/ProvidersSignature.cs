/*
 * Serializes a provider signature as SigningAuthor and Signature XML elements, both strings with
 * capitalised names.
 */
namespace zenroRia.Models.xml
{
    using System;
    using System.Xml.Serialization;
    [Serializable]
    public class ProvidersSignature
    {
        [XmlElement(ElementName = "SigningAuthor")]
        public string SigningAuthor{ get; set; }

        [XmlElement(ElementName = "Signature")]
        public string Signature { get; set; }


    }
}
