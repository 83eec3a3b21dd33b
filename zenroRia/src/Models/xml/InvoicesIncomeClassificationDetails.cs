/*
 * Per-line income classification: a line number string plus a list of entries with type, category
 * and amount, repeated without a wrapper element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [Serializable]
    public class InvoicesIncomeClassificationDetails
    {
        [XmlElement(ElementName = "lineNumber")]
        public string LineNumber { get; set; }

        [XmlElement(ElementName = "incomeClassificationDetailData")]
        public List<IncomeClassificationDetailData> IncomeClassificationData { get; set; }

    }
    /// <summary>
    /// Has no VAT fields and no Specified flags, so amount is always written, as 0 when unset.
    /// </summary>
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
