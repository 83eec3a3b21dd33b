/*
 * Per-line expense classification: a line number, kept as a string so it is not checked as
 * numeric, plus a list of detail entries, each with type, category, amount and optional VAT
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [Serializable]
    public class InvoicesExpensesClassificationDetails
    {
        [XmlElement(ElementName = "lineNumber")]
        public string LineNumber { get; set; }

        [XmlElement(ElementName = "expensesClassificationDetailData")]
        public List<ExpensesClassificationDetailData> ExpensesClassificationData { get; set; }

    }
    /// <summary>
    /// Same fields as ExpenseClassification minus the id; amount is always written, including 0.
    /// </summary>
    [Serializable]
    public class ExpensesClassificationDetailData
    {
        [XmlElement(ElementName = "classificationType")]
        public string ClassificationType { get; set; }

        [XmlElement(ElementName = "classificationCategory")]
        public string ClassificationCategory { get; set; }

        [XmlElement(ElementName = "amount")]
        public decimal Amount { get; set; }

        [XmlElement(ElementName = "vatAmount")]
        public decimal VatAmount { get; set; }

        /// <summary>
        /// vatAmount, vatCategory and vatExemptionCategory appear only when their Specified flag is
        /// set true, by the caller or by the serializer on read.
        /// </summary>
        [XmlIgnore]
        public bool VatAmountSpecified { get; set; }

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
