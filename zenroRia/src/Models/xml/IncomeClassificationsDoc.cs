/*
 * Root IncomeClassificationsDoc element in the income namespace, holding one
 * incomeInvoiceClassification element per list entry with no wrapper element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [Serializable]
    [XmlType(Namespace = IncomeClassificationsDoc.Namespace)]
    [XmlRoot(ElementName = "IncomeClassificationsDoc", Namespace = IncomeClassificationsDoc.Namespace)]
    public class IncomeClassificationsDoc
    {
        /// <summary>
        /// Differs from the expenses namespace only in the income segment of the path.
        /// </summary>
        public const string Namespace = "https://www.aade.gr/myDATA/incomeClassificaton/v1.0";

        [XmlElement(ElementName = "incomeInvoiceClassification")]
        public List<IncomeInvoiceClassification> IncomeInvoiceClassifications { get; set; }

    }
}
