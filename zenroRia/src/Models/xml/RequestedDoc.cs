/*
 * Root RequestedDoc element in the invoice namespace, holding a continuation token and an invoices
 * document. The invoiceDoc property is written under the plural element name invoicesDoc.
 */
namespace zenroRia.Models.xml
{
    using System;
    using System.Xml.Serialization;
    [Serializable]
    [XmlType(Namespace = "http://www.aade.gr/myDATA/invoice/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "RequestedDoc", Namespace = "http://www.aade.gr/myDATA/invoice/v1.0")]
    public class RequestedDoc
    {
        [XmlElement(ElementName = "continuationToken")]
        public ContinuationTokenType ContinuationToken { get; set; }

        [XmlElement(ElementName = "invoicesDoc")]
        public InvoicesDoc invoiceDoc { get; set; }
    }
}
