/*
 * Pairs an integer type, always written even when zero, with a party's details in entityData.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [Serializable]
    public class EntityType
    {
        [XmlElement(ElementName = "type")]
        public int type { get; set; }

        [XmlElement(ElementName = "entityData")]
        public InvoiceParty entityData { get; set; }

    }
}
