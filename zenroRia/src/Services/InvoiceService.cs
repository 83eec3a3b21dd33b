/*
 * Gives the window one entry point to stored invoices, their totals and their log events. Every
 * method forwards its arguments unchanged to the IInvoiceRepository passed to the constructor.
 * Nothing here adds caching, checks or error handling, so nulls, empty lists and exceptions from
 * the repository reach the caller as they are. The date-range overloads always pass null for the
 * repository's last parameter. Only updateLogEvent does work of its own, changing the invoice in
 * memory before handing it back.
 */
using zenroRia.IRepositories;
using zenroRia.Models;

namespace zenroRia.Services
{
    /// <summary>
    /// The invoices of the window: what is stored goes through the repository; the exchanges with
    /// the accounting program, myDATA and the provider are in the other parts of this class.
    /// </summary>
    public partial class InvoiceService
    {
        /// <summary>
        /// Set once in the constructor and never replaced in the shown code; a null repository is
        /// not rejected here and fails only at the first call.
        /// </summary>
        private IInvoiceRepository _repository;

        public InvoiceService(IInvoiceRepository repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// The paged overload returns grid rows for one page. The overload below takes the same
        /// filter with no page and returns full InvoiceModel objects.
        /// </summary>
        public List<InvoiceGridViewModel> GetInvoicesByCompany(int companyId, int page, DateTime? from, DateTime? till)
        {
            return _repository.GetInvoicesByCompany(companyId, page, from, till, null);
        }

        public List<InvoiceModel> GetInvoicesByCompany(int companyId, DateTime? from, DateTime? till)
        {
            return _repository.GetInvoicesByCompany(companyId, from, till, null);
        }

        public List<InvoiceGridViewModelTriton> GetInvoicesByTriton(int companyId, int page, DateTime? from, DateTime? till)
        {
            return _repository.GetInvoicesByTriton(companyId, page, from, till, null);
        }

        /// <summary>
        /// Takes a long id but narrows it with an unchecked cast, so an id outside int range wraps
        /// to a different int before the query. The paged overload above takes an int directly.
        /// </summary>
        public List<InvoiceModel> GetInvoicesByTriton(long companyId, DateTime? from, DateTime? till)
        {
            return _repository.GetInvoicesByTriton((int)companyId, from, till, null);
        }

        public int GetInvoicesSum(int companyId, DateTime? from, DateTime? till)
        {
            return _repository.GetInvoicesSum(companyId, from, till, null);
        }

        public int GetIncomingSum(int companyId, DateTime? from, DateTime? till)
        {
            return _repository.GetIncomingSum(companyId, from, till, null);
        }

        public List<InvoiceModel> GetTodayLast30Invoices(int companyId)
        {
            return _repository.GetTodayLast30Invoices(companyId);
        }

        public List<InvoiceModel> GetInvoicesStatistika(DateTime from, DateTime till, int companyId)
        {
            return _repository.GetInvoicesStatistika(from, till, companyId);
        }

        public InvoiceModel GetInvoiceDetails(long invoiceId)
        {
            return _repository.GetInvoiceDetails(invoiceId);
        }

        public InvoiceModel GetInvoiceLogEvents(long invoiceId, int companyId)
        {
            return _repository.GetInvoiceLogEvents(invoiceId, companyId);
        }

        public InvoiceModel GetInvoiceLogEventsTriton(long invoiceId)
        {
            return _repository.GetInvoiceLogEventsTriton(invoiceId);
        }

        public List<InvoiceModel> GetSelectedInvoices(List<long> ids)
        {
            return _repository.GetSelectedInvoices(ids);
        }

        public InvoiceModel GetCorrelatedInvoice(int companyId, long mark)
        {
            return _repository.GetCorrelatedInvoice(companyId, mark);
        }

        public InvoiceModel GetInvoiceByExternalSystemId(string externalSystemId)
        {
            return _repository.GetInvoiceByExternalSystemId(externalSystemId);
        }

        public List<InvoiceExportModel> GetAllInvoiceExportByCompany(int companyId, DateTime? from, DateTime? till)
        {
            return _repository.GetAllInvoiceExportByCompany(companyId, from, till);
        }

        public List<InvoiceGridViewModelTriton> GetAllInvoicesTritonByCompany(int companyId, DateTime? from, DateTime? till)
        {
            return _repository.GetAllInvoicesTritonByCompany(companyId, from, till);
        }

        public List<InvoiceModel> GetAllInvoices(int? year = null)
        {
            return _repository.GetAllInvoices(year);
        }

        public void DeleteInvoice(InvoiceModel invoice)
        {
            _repository.DeleteInvoice(invoice);
        }

        public void DeleteInvoices(List<InvoiceModel> invoices)
        {
            _repository.DeleteInvoices(invoices);
        }

        public void SaveInvoices(List<InvoiceModel> invoices)
        {
            _repository.SaveInvoices(invoices);
        }

        public void UpdateInvoice(InvoiceModel invoice)
        {
            _repository.UpdateInvoice(invoice);
        }

        /// <summary>
        /// Hands the repository both the new and the previous state, unlike the one-argument
        /// overload above.
        /// </summary>
        public void UpdateInvoice(InvoiceModel updatedInvoice, InvoiceModel oldInvoice)
        {
            _repository.UpdateInvoice(updatedInvoice, oldInvoice);
        }

        public void UpdateInvoices(List<InvoiceModel> invoices)
        {
            _repository.UpdateInvoices(invoices);
        }

        public void SaveLogEvent(int companyId, string eventTitle, string details)
        {
            _repository.SaveLogEvent(companyId, eventTitle, details);
        }

        /// <summary>
        /// Adds a log event to the invoice's own log and stores it.
        /// </summary>
        public void updateLogEvent(int companyId, InvoiceModel invoice, string eventTitle, string details)
        {
            // A null log list is replaced with an empty one first, so the Add below cannot throw
            // on an invoice loaded without its events.
            invoice.LogEvents ??= new List<LogEventModel>();
            // Stamped with local time and tied to its invoice through InvoiceModelId; for example,
            // an invoice with Id 42 gets an event whose InvoiceModelId is 42.
            invoice.LogEvents.Add(new LogEventModel(DateTime.Now, eventTitle, details, companyId) { InvoiceModelId = invoice.Id });
            // Stores the event by updating the whole invoice rather than through SaveLogEvent,
            // which takes only a company id and so cannot attach the event to an invoice.
            _repository.UpdateInvoice(invoice);
        }
    }
}
