/*
 * Defines two flat row shapes for invoice grids, each column labelled in Greek through Display.
 * InvoiceGridViewModel matches InvoiceExportModel without the counterpart columns.
 * InvoiceGridViewModelTriton keeps the shared identity, date, series, number, type, status and sum
 * columns. It replaces Expence, CorrelatedMark and isProvider with IssuerVat and CancelledByMark.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace zenroRia.Models
{
    public class InvoiceGridViewModel
    {
        [Display(Name = "Κωδικός")]
        public long Id { get; set; }

        [Display(Name = "Ημερομηνία παραλαβής")]
        public DateTime ReceivedDate { get; set; }

        [Display(Name = "Τύπος κίνησης")]
        public short Kinisi { get; set; }

        [Display(Name = "Ημερομηνία παραστατικού")]
        public DateTime Date { get;set; }

        [Display(Name = "Σειρά")]
        public string InvoiceSeries { get; set; }

        [Display(Name = "Αριθμός παραστατικού")]
        public string InvoiceNumber { get; set; }

        [Display(Name = "Κίνηση Mydata")]
        public string InvoiceType { get; set; }

        [Display(Name = "Τύπος")]
        public bool Expence { get; set; }

        [Display(Name = "Κατάσταση")]
        public MyDataStatus Status { get; set; }

        [Display(Name = "Συσχετιζόμενο")]
        public long CorrelatedMark { get; set; }

        [Display(Name = "Πάροχος")]
        public bool isProvider { get; set; }

        [Display(Name = "Σύνολο")]
        public decimal InvoiceSum { get; set; }
    }

    /// <summary>
    /// This is a separate class rather than a subclass, so any column it shares with
    /// InvoiceGridViewModel must be changed in both places.
    /// </summary>
    public class InvoiceGridViewModelTriton
    {
        [Display(Name = "Κωδικός")]
        public long Id { get; set; }

        [Display(Name = "Ημερομηνία παραλαβής")]
        public DateTime ReceivedDate { get; set; }

        [Display(Name = "Τύπος κίνησης")]
        public short Kinisi { get; set; }

        [Display(Name = "Ημερομηνία παραστατικού")]
        public DateTime Date { get; set; }

        [Display(Name = "Σειρά")]
        public string InvoiceSeries { get; set; }

        [Display(Name = "Αριθμός παραστατικού")]
        public string InvoiceNumber { get; set; }

        [Display(Name = "Κίνηση Mydata")]
        public string InvoiceType { get; set; }

        /// <summary>
        /// IssuerVat is a non-nullable string here; the other shape has no issuer column at all.
        /// </summary>
        [Display(Name = "Α.Φ.Μ.")]
        public string IssuerVat { get; set; }

        [Display(Name = "Κατάσταση")]
        public MyDataStatus Status { get; set; }

        /// <summary>
        /// CancelledByMark is a non-nullable long, like CorrelatedMark in the other shape, so a
        /// missing cancelling mark can only be represented as 0.
        /// </summary>
        [Display(Name = "Ακυρώθηκε απο MARK")]
        public long CancelledByMark { get; set; }

        [Display(Name = "Σύνολο")]
        public decimal InvoiceSum { get; set; }
    }
}
