/*
 * Root ExpensesClassificationsDoc element in the expenses namespace; each list entry becomes one
 * expensesInvoiceClassification element with no wrapper, and a null list writes none.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
    [Serializable]
    [XmlType(Namespace = ExpensesClassificationsDoc.Namespace)]
    [XmlRoot(ElementName = "ExpensesClassificationsDoc", Namespace = ExpensesClassificationsDoc.Namespace)]
    public class ExpensesClassificationsDoc
    {
        /// <summary>
        /// Same value as ExpenseClassification.Namespace.
        /// </summary>
        public const string Namespace = "https://www.aade.gr/myDATA/expensesClassificaton/v1.0";

        [XmlElement(ElementName = "expensesInvoiceClassification")]
        public List<ExpensesInvoiceClassification> ExpensesInvoiceClassifications { get; set; }

    }
}
