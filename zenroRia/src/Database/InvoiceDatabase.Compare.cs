/*
 * Loads one company's invoices with their related data for comparison work. One query returns
 * invoices with status OkMyData inside a date range. The other returns invoices with status
 * RecievedFromOthers, filtered either by a date range or by a calendar year. Each method creates
 * its own InvoiceContext, eagerly loads the same set of navigation properties, and runs the query
 * at once with ToList.
 */
using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        /// <summary>
        /// Both bounds are inclusive. If from or till is left null, the comparison against that
        /// null bound is false, so no invoice is returned.
        /// </summary>
        public List<InvoiceModel> GetInvoicesToCompare(int companyId, DateTime? from = null, DateTime? till = null)
        {
            // A fresh context is created on every call, and the query runs before the method
            // returns.
            var db = new InvoiceContext();
            return db.Invoices
                .Include(x => x.Issuer)
                .Include(x => x.CounterPart)
                .Include(x => x.Errors)
                .Include(x => x.LogEvents)
                .Include(x => x.TotalTaxes)
                .Include(x => x.Details)
                .Include(x => x.PaymentMethods)
                .Include(x => x.otherCorrelatedEntities)
                .ThenInclude(xi => xi.entityData)
                .Include(x => x.otherDeliveryNoteHeader)
                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                .Include(x => x.otherTransportDetails)
                .Include(x => x.multipleConnectedMarks)
                .Include(x => x.PublishDetails)
                .Where(x => x.CompanyId == companyId && x.Date >= from && x.Date <= till && x.Status == MyDataStatus.OkMyData)
                .ToList();
        }

        /// <summary>
        /// Returns invoices received from others. A non-null year overrides the date range.
        /// </summary>
        public List<InvoiceModel> GetInvoicesByTriton(int companyId, DateTime? from = null, DateTime? till = null, int? year = null)
        {
            var db = new InvoiceContext();

            // With no year, this branch uses the same inclusive from and till filter as
            // GetInvoicesToCompare, so null bounds also match nothing here.
            if (year == null)
            {
                return db.Invoices
                .Include(x => x.Issuer)
                .Include(x => x.CounterPart)
                .Include(x => x.Errors)
                .Include(x => x.LogEvents)
                .Include(x => x.TotalTaxes)
                .Include(x => x.Details)
                .Include(x => x.PaymentMethods)
                .Include(x => x.otherCorrelatedEntities)
                .ThenInclude(xi => xi.entityData)
                .Include(x => x.otherDeliveryNoteHeader)
                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                .Include(x => x.otherTransportDetails)
                .Include(x => x.multipleConnectedMarks)
                .Include(x => x.PublishDetails)
                .Where(x => x.CompanyId == companyId && x.Status.Equals(MyDataStatus.RecievedFromOthers) && x.Date >= from && x.Date <= till)
                .ToList();
            }
            else
            {
                // This branch ignores from and till and keeps every invoice whose Date falls in
                // the given year.
                return db.Invoices
                .Include(x => x.Issuer)
                .Include(x => x.CounterPart)
                .Include(x => x.Errors)
                .Include(x => x.LogEvents)
                .Include(x => x.TotalTaxes)
                .Include(x => x.Details)
                .Include(x => x.PaymentMethods)
                .Include(x => x.otherCorrelatedEntities)
                .ThenInclude(xi => xi.entityData)
                .Include(x => x.otherDeliveryNoteHeader)
                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                .Include(x => x.otherTransportDetails)
                .Include(x => x.multipleConnectedMarks)
                .Include(x => x.PublishDetails)
                .Where(x => x.CompanyId == companyId && x.Status.Equals(MyDataStatus.RecievedFromOthers) && x.Date.Year == year)
                .ToList();
            }
        }
    }
}
