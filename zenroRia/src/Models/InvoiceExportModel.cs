/*
 * Flat row of invoice fields, each labelled in Greek through Display, shaped for export. It has
 * the same columns as InvoiceGridViewModel plus CounterPartName and CounterPartVAT. Unlike the
 * entity models, it has no Key attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace zenroRia.Models
{
    public class InvoiceExportModel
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

        [Display(Name = "Επωνυμία Αντισυμβαλλόμενου")]
        public string CounterPartName { get; set; }
        [Display(Name = "ΑΦΜ Αντισυμβαλλόμενου")]
        public string CounterPartVAT { get; set; }

        [Display(Name = "Κίνηση Mydata")]
        public string InvoiceType { get; set; }

        [Display(Name = "Τύπος")]
        public bool Expence { get; set; }

        /// <summary>
        /// Status is the MyDataStatus enum, not a string, so its shown text depends on how the
        /// consumer formats the enum.
        /// </summary>
        [Display(Name = "Κατάσταση")]
        public MyDataStatus Status { get; set; }

        /// <summary>
        /// CorrelatedMark is a non-nullable long, so a missing correlation can only be represented
        /// as 0.
        /// </summary>
        [Display(Name = "Συσχετιζόμενο")]
        public long CorrelatedMark { get; set; }

        [Display(Name = "Πάροχος")]
        public bool isProvider { get; set; }

        [Display(Name = "Σύνολο")]
        public decimal InvoiceSum { get; set; }
    }
}
