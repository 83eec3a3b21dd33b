using zenroRia.Database;
using zenroRia.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace zenroRia.IRepositories
{
    /// <summary>
    /// Invoice data access for one or all companies. Optional date and year arguments narrow the
    /// result when given.
    /// </summary>
    public interface IInvoiceRepository
    {
        InvoiceModel GetInvoiceDetails(long invoiceId);
        InvoiceModel GetInvoiceLogEventsTriton(long invoiceId);
        InvoiceModel GetInvoiceLogEvents(long invoiceId, int companyId);
        void SaveInvoice(InvoiceModel invoice);
        Task SaveInvoiceAsync(InvoiceModel invoice);
        void SaveInvoices(List<InvoiceModel> invoices);
        /// <summary>
        /// Takes a context from the caller, so the update joins that context's unit of work.
        /// </summary>
        Task UpdateInvoiceTCPAsync(InvoiceModel invoice,InvoiceContext contex);
        void UpdateInvoice(InvoiceModel invoice);
        void UpdateInvoice(InvoiceModel updatedInvoice, InvoiceModel oldInvoice);
        void UpdateInvoices(List<InvoiceModel> invoices);
        void DeleteInvoice(InvoiceModel invoice);
        void DeleteInvoices(List<InvoiceModel> invoices);
        List<InvoiceModel> GetAllInvoices(int? year);
        /// <summary>
        /// Returns invoices of the year after skipping the given number of rows, for batched
        /// reading.
        /// </summary>
        List<InvoiceModel> GetAllSkipInvoices(int? year,int skip);
        int GetAllInvoicesSum(int? year);
        int GetInvoicesSum(int companyId, DateTime? from, DateTime? till, int? year);
        int GetInvoicesTritonSum(int companyId, DateTime? from, DateTime? till, int? year);
        int GetIncomingSum(int companyId, DateTime? from, DateTime? till, int? year);
        List<InvoiceModel> GetInvoicesByCompany(int companyId, DateTime? from, DateTime? till, int? year);
        List<InvoiceModel> GetInvoicesByTriton(int companyId, DateTime? from, DateTime? till, int? year);
        /// <summary>
        /// Paged grid rows; page selects which slice of the company's invoices is returned.
        /// </summary>
        List<InvoiceGridViewModel> GetInvoicesByCompany(int companyId, int page, DateTime? from, DateTime? till, int? year);
        List<InvoiceGridViewModel> GetAllInvoicesByCompany(int companyId, DateTime? from = null, DateTime? till = null);
        List<InvoiceExportModel> GetAllInvoiceExportByCompany(int companyId, DateTime? from = null, DateTime? till = null);
        List<InvoiceGridViewModelTriton> GetAllInvoicesTritonByCompany(int companyId, DateTime? from = null, DateTime? till = null);
        List<InvoiceGridViewModelTriton> GetInvoicesByTriton(int companyId, int page, DateTime? from, DateTime? till, int? year);
        List<InvoiceModel> GetInvoicesPreviewByCompany(int companyId, DateTime? from, DateTime? till, int? year);
        List<InvoiceModel> GetSelectedInvoices(List<long> ids);
        /// <summary>
        /// The three flags further narrow the status query for correlated, classification and
        /// provider invoices.
        /// </summary>
        List<InvoiceModel> GetInvoicesByStatus(int companyId, MyDataStatus status, bool correlated, bool match, bool provider);
        List<InvoiceModel> GetTransInvoices(int companyId);
        List<InvoiceModel> GetInvoicesToCompare(int companyId, DateTime? from, DateTime? till);
        InvoiceModel GetLastInvoiceByStatus(int companyId, MyDataStatus status);
        InvoiceModel GetInvoiceById(long Id);
        InvoiceModel GetInvoiceByMark(long Mark);
        InvoiceModel GetInvoiceByExternalSystemId(string extSystemId);
        /// <summary>
        /// Identifies an invoice by the accounting system's record fields plus counterpart VAT
        /// number and date.
        /// </summary>
        InvoiceModel GetInvoiceByLocalParams(int companyId, short system, short kinisi, string parast, short katax, string CounterpartVat, DateTime date);
        /// <summary>
        /// Identifies an invoice by its MyData number, series and type plus counterpart and date.
        /// </summary>
        InvoiceModel GetInvoiceByMyDataParams(int companyId, short system, string number, string series, string invoiceType, string CounterpartVat, DateTime date);
        InvoiceModel GetCorrelatedInvoice(int companyId, long mark);
        /// <summary>
        /// Returns null when no match exists, including when the legacy company id is unknown.
        /// </summary>
        InvoiceModel? IsInvoiceInDatabaseTCP(int companyId, int System, DateTime Date, int Kinisi, string Parast, int Katax, DateTime ReceivedDate);
        List<InvoiceModel> GetInvoicesStatistika(DateTime from, DateTime till, int companyId);
        void SaveLogEvent(int companyId, string eventTitle, string details);
        List<InvoiceModel> GetTodayLast30Invoices(int companyId);
    }
}
