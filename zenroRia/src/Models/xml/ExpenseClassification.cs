/*
 * One expense classification in the expenses namespace; amount is always written, while id,
 * vatAmount, vatCategory and vatExemptionCategory appear only when their Specified flag is true.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [Serializable]
    [XmlType(Namespace = ExpenseClassification.Namespace)]
    public class ExpenseClassification {

        public const string Namespace = "https://www.aade.gr/myDATA/expensesClassificaton/v1.0";
        
        /// <summary>
        /// A byte, so an id outside 0 to 255 cannot be read into it.
        /// </summary>
        [XmlElement(ElementName = "id")]
        public byte SerialNumber { get; set; }

        /// <summary>
        /// Defaults to false, so the caller must set it true for id to be written; on read the
        /// serializer sets it when the element is present.
        /// </summary>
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
