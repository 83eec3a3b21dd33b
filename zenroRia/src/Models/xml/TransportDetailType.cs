/*
 * Serializes transport details as a single vehicleNumber XML element that holds a string.
 */
namespace zenroRia.Models.xml
{
    using System;
    using System.Xml.Serialization;
    [Serializable]
    public class TransportDetailType
    {       
        [XmlElement(ElementName = "vehicleNumber")]
        public string vehicleNumber { get; set; }
    }
}
