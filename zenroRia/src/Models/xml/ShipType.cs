/*
 * Serializes ship details: an int application id, an application date, a doy string and a ship ID.
 */
namespace zenroRia.Models.xml
{
    using System;
    using System.Xml.Serialization;
    [Serializable]

    public class ShipType
    {

        [XmlElement(ElementName = "applicationId")]
        public int ApplicationId { get; set; }

        /// <summary>
        /// This is a DateTime, so XmlSerializer writes it in xs:dateTime form with the time part
        /// included.
        /// </summary>
        [XmlElement(ElementName = "applicationDate")]
        public DateTime ApplicationDate { get; set; }

        [XmlElement(ElementName = "doy")]
        public string Doy { get; set; }

        [XmlElement(ElementName = "shipID")]
        public string ShipID { get; set; }
    }
}
