/*
 * Root InvoicesDoc element; each array entry becomes one invoice element, and Address and
 * InvoiceParty use this same namespace.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
	[Serializable()]
	[XmlType(Namespace = InvoicesDoc.Namespace)]
	[XmlRoot(ElementName="InvoicesDoc", Namespace=InvoicesDoc.Namespace)]
	public class InvoicesDoc
	{
		public const string Namespace = "http://www.aade.gr/myDATA/invoice/v1.0";

		[XmlElement(ElementName="invoice")]
		public Invoice[] Invoices { get; set; }
	}
}
