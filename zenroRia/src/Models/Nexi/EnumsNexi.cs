/*
 * Repeats the Mellon enums for transaction type, intent result and intent status. It also adds a
 * payment type and an original-identifier type.
 */
namespace zenroRia.Models.Nexi
{
    public class EnumsNexi
    {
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
        public enum IntentResult
        {
            APPROVED = 1,
            DECLINED,
            CANCELLED,
            FAILED,
            UNKNOWN,
            BUSY,
            MAX_TRANSACTIONS
        }
        public enum IntentStatus
        {
            PENDING = 1,
            SENT,
            COMPLETED
        }
        /// <summary>
        /// No explicit values are given, so CARD_PAYMENT is 0 and IRIS is 1.
        /// </summary>
        public enum PaymentType
        {
            CARD_PAYMENT,
            IRIS
        }

        /// <summary>
        /// Starts at 1, so a zero value matches neither member.
        /// </summary>
        public enum OriginalIdentifierType
        {
            INTENTID = 1,
            TRANSACTIONID = 2
        }
    }
}
