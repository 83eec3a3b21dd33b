/*
 * Describes a party to an invoice by VAT number, country, branch, name and address in the invoice
 * namespace.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
	[Serializable]
	[XmlType(Namespace = "http://www.aade.gr/myDATA/invoice/v1.0")]
	public class InvoiceParty
	{
		[XmlElement(ElementName="vatNumber", IsNullable = false)]
		public string VatNumber {get; set;}
		
		[XmlElement(ElementName="country", IsNullable = false)]
		public string Country {get; set;}
		
		/// <summary>
		/// An int, so branch is always written, as 0 when never set.
		/// </summary>
		[XmlElement(ElementName="branch")]
		public int Branch {get; set;}
		
		[XmlElement(ElementName="name")]
		public string Name {get; set;}
		
		[XmlElement(ElementName="address")]
		public Address Address {get; set;}

		[XmlElement(ElementName = "documentIdNo")]
		public string documentIdNo { get; set; }

		/// <summary>
		/// The three document and account strings are written only when their Specified flag is
		/// true, even if the string itself is set.
		/// </summary>
		[XmlIgnore]
		public bool documentIdNoSpecified { get; set; }

		[XmlElement(ElementName = "supplyAccountNo")]
		public string supplyAccountNo { get; set; }

		[XmlIgnore]
		public bool supplyAccountNoSpecified { get; set; }

		[XmlElement(ElementName = "countryDocumentId")]
		public string countryDocumentId { get; set; }
				
		[XmlIgnore]        
		public bool countryDocumentIdSpecified { get; set; }

	}
}
