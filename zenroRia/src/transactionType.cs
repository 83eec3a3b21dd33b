using System.ComponentModel;

namespace zenroRia
{    public enum transactionType
    {
        /// <summary>
        /// Descriptions give the display label; members keep their declared order, from sale as 0
        /// to prePayment as 9.
        /// </summary>
        [Description("Πώληση")]
        sale,
        [Description("Επιστροφή")]
        refund,
        [Description("Προέγριση")]
        preAuth,
        /// <summary>
        /// Completion of an earlier preAuth transaction.
        /// </summary>
        [Description("Ολοκλήρωση Προέγριση")]
        preAuthCompletion,
        [Description("Mail Order")]
        MailOrder,
        [Description("Πληρωμή μετρητών")]
        CashAdvance,
        [Description("Πληρωμή κάρτας")]
        cardPayment,
        [Description("Πληρωμή λογαριασμού")]
        billPayment,
        [Description("Λοιπές πληρωμές")]
        otherPayment,
        [Description("Προπληρωμή")]
        prePayment,
    }
}
