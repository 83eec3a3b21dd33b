/*
 * Builds the expenses classifications XML document for XmlSerializer. A root element in the
 * Namespace constant holds invoice entries, each entry holds per-line detail groups, and each
 * group holds classification data rows. Lists marked with XmlElement are written as repeated
 * sibling elements with no wrapping element, and a null list writes none. Optional values are left
 * out in one of two ways: through a ShouldSerialize method, or through a Specified bool that must
 * be set true for the element to appear.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    [XmlType(Namespace = ExpensesClassificationsDocP.Namespace)]
    [XmlRoot(ElementName = "ExpensesClassificationsDoc", Namespace = ExpensesClassificationsDocP.Namespace)]
    public class ExpensesClassificationsDocP
    {
        public const string Namespace = "https://www.aade.gr/myDATA/expensesClassificaton/v1.0";

        [XmlElement(ElementName = "expensesInvoiceClassification")]
        public List<ExpensesInvoiceClassification> ExpensesInvoiceClassifications { get; set; }
    }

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
        /// XmlSerializer calls this by its naming pattern and omits transactionMode when it returns
        /// false, so a null TransactionMode produces no element at all.
        /// </summary>
        public bool ShouldSerializeTransactionMode()
        {
            return TransactionMode.HasValue;
        }

        [XmlElement(ElementName = "classificationPostMode")]
        public bool ClassificationPostMode { get; set; }

        /// <summary>
        /// Must be set true for classificationPostMode to be written; the default of false drops
        /// the element even when ClassificationPostMode is true.
        /// </summary>
        [XmlIgnore]
        public bool ClassificationPostModeSpecified { get; set; }

        [XmlElement(ElementName = "invoicesExpensesClassificationDetails")]
        public List<InvoicesExpensesClassificationDetails> InvoicesExpensesClassificationDetails { get; set; }
    }

    [Serializable]
    public class InvoicesExpensesClassificationDetails
    {
        [XmlElement(ElementName = "lineNumber")]
        public string LineNumber { get; set; }

        [XmlElement(ElementName = "expensesClassificationDetailData")]
        public List<ExpensesClassificationDetailData> ExpensesClassificationData { get; set; }
    }

    [Serializable]
    public class ExpensesClassificationDetailData
    {
        [XmlElement(ElementName = "classificationType")]
        public string ClassificationType { get; set; }

        [XmlElement(ElementName = "classificationCategory")]
        public string ClassificationCategory { get; set; }

        [XmlElement(ElementName = "amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// Has no Specified switch, so vatAmount is always written, as 0 when unset.
        /// </summary>
        [XmlElement(ElementName = "vatAmount")]
        public decimal VatAmount { get; set; }

        [XmlElement(ElementName = "vatCategory")]
        public int VatCategory { get; set; }

        [XmlIgnore]
        public bool VatCategorySpecified { get; set; }

        [XmlElement(ElementName = "vatExemptionCategory")]
        public int VatExemptionCategory { get; set; }

        [XmlIgnore]
        public bool VatExemptionCategorySpecified { get; set; }
    }
}
