/*
 * Classifies the income of one invoice by mark and entity VAT number, with per-line details;
 * unlike the expenses form it has no post-mode flag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
	[Serializable]
	public class IncomeInvoiceClassification
    {
        
		[XmlElement(ElementName="invoiceMark")]
		public string InvoiceMark {get; set;}
		
		[XmlElement(ElementName="entityVatNumber")]
		public string EntityVatNumber {get; set;}

        [XmlElement(ElementName = "transactionMode")]
        public int? TransactionMode { get; set; }

        /// <summary>
        /// Lets a null transactionMode be omitted from the output rather than written as nil.
        /// </summary>
        public bool ShouldSerializeTransactionMode()
        {
            return TransactionMode.HasValue;
        }


        [XmlElement(ElementName="invoicesIncomeClassificationDetails")]
        public List<InvoicesIncomeClassificationDetails> InvoicesIncomeClassificationDetails {get; set;}

    }
}
