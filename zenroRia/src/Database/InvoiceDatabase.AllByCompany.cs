/*
 * Two read-only queries list a company's invoices for grid display, split by status. One returns
 * only invoices with status RecievedFromOthers, and the other returns every invoice except those.
 * Both filter by company and an optional date range, sort by descending Id, and project each row
 * into a view model. Each row's InvoiceSum adds NetValue and VatAmount over its Details. The query
 * is composed before ToList, so the filters, sort and sum are sent to the database together.
 */
using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        /// <summary>
        /// Lists RecievedFromOthers invoices, with the issuer's VAT number taken through the Issuer
        /// navigation.
        /// </summary>
        public List<InvoiceGridViewModelTriton> GetAllInvoicesTritonByCompany(int companyId, DateTime? from = null, DateTime? till = null)
        {
            var context = new InvoiceContext();
            var query = context.Invoices.AsNoTracking()
                .Include(x => x.Issuer)
                .Where(x => x.CompanyId == companyId);

            // Apply date filters if provided
            if (from.HasValue)
            {
                // Both bounds are inclusive, and each is applied only when given. With neither
                // bound, every date for the company is returned.
                query = query.Where(x => x.Date >= from);
            }
            if (till.HasValue)
            {
                query = query.Where(x => x.Date <= till);
            }


                // This filter always applies, so the result is the exact complement of
                // GetAllInvoicesByCompany for the same arguments.
                query = query.Where(x => x.Status.Equals(MyDataStatus.RecievedFromOthers));

            // Execute remaining query


            return query
                .OrderByDescending(x => x.Id)
                .Select(x => new InvoiceGridViewModelTriton
                {
                    Id = x.Id,
                    ReceivedDate = x.ReceivedDate,
                    Kinisi = x.Kinisi,
                    Date = x.Date,
                    InvoiceSeries = x.InvoiceSeries,
                    InvoiceNumber = x.InvoiceNumber,
                    InvoiceType = x.InvoiceType,
                    IssuerVat = x.Issuer.VatNumber,
                    Status = x.Status,
                    CancelledByMark = x.CancelledByMark,
                    InvoiceSum = x.Details.Sum(d => (d.NetValue + d.VatAmount))
                }).ToList();
        }

        /// <summary>
        /// This method carries Expence, CorrelatedMark and isProvider instead of the issuer VAT.
        /// For example, Details with net 100 and VAT 24 and net 50 and VAT 12 give an InvoiceSum of
        /// 186.
        /// </summary>
        public List<InvoiceGridViewModel> GetAllInvoicesByCompany(int companyId, DateTime? from = null, DateTime? till = null)
        {
            var context = new InvoiceContext();
            var query = context.Invoices.AsNoTracking()
                .Where(x => x.CompanyId == companyId);

            // Apply date filters if provided
            if (from.HasValue)
            {
                query = query.Where(x => x.Date >= from);
            }
            if (till.HasValue)
            {
                query = query.Where(x => x.Date <= till);
            }
            // Excluding this status keeps any invoice from appearing in both lists.
            query = query.Where(x => !x.Status.Equals(MyDataStatus.RecievedFromOthers));

            // Execute remaining query
            return query
                .OrderByDescending(x => x.Id)
                .Select(x => new InvoiceGridViewModel
                {
                    Id = x.Id,
                    ReceivedDate = x.ReceivedDate,
                    Kinisi = x.Kinisi,
                    Date = x.Date,
                    InvoiceSeries = x.InvoiceSeries,
                    InvoiceNumber = x.InvoiceNumber,
                    InvoiceType = x.InvoiceType,
                    Expence = x.Expence,
                    Status = x.Status,
                    CorrelatedMark = x.CorrelatedMark,
                    isProvider = x.isProvider,
                    InvoiceSum = x.Details.Sum(d => d.NetValue + d.VatAmount),
                }).ToList();
        }
    }
}
