/*
 * Loads one company's invoices together with their related parties, errors, log events, taxes,
 * details, payments, delivery, transport, marks and publish data, filtered either by calendar year
 * or by a date range. When a year is given, the range bounds are ignored.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Web;
using zenroRia.IRepositories;
using zenroRia.Models;

namespace zenroRia.Database
{
   public partial class InvoiceDatabase : IInvoiceRepository
    {

        public List<InvoiceModel> GetInvoicesByCompany(int companyId, DateTime? from = null, DateTime? till = null, int? year = null)
        {
            // Each call creates its own context; nothing is shared between calls.
            InvoiceContext db = new();

            // A given year takes precedence, so from and till are only read when year is null.
            if (year == null)
            {
                // Both bounds are inclusive and compare full timestamps, so an invoice timed later
                // on the same day as till is excluded. If from or till is null, the lifted
                // comparison is false and no invoice matches.
                var query = db.Invoices
               .Include(x => x.Issuer)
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
               .Where(x=>x.CompanyId == companyId && x.Date >= from && x.Date <= till);

                // ToList runs the query once, loading every included relation with it.
                return query.ToList();


            }
            else
            {
                // Only the year part of Date is compared, so any invoice dated in that year
                // matches, whatever its month or day.
                var query = db.Invoices
                .Include(x => x.Issuer)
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
                .Where(x => x.CompanyId == companyId && x.Date.Year == year);

                return query.ToList();
            }

        }
    }
}
