/*
 * Nests the Epay enums inside one class. The request and response models in this namespace hold
 * such values in int? or int fields, not in these enum types.
 */
namespace zenroRia.Models.Epay
{
    public class EnumsEpay
    {


        /// <summary>
        /// The values start at 1, so an int of 0 matches no member.
        /// </summary>
        public enum IntentStatus
        {
            PENDING = 1,
            SENT = 2,
            COMPLETED = 3,
        }

        /// <summary>
        /// Also starts at 1, running to MAX_TRANSACTIONS = 7.
        /// </summary>
        public enum IntentResult
        {
            APPROVED = 1,
            DECLINED = 2,
            CANCELLED = 3,
            FAILED = 4,
            UNKNOWN = 5,
            BUSY = 6,
            MAX_TRANSACTIONS = 7,
        }

        /// <summary>
        /// The members have no explicit values, so sale is 0 and PrePayment is 9; reordering the
        /// members changes their numbers.
        /// </summary>
        public enum TransactionType
        {
            sale,
            refund,
            PreAuthorisation,
            PreAuthorisationCompletion,
            MailOrder_TelephoneOrder,
            CashAdvance,
            CardPayment,
            BillPayment,
            OtherPayment,
            PrePayment
        }

        //cardPayment=0, iris =1
        public enum PaymentType
        {
            CARD_PAYMENT,
            IRIS
        }

        /// <summary>
        /// The values are explicit and start at 1, so 0 matches no member.
        /// </summary>
        public enum OriginalIdentifierType
        { INTENTID=1, TRANSACTIONID=2}
    }
}
