/*
 * Maps an error to XML as lower-case message and code child elements, both strings.
 */
namespace zenroRia.Models.xml
{
    using System;
    using System.Xml.Serialization;
    [Serializable]
    public class Error
    {
        [XmlElement(ElementName = "message")]
        public string Message { get; set; }

        [XmlElement(ElementName = "code")]
        public string Code { get; set; }
    }
}
