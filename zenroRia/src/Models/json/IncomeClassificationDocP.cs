/*
 * Builds the income classifications XML document for XmlSerializer, with the same three-level
 * shape as the expenses document. Invoice entries sit under a root in the Namespace constant, each
 * entry has line groups, and each line group has classification data rows. Lists are written as
 * repeated sibling elements with no wrapper, and a null list writes none. Detail rows carry only
 * type, category and amount, with no VAT fields and no Specified switches.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    [XmlType(Namespace = IncomeClassificationsDocP.Namespace)]
    [XmlRoot(ElementName = "IncomeClassificationsDoc", Namespace = IncomeClassificationsDocP.Namespace)]
    public class IncomeClassificationsDocP
    {
        public const string Namespace = "https://www.aade.gr/myDATA/incomeClassificaton/v1.0";

        [XmlElement(ElementName = "incomeInvoiceClassification")]
        public List<IncomeInvoiceClassification> IncomeInvoiceClassifications { get; set; }
    }

    [Serializable]
    public class IncomeInvoiceClassification
    {
        [XmlElement(ElementName = "invoiceMark")]
        public string InvoiceMark { get; set; }

        [XmlElement(ElementName = "entityVatNumber")]
        public string EntityVatNumber { get; set; }

        [XmlElement(ElementName = "transactionMode")]
        public int? TransactionMode { get; set; }

        /// <summary>
        /// XmlSerializer picks this method up by its name, so transactionMode is written only when
        /// TransactionMode has a value.
        /// </summary>
        public bool ShouldSerializeTransactionMode()
        {
            return TransactionMode.HasValue;
        }

        [XmlElement(ElementName = "invoicesIncomeClassificationDetails")]
        public List<InvoicesIncomeClassificationDetails> InvoicesIncomeClassificationDetails { get; set; }
    }

    [Serializable]
    public class InvoicesIncomeClassificationDetails
    {
        /// <summary>
        /// A string here, while InvoiceDetailP.LineNumber is an int, so copying a line number
        /// across needs a conversion.
        /// </summary>
        [XmlElement(ElementName = "lineNumber")]
        public string LineNumber { get; set; }

        [XmlElement(ElementName = "incomeClassificationDetailData")]
        public List<IncomeClassificationDetailData> IncomeClassificationData { get; set; }
    }

    [Serializable]
    public class IncomeClassificationDetailData
    {
        [XmlElement(ElementName = "classificationType")]
        public string ClassificationType { get; set; }

        [XmlElement(ElementName = "classificationCategory")]
        public string ClassificationCategory { get; set; }

        [XmlElement(ElementName = "amount")]
        public decimal Amount { get; set; }
    }
}
