/*
 * Groups lists of companies, invoices and log events; each list stays null until assigned.
 */
namespace zenroRia.Models
{
    public class BackupModel
    {
        public List<CompanyModel> Companies { get; set; }

        public List<InvoiceModel> Invoices { get; set; }

        public List<LogEventModel> LogEvents { get; set; }
    }
}
