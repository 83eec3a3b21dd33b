/*
 * Serializes a delivery note header to XML. It holds loading and delivery addresses plus start and
 * complete shipping branch numbers.
 */
namespace zenroRia.Models.xml
{
    using System;
    using System.Xml.Serialization;
    [Serializable]
    public class OtherDeliveryNoteHeaderType
    {
        [XmlElement(ElementName = "loadingAddress")]
        public Address loadingAddress { get; set; }

        [XmlElement(ElementName = "deliveryAddress")]
        public Address deliveryAddress { get; set; }

        /// <summary>
        /// Branches are plain ints, so XmlSerializer always writes them, as 0 when unset.
        /// </summary>
        [XmlElement(ElementName = "startShippingBranch")]
        public int startShippingBranch { get; set; }

        [XmlElement(ElementName = "completeShippingBranch")]
        public int completeShippingBranch { get; set; }
    }

}
