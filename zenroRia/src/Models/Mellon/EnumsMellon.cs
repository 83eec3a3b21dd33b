/*
 * Groups three enums: transaction type, intent result and intent status. The result and status
 * members start at 1.
 */
namespace zenroRia.Models.Mellon
{
    public class EnumsMellon
    {
        /// <summary>
        /// No explicit values are given, so sale is 0 and PrePayment is 9.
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

        /// <summary>
        /// No member is 0, so default(IntentResult) matches no named value.
        /// </summary>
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
    }
}
