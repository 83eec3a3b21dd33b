/*
 * Reads one company's invoices for two uses: a full export list and a paged grid. Each method
 * opens its own InvoiceContext, filters by company and by optional inclusive date bounds, and
 * projects rows newest-first by Id into flat view models. The queries run untracked, and the
 * invoice totals are summed from the details inside the projection. The two methods differ in
 * which statuses they leave out and in how they compute the total.
 */
using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;
using System.Transactions;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        public List<InvoiceExportModel> GetAllInvoiceExportByCompany(int companyId, DateTime? from = null, DateTime? till = null)
        {
            var context = new InvoiceContext();

            var query = context.Invoices
                   .AsNoTracking()
                   .Include(x => x.CounterPart)
                    .Where(x => x.CompanyId == companyId);

            // A null bound leaves that side of the date range open.
            if (from != null)
            {
                query = query.Where(x => x.Date >= from);
            }

            if (till != null)
            {
                query = query.Where(x => x.Date <= till);
            }

            // Invoices with the RecievedFromOthers status are always left out of the export,
            // whatever the dates.
            query = query.Where(x => !x.Status.Equals(MyDataStatus.RecievedFromOthers));

            // InvoiceSum here is only net plus VAT over the details, unlike the grid total, which
            // also adds other taxes and stamp duty and subtracts amounts.
            var invoices = query
                    .OrderByDescending(x => x.Id)
                    .Select(x => new InvoiceExportModel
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
                        CounterPartName = x.CounterPart.Name,
                        CounterPartVAT = x.CounterPart.VatNumber
                    }).ToList(); ;


            context.Dispose();
            return invoices;
        }

        public List<InvoiceGridViewModel> GetInvoicesByCompany(int companyId, int page, DateTime? from = null, DateTime? till = null, int? year = null)
        {
            var context = new InvoiceContext();
            var pageSize = 100;
            // Pages start at 1. For example, page 3 skips 200 rows and then takes the next 100.
            var skip = (page - 1) * pageSize;
            var query = context.Invoices
                    .AsNoTracking()
                     .Where(x => x.CompanyId == companyId);

            if (from != null)
            {
                query = query.Where(x => x.Date >= from);
            }

            if (till != null)
            {
                query = query.Where(x => x.Date <= till);
            }

            // When a year is given, the RecievedFromOthers exclusion is not applied, so received
            // invoices appear too. The year filter also stacks with any from and till bounds.
            if (year != null)
            {
                query = query.Where(x => x.Date.Year == year);
            }
            else
            {
                query = query.Where(x => !x.Status.Equals(MyDataStatus.RecievedFromOthers));
            }

            // The ordering comes before Skip and Take so that pages follow a fixed order. As an
            // example of the total, net 100, VAT 24 and stamp 2 with 20 withheld and 5 in
            // deductions gives 101.
            var invoices = query
                    .OrderByDescending(x => x.Id)
                    .Skip(skip)
                    .Take(pageSize)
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
                        InvoiceSum = x.Details.Sum(d => d.NetValue + d.VatAmount + d.OtherTaxesAmount + d.StampDutyAmount) - x.Details.Sum(d => d.WithHeldAmount) - x.TotalDeductionsAmount
                    }).ToList();
            context.Dispose();
            return invoices;
        }
    }
}
