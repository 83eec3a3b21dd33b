/*
 * Reads one company's invoices through a new InvoiceContext on each call and returns them as a
 * list. Each invoice comes with the same large set of related records already loaded: parties,
 * errors, taxes, details, delivery and transport data and more. One method filters by status and
 * three flags; the other by a single fixed status.
 */
using zenroRia.IRepositories;
using zenroRia.Models;
using MySqlConnector;
using Microsoft.EntityFrameworkCore;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        /// <summary>
        /// All five conditions must match exactly. With no matching rows, ToList gives an empty
        /// list, not null.
        /// </summary>
        public List<InvoiceModel> GetInvoicesByStatus(int companyId, MyDataStatus status, bool correlated, bool match, bool provider)
        {
            InvoiceContext context = new InvoiceContext();
            // ThenInclude loads each correlated entity's entityData. Both delivery addresses are
            // loaded through their own Include paths. ToList runs the query here, so callers get
            // fully loaded invoices.
            List<InvoiceModel> list = context.Invoices.Include(x => x.Issuer)
                .Include(x => x.CounterPart)
                .Include(x => x.Errors)
                .Include(x => x.LogEvents)
                .Include(x => x.TotalTaxes)
                .Include(x => x.Details)
                .Include(x => x.PaymentMethods)
                .Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData)
                .Include(x => x.otherDeliveryNoteHeader)
                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                .Include(x => x.otherTransportDetails)
                .Include(x => x.multipleConnectedMarks)
                .Include(x => x.PublishDetails)
                .Where(x => x.CompanyId == companyId && x.Status == status && x.HasCorrelated == correlated && x.HasMatch == match && x.isProvider == provider).ToList();

            return list;
        }
        
        public List<InvoiceModel> GetTransInvoices(int companyId)
        {
            InvoiceContext context = new InvoiceContext();
            // Uses the same include set as GetInvoicesByStatus, so a change to what is loaded must
            // be made in both. The flags are not filtered here.
            List<InvoiceModel> list = context.Invoices.Include(x => x.Issuer)
                .Include(x => x.CounterPart)
                .Include(x => x.Errors)
                .Include(x => x.LogEvents)
                .Include(x => x.TotalTaxes)
                .Include(x => x.Details)
                .Include(x => x.PaymentMethods)
                .Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData)
                .Include(x => x.otherDeliveryNoteHeader)
                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                .Include(x => x.otherTransportDetails)
                .Include(x => x.multipleConnectedMarks)
                .Include(x => x.PublishDetails).Where(x => x.CompanyId == companyId && x.Status == MyDataStatus.RecievedTransmitted).ToList();

            return list;
        }
    }
}
