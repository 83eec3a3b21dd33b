/*
 * Classifies the expenses of one invoice, identified by its mark and entity VAT number, and lists
 * per-line details.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [Serializable]
    public class ExpensesInvoiceClassification
    {

        [XmlElement(ElementName = "invoiceMark")]
        public string InvoiceMark { get; set; }

        [XmlElement(ElementName = "entityVatNumber")]
        public string EntityVatNumber { get; set; }

        [XmlElement(ElementName = "transactionMode")]
        public int? TransactionMode { get; set; }

        /// <summary>
        /// XmlSerializer calls this before writing transactionMode, so a null value is omitted
        /// instead of written as a nil element.
        /// </summary>
        public bool ShouldSerializeTransactionMode()
        {
            return TransactionMode.HasValue;
        }

        [XmlElement(ElementName = "classificationPostMode")]
        public bool ClassificationPostMode { get; set; }

        /// <summary>
        /// Unless this is true, classificationPostMode is left out even when its value is true.
        /// </summary>
        [XmlIgnore]
        public bool ClassificationPostModeSpecified { get; set; }

        [XmlElement(ElementName = "invoicesExpensesClassificationDetails")]
        public List<InvoicesExpensesClassificationDetails> InvoicesExpensesClassificationDetails { get; set; }

    }
}
