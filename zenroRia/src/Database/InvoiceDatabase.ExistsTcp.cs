using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase: IInvoiceRepository
    {
        /// <summary>
        /// Finds the stored invoice matching a local accounting record by its company and record
        /// fields. Returns null when no company has this legacy id, when nothing matches, or when
        /// the query throws.
        /// </summary>
        public InvoiceModel? IsInvoiceInDatabaseTCP(int companyId, int System, DateTime Date, int Kinisi, string Parast, int Katax, DateTime ReceivedDate)
        {
            InvoiceContext context = new InvoiceContext();
            try
            {
                // The caller passes the legacy company id, so it is mapped to the internal id
                // first; zero means no company was found.
                int actualCompanyId = context.Companies.Where(c => c.LegacyId == companyId).Select(c => c.Id).FirstOrDefault();
                if(actualCompanyId == 0)
                {
                    return null;
                }
                // Every related collection is loaded eagerly so the returned invoice can be read
                // or compared without more queries.
                InvoiceModel? invoice = context.Invoices.Include(x => x.Issuer).Include(x => x.CounterPart).Include(x => x.Errors).Include(x => x.LogEvents)
                           .Include(x => x.TotalTaxes).Include(x => x.Details).Include(x => x.PaymentMethods)
                           .Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData)
                           .Include(x => x.otherDeliveryNoteHeader)
                           .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                           .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                           .Include(x => x.otherTransportDetails)
                           .Include(x => x.multipleConnectedMarks)
                           .Include(x => x.PublishDetails)
                           .Where(i => i.CompanyId == actualCompanyId && i.System == System && i.Date == Date && i.Kinisi == Kinisi && i.Parast == Parast && i.Katax == Katax && i.ReceivedDate == ReceivedDate)
                           .FirstOrDefault();
                return invoice;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
