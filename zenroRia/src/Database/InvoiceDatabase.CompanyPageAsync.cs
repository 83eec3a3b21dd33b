/*
 * Returns one company's invoices, newest Id first, leaving out those whose status is
 * RecievedFromOthers, with their related entities loaded. Without a year it reads one 100-row page
 * from the given date range. With a year it fills in any missing bound from that year and returns
 * every matching invoice, ignoring the page.
 */
using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;
using Mysqlx.Crud;
using System.Data;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        public async Task<List<InvoiceModel>> GetInvoicesByCompanyAsync(int companyId, int page, DateTime? from = null, DateTime? till = null, int? year = null)
        {
            // The context is created for this single call and disposed when the method returns.
            using (InvoiceContext inv = new InvoiceContext())
            {
                var result = inv.Invoices.AsQueryable();
                int pagination = 100;
                // For example, page 3 skips 200 rows and returns rows 201 to 300 of the
                // Id-descending order.
                int skip = (page - 1) * pagination;
                if (!year.HasValue)
                {
                    if (page == 1)
                    {
                        // Take is applied before the Includes, so related rows are loaded only for
                        // the 100 invoices returned.
                        result = result.Where(x => x.CompanyId == companyId && x.Date >= from && x.Date <= till && !x.Status.Equals(MyDataStatus.RecievedFromOthers))
                        .OrderByDescending(x => x.Id).Take(pagination).Include(x => x.Issuer).Include(x => x.CounterPart).Include(x => x.LogEvents).Include(x => x.TotalTaxes).Include(x => x.Details).Include(x => x.PaymentMethods).Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData).Include(x => x.otherDeliveryNoteHeader).Include(x => x.otherDeliveryNoteHeader.loadingAddress).Include(x => x.otherDeliveryNoteHeader.deliveryAddress).Include(x => x.otherTransportDetails).Include(x => x.multipleConnectedMarks).Include(x => x.PublishDetails).Include(x=>x.Errors);
                        return await result.ToListAsync();
                    }
                    else if (page > 1)
                    {
                        result = result.Where(x => x.CompanyId == companyId && x.Date >= from && x.Date <= till && !x.Status.Equals(MyDataStatus.RecievedFromOthers))
                        .OrderByDescending(x => x.Id).Skip(skip).Take(pagination).Include(x => x.Issuer).Include(x => x.CounterPart).Include(x => x.LogEvents).Include(x => x.TotalTaxes).Include(x => x.Details).Include(x => x.PaymentMethods).Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData).Include(x => x.otherDeliveryNoteHeader).Include(x => x.otherDeliveryNoteHeader.loadingAddress).Include(x => x.otherDeliveryNoteHeader.deliveryAddress).Include(x => x.otherTransportDetails).Include(x => x.multipleConnectedMarks).Include(x => x.PublishDetails).Include(x => x.Errors);
                        return await result.ToListAsync();

                    }


                }
                else
                {

                    // A bound the caller supplied is kept; only null bounds are replaced by the
                    // year's limits.
                    from ??= new DateTime(year.Value, 1, 1);
                    // One tick before the next January 1st, so an invoice dated on the last
                    // instant of the year still passes the inclusive test below.
                    till ??= new DateTime(year.Value, 1, 1).AddYears(1).AddTicks(-1);

                    result = result.Where(x => x.CompanyId == companyId && x.Date >= from && x.Date <= till && !x.Status.Equals(MyDataStatus.RecievedFromOthers)).OrderByDescending(x => x.Id);

                    // Each Load runs its own query over the same filtered set, and the context
                    // keeps the results. When the final ToListAsync returns those same invoices,
                    // EF Core links them to the related entities already loaded.
                    result.Include(x => x.Issuer).Load();
                    result.Include(x => x.CounterPart).Load();
                    result.Include(x => x.Errors).Load();
                    result.Include(x => x.LogEvents).Load();
                    result.Include(x => x.TotalTaxes).Load();
                    result.Include(x => x.Details).Load();
                    result.Include(x => x.PaymentMethods).Load();
                    result.Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData).Load();

                    result.Include(x => x.otherDeliveryNoteHeader).Load();
                    result.Include(x => x.otherDeliveryNoteHeader.loadingAddress).Load();
                    result.Include(x => x.otherDeliveryNoteHeader.deliveryAddress).Load();
                    result.Include(x => x.otherTransportDetails).Load();
                    result.Include(x => x.multipleConnectedMarks).Load();
                    result.Include(x => x.PublishDetails).Load();
                }
                return await result.ToListAsync();
            }
        }
    }
}
