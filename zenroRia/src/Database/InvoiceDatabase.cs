/*
 * Reads and deletes invoice records through Entity Framework Core, and each method opens its own
 * InvoiceContext rather than sharing one. The read methods load an invoice with the same set of
 * related data: issuer, counterpart, errors, log events, taxes, payment methods, correlated
 * entities with their data, the delivery note header with both addresses, transport details,
 * connected marks, publish details and details. Invoices returned by the reads can be passed to
 * the delete methods, which attach them to yet another new context before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        private InvoiceContext _context;

        /// <summary>
        /// Returns the invoices whose Id is in ids, with the full graph of related data. Contains
        /// becomes a SQL IN filter, so an empty list yields an empty result, an id listed twice
        /// still returns its invoice once, and ids with no match are skipped. Without an OrderBy
        /// the result order need not follow ids.
        /// </summary>
        public List<InvoiceModel> GetSelectedInvoices(List<long> ids)
        {
            InvoiceContext context = new InvoiceContext();

            // The query is tracked, so the results stay attached to this method's own context.
            // ThenInclude loads entityData for each correlated entity, and the dotted Include
            // paths load the delivery note header's loading and delivery addresses.
            return context.Invoices.Include(x => x.Issuer)
                                           .Include(x => x.CounterPart)
                                           .Include(x => x.Errors)
                                           .Include(x => x.LogEvents)
                                           .Include(x => x.TotalTaxes)
                                           .Include(x => x.PaymentMethods)
                                           .Include(x => x.otherCorrelatedEntities)
                                           .ThenInclude(xi => xi.entityData)
                                           .Include(x => x.otherDeliveryNoteHeader)
                                           .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                                           .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                                           .Include(x => x.otherTransportDetails)
                                           .Include(x => x.multipleConnectedMarks)
                                           .Include(x => x.PublishDetails)
                                           .Include(x => x.Details)
                                            .Where(x => ids.Contains(x.Id)).ToList();
        }

        public InvoiceDatabase(InvoiceContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Removes the invoice through a fresh context. Remove attaches a detached entity and marks
        /// it Deleted, so invoices loaded with AsNoTracking can be passed in. SaveChanges sends the
        /// delete at once. The loaded errors go with it, as their foreign key has no cascade.
        /// </summary>
        public void DeleteInvoice(InvoiceModel invoice)
        {
            InvoiceContext context = new InvoiceContext();
            // A null Errors collection becomes an empty one, so an invoice without loaded errors
            // is still removed.
            context.RemoveRange(invoice.Errors ?? []);
            context.Remove(invoice);
            // Both removals reach the database in this one SaveChanges, which EF Core runs in a
            // single transaction when the provider supports it.
            context.SaveChanges();
        }

        /// <summary>
        /// Same as DeleteInvoice, errors included, but all invoices go in one SaveChanges call. An
        /// empty list saves nothing.
        /// </summary>
        public void DeleteInvoices(List<InvoiceModel> invoices)
        {
            InvoiceContext context = new InvoiceContext();
            // The errors of every invoice are flattened into one sequence, and an invoice whose
            // Errors is null adds none.
            context.RemoveRange(invoices.SelectMany(i => i.Errors ?? []));
            context.RemoveRange(invoices);
            context.SaveChanges();
        }

        /// <summary>
        /// With a year, returns that year's invoices as tracked entities. With null, returns every
        /// invoice without tracking. Both branches include the same related data.
        /// </summary>
        public List<InvoiceModel> GetAllInvoices(int? year = null)
        {
            InvoiceContext context = new InvoiceContext();

            if (year.HasValue)
            {
                // Both bounds are inclusive. For example, 2023 gives 2023-01-01 00:00 up to the
                // last tick of 2023-12-31.
                DateTime from = new DateTime(year.Value, 1, 1);
                DateTime till = new DateTime(year.Value, 12, 31).AddTicks(TimeSpan.TicksPerDay - 1);

                // Change tracking stays on in this branch, so the loaded invoices remain attached
                // to the new context, unlike the branch without a year.
                return context.Invoices.Include(x => x.Issuer)
                                       .Include(x => x.CounterPart)
                                       .Include(x => x.Errors)
                                       .Include(x => x.LogEvents)
                                       .Include(x => x.TotalTaxes)
                                       .Include(x => x.PaymentMethods)
                                       .Include(x => x.otherCorrelatedEntities)
                                       .ThenInclude(xi => xi.entityData)
                                       .Include(x => x.otherDeliveryNoteHeader)
                                       .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                                       .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                                       .Include(x => x.otherTransportDetails)
                                       .Include(x => x.multipleConnectedMarks)
                                       .Include(x => x.PublishDetails)
                                       .Include(x => x.Details)
                                       .Where(x => x.Date >= from && x.Date <= till)
                                       .ToList();
            }
            else
            {
                // AsNoTracking skips the change tracker, so edits to these invoices are not saved
                // by this context. No-tracking queries build fresh instances, so a related entity
                // shared by two invoices may come back as separate objects.
                return context.Invoices.AsNoTracking()
                                         .Include(x => x.Issuer)
                                         .Include(x => x.CounterPart)
                                         .Include(x => x.Errors)
                                         .Include(x => x.LogEvents)
                                         .Include(x => x.TotalTaxes)
                                         .Include(x => x.PaymentMethods)
                                         .Include(x => x.otherCorrelatedEntities)
                                         .ThenInclude(xi => xi.entityData)
                                         .Include(x => x.otherDeliveryNoteHeader)
                                         .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                                         .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                                         .Include(x => x.otherTransportDetails)
                                         .Include(x => x.multipleConnectedMarks)
                                         .Include(x => x.PublishDetails)
                                         .Include(x => x.Details)
                                         .ToList();
            }
        }
    }
}
