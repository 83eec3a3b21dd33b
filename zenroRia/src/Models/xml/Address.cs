/*
 * Holds a postal address written as street, number, postalCode and city elements in the invoice
 * namespace; null strings are left out of the output.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [Serializable]
    [XmlType(Namespace = "http://www.aade.gr/myDATA/invoice/v1.0")]
    public class Address
    {
        /// <summary>
        /// MaxLength is not checked by XmlSerializer; only DataAnnotations validation enforces it.
        /// </summary>
        [XmlElement(ElementName = "street")]
        [MaxLength(100)]
        public string Street { get; set; }

        [XmlElement(ElementName = "number")]
        public string Number { get; set; }

        [XmlElement(ElementName = "postalCode", IsNullable = false)]
        public string PostalCode { get; set; }

        [XmlElement(ElementName = "city", IsNullable = false)]
        [MaxLength(100)]
        public string City { get; set; }
    }
}
