using System.ComponentModel;

namespace zenroRia
{
    /// <summary>
    /// Values appear to be stored as integers, so existing members must keep their numbers.
    /// </summary>
    public enum MyDataStatus
    {
        [Description("Άγνωστη")]
        Undefined,
        [Description("Παραλαβή eData")]
        ReceivedLegacy,
        [Description("Αποστολή στο MyData")]
        SentToMyData,
        [Description("Αποστολή ακύρωσης στο MyData")]
        SentCancelation,
        [Description("Επιτυχία MyData")]
        OkMyData,
        [Description("Αποτυχία MyData")]
        ErrorFromMyData,
        [Description("Σφάλμα παραλαβής")]
        ErrorFromLegacy,
        [Description("Ακύρωση MyData")]
        DeletedFromMyData,
        [Description("Σφάλμα σύνδεσης")]
        ConnectionError,
        [Description("Τεχνικό σφάλμα")]
        TechnicalError,
        [Description("Προς επαναποστολή")]
        CanBeResent,
        [Description("Συγχρονισμός από eData")]
        FromLegacyToSync,
        [Description("Παραλαβή διαβιβασμένων")]
        RecievedTransmitted,
        [Description("Ασυμφωνία")]
        Conflict,
        [Description("Προς δημιουργία")]
        ToBeCreated,
        [Description("Προς διαγραφή")]
        ToBeDeleted,
        /// <summary>
        /// Set to 100 so the classification states form a separate range; the following members
        /// take 101, 102 and so on.
        /// </summary>
        [Description("Θέλει χαρακτηρισμό")]
        NeedsMatch = 100,
        [Description("Παραστατικό 3ων")]
        RecievedFromOthers,
        [Description("Αποστολή χαρακτηρισμού")]
        SentMatch,
        [Description("Επιτυχία χαρακτηρισμού")]
        OkMatch,
        [Description("Αποτυχία χαρακτηρισμού")]
        ErrorMatch,
        [Description("Ακύρωση χαρακτηρισμού")]
        DeletedMatch,
        [Description("Χειροκίνητη ακύρωση")]
        DeleteManual,
        /// <summary>
        /// Marks a failed PDF upload to the provider, separate from the MyData result.
        /// </summary>
        [Description("Απέτυχε η μεταφόρτωση pdf (Πάροχο)")]
        ErrorUploadPdfToProvider,
        [Description("Αναμονή Πληρωμής")]
        AwaitingPayment,
        [Description("Απόρυψη Πληρωμής")]
        FailedPayment,
    }
}
