/*
 * Looks up invoices through a fresh InvoiceContext created in each method, so the methods share no
 * state and need no call order. The list and external-id lookups eager-load the invoice's related
 * records, including delivery-note addresses and correlated-entity data. The id and mark lookups
 * load only the invoice row and return null when nothing matches.
 */
using zenroRia.Database;
using zenroRia.IRepositories;
using Newtonsoft.Json.Linq;
using System.Data;
using LiveCharts.Wpf;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using zenroRia.Models;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        /// <summary>
        /// When a year is given, returns every invoice dated in that year and ignores skip. Without
        /// a year, returns at most one invoice at offset skip, so a caller pages through by raising
        /// skip one at a time.
        /// </summary>
        public List<InvoiceModel> GetAllSkipInvoices(int? year = null, int skip = 0)
        {
            InvoiceContext context = new();
            // Page size for the no-year branch, so each call returns zero or one invoice.
            int tak = 1;
            var invoices = new List<InvoiceModel>();
            DateTime from;
            DateTime till;
            if (year.HasValue)
            {
                from = new DateTime(year.Value, 01, 01);
                // Adding one day's ticks minus one moves the end to the last tick of the year's
                // final day, so invoices with a time of day on that day still pass the inclusive
                // upper bound.
                till = new DateTime(year.Value, 12, 31).AddTicks(TimeSpan.TicksPerDay - 1);
                invoices = context.Invoices.Include(x => x.PublishDetails).Include(x => x.multipleConnectedMarks).Include(x => x.otherTransportDetails).Include(x => x.Issuer).Include(x => x.CounterPart)
                .Include(x => x.Errors)
                .Include(x => x.LogEvents)
                .Include(x => x.TotalTaxes)
                .Include(x => x.PaymentMethods)
                .Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData)
                .Include(x => x.otherDeliveryNoteHeader)
                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                .Include(x => x.Details).Where(x => x.Date >= from && x.Date <= till).ToList();
            }
            else
            {
                // No ordering is applied before Skip and Take, so the database decides which row
                // sits at a given offset.
                invoices = context.Invoices.Include(x => x.PublishDetails).Include(x => x.multipleConnectedMarks).Include(x => x.otherTransportDetails).Include(x => x.Issuer).Include(x => x.CounterPart)
                .Include(x => x.Errors)
                .Include(x => x.LogEvents)
                .Include(x => x.TotalTaxes)
                .Include(x => x.PaymentMethods)
                .Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData)
                .Include(x => x.otherDeliveryNoteHeader)
                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                .Include(x => x.Details).Skip(skip).Take(tak).ToList();
            }


            return invoices;
        }
        public InvoiceModel? GetInvoiceById(long Id)
        {
            InvoiceContext context = new();
            // Find looks up by primary key and first checks entities already tracked by this
            // context, which is always new here, so it queries the database.
            InvoiceModel invoice = context.Invoices.Find(Id);

            return invoice;
        }

        public InvoiceModel? GetInvoiceByMark(long Mark)
        {
            InvoiceContext context = new();
            // When several invoices share a mark, the first row the database returns is used.
            InvoiceModel invoice = context.Invoices.FirstOrDefault(x => x.Mark == Mark);

            return invoice;
        }

        public InvoiceModel? GetInvoiceByExternalSystemId(string? extSystemId)
        {
            InvoiceContext context = new InvoiceContext();
            // Loads the same related data as the list query, including nested entity data through
            // ThenInclude, and returns null when no invoice has this external system id.
            return context.Invoices.Include(x => x.PublishDetails).Include(x => x.multipleConnectedMarks).Include(x => x.otherTransportDetails)
                 .Include(x => x.Issuer).Include(x => x.CounterPart)
                .Include(x => x.Errors)
                .Include(x => x.LogEvents)
                .Include(x => x.TotalTaxes)
                .Include(x => x.PaymentMethods).Include(x => x.Details)
                .Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData)
                .Include(x => x.otherDeliveryNoteHeader)
                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                .FirstOrDefault(i => i.ExternalSystemId == extSystemId);
        }
    }
}
