/*
 * Models a payment method XML element in the invoice namespace shared with RequestedDoc. It holds
 * type, amount, info, tip, transaction id, tid, a provider signature and an ECR token. A static
 * helper turns a method number into its display label.
 */
namespace zenroRia.Models.xml
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.aade.gr/myDATA/invoice/v1.0")]
    public class PaymentMethod
    {
        [System.Xml.Serialization.XmlElementAttribute("type", IsNullable = false)]
        public PaymentMethodType PaymentMethodType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("amount", IsNullable = false)]
        public decimal Amount { get; set; }

        /// <summary>
        /// Info is written as paymentMethodInfo; XmlSerializer omits null strings such as this one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("paymentMethodInfo")]
        public string Info { get; set; }

        /// <summary>
        /// tipAmount is a non-nullable decimal, so this element is always written, as 0 when no tip
        /// is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tipAmount")]
        public decimal tipAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("transactionId")]
        public string transactionId { get; set; }

        [XmlElement(ElementName = "tid")]
        public string tid { get; set; }

        [XmlElement(ElementName = "ProvidersSignature")]
        public ProvidersSignature ProvidersSignature { get; set; }

        [XmlElement(ElementName = "ECRToken")]
        public ECRToken ECRToken { get; set; }



        /// <summary>
        /// Maps 1 to 8 to a label that starts with the same number; for example, 3 gives
        /// "3-Μετρητά". Any other number, such as 0 or 9, falls through every branch and returns
        /// null.
        /// </summary>
        public static string getPaymentMethod(int number)
        {
            var paymentMethod = default(string);
            if (number == 1)
            {
                paymentMethod = "1-Επαγγ.Λογαρ.Πληρωμών Ημεδαπής";
            }
            else if (number == 2)
            {
                paymentMethod = "2-Επαγγ.Λογαρ.Πληρωμών Αλλοδαπής";
            }
            else if (number == 3)
            {
                paymentMethod = "3-Μετρητά";
            }
            else if (number == 4)
            {
                paymentMethod = "4-Επιταγή";
            }
            else if (number == 5)
            {
                paymentMethod = "5-Επί Πιστώσει";
            }
            else if (number == 6)
            {
                paymentMethod = "6-Web Banking";
            }
            else if (number == 7)
            {
                paymentMethod = "7-POS/e-POS";
            }
            else if (number == 8)
            {
                paymentMethod = "8-Άμεσες Πληρωμές IRIS";
            }
            return paymentMethod;
        }
    }

}
