/*
 * Shapes one expense classification entry for XmlSerializer, in the namespace held by the
 * Namespace constant. Most optional elements are paired with an XmlIgnore bool named with a
 * Specified suffix. XmlSerializer writes the element only when that bool is true, and sets the
 * bool to true when it reads the element. Amount has no such switch, so it is always written, even
 * as 0.
 */
using System;
using System.Xml.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    [XmlType(Namespace = ExpenseClassificationP.Namespace)]
    public class ExpenseClassificationP
    {
        public const string Namespace = "https://www.aade.gr/myDATA/expensesClassificaton/v1.0";

        [XmlElement(ElementName = "id")]
        public byte SerialNumber { get; set; }

        [XmlIgnore]
        public bool SerialNumberSpecified { get; set; }

        [XmlElement(ElementName = "classificationType")]
        public string ClassificationType { get; set; }

        [XmlElement(ElementName = "classificationCategory")]
        public string ClassificationCategory { get; set; }

        [XmlElement(ElementName = "amount")]
        public decimal Amount { get; set; }

        [XmlElement(ElementName = "vatAmount")]
        public decimal VatAmount { get; set; }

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
