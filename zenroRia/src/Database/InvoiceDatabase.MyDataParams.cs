/*
 * Looks up an invoice by its identifying fields with its related records loaded eagerly, merges an
 * edited invoice graph into the stored one, writes selected columns of an invoice instance the
 * caller holds, and appends log events. Each method opens its own InvoiceContext and disposes it
 * before returning, so nothing stays tracked between calls and entities move between contexts only
 * through the caller. The static writers attach the passed instance and flag only the columns they
 * change, so they need an invoice whose Id already exists in the table.
 */
using System;
using System.Linq;
using System.Xml.XPath;
using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;


namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        /// <summary>
        /// Returns the first invoice matching every given field, or null when none does. Every
        /// navigation a caller may read is included here because the context is disposed on return.
        /// No ordering is applied, so when several rows match, the database decides which one comes
        /// back.
        /// </summary>
        public InvoiceModel GetInvoiceByMyDataParams(int companyId, short system, string number, string series, string invoiceType, string counterpart, DateTime date)
        {
            using (var context = new InvoiceContext())
            {
                // A null or empty counterpart drops the counterpart filter entirely, so an invoice
                // with any counterpart, or none, can match; otherwise CounterPart.VatNumber must
                // equal it exactly.
                if (counterpart != String.Empty && counterpart != null)
                    return context.Invoices.Include(x => x.Errors).Include(x => x.LogEvents).Include(x => x.TotalTaxes).Include(x => x.Details).Include(x => x.PaymentMethods)
                                                .Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData).Include(x => x.Issuer).Include(x => x.CounterPart).Include(x => x.otherDeliveryNoteHeader)
                                                .Include(x => x.otherDeliveryNoteHeader.loadingAddress).Include(x => x.otherDeliveryNoteHeader.deliveryAddress).Include(x => x.otherTransportDetails).Include(x => x.multipleConnectedMarks).Include(x => x.PublishDetails)
                                                .FirstOrDefault(x => x.CompanyId == companyId && x.System == system && x.InvoiceNumber == number 
                                                            && x.InvoiceSeries == series && x.InvoiceType == invoiceType && x.CounterPart.VatNumber == counterpart && x.Date == date);
                else
                    return context.Invoices.Include(x => x.Errors).Include(x => x.LogEvents).Include(x => x.TotalTaxes).Include(x => x.Details).Include(x => x.PaymentMethods)
                                                .Include(x => x.otherCorrelatedEntities).ThenInclude(xi => xi.entityData).Include(x => x.Issuer).Include(x => x.CounterPart).Include(x => x.otherDeliveryNoteHeader)
                                                .Include(x => x.otherDeliveryNoteHeader.loadingAddress).Include(x => x.otherDeliveryNoteHeader.deliveryAddress).Include(x => x.otherTransportDetails).Include(x => x.multipleConnectedMarks).Include(x => x.PublishDetails)
                                                .FirstOrDefault(x => x.CompanyId == companyId && x.System == system && x.InvoiceNumber == number
                                                            && x.InvoiceSeries == series && x.InvoiceType == invoiceType && x.Date == date);
            }
        }

        /// <summary>
        /// Copies an edited invoice onto the stored one with the same Id, including its single and
        /// collection navigations, in one SaveChanges; an unknown Id is ignored without error.
        /// </summary>
        public void UpdateInvoiceNew(InvoiceModel updatedInvoice)
        {
            using (var context = new InvoiceContext())
            {
                InvoiceModel? currentInvoice = context.Invoices.Include(i => i.Issuer).Include(i => i.CounterPart).Include(i => i.Details).Include(i => i.TotalTaxes).Include(i => i.PaymentMethods)
                                                                .Include(i => i.otherCorrelatedEntities).Include(i => i.otherDeliveryNoteHeader).Include(i => i.otherTransportDetails).Include(i => i.multipleConnectedMarks)
                                                                .FirstOrDefault(i => i.Id == updatedInvoice.Id);

                if (currentInvoice == null)
                    return;

                // An incoming part with the key of a loaded one is written through the loaded instance,
                // since the context can track only one instance per key; the rest are attached as they are.
                var loaded = context.ChangeTracker.Entries().ToList();
                // Matches only against the snapshot taken above, which holds the invoice and the
                // navigations included in its query; a null input yields null.
                T Loaded<T>(T incoming) where T : class
                {
                    // An entry matches when it holds a T and every primary key property, read from
                    // the incoming object by reflection, equals the tracked value: an incoming
                    // detail with key 7 matches the tracked detail with key 7, while one with key
                    // 0 matches nothing unless a loaded detail has key 0.
                    var entry = incoming == null ? null : loaded.FirstOrDefault(e => e.Entity is T && e.Metadata.FindPrimaryKey().Properties.All(p => Equals(e.Property(p.Name).CurrentValue, p.PropertyInfo.GetValue(incoming))));
                    // SetValues copies the incoming scalar values onto the tracked entity and
                    // marks the changed ones modified; the incoming object's navigations are not
                    // followed. The tracked instance is then returned in place of the incoming
                    // one.
                    entry?.CurrentValues.SetValues(incoming);
                    return (T)entry?.Entity ?? incoming;
                }
                // Update runs before the navigations are reassigned, so each navigation ends up
                // with the value set below.
                currentInvoice.Update(updatedInvoice);
                currentInvoice.Issuer = Loaded(updatedInvoice.Issuer);
                currentInvoice.CounterPart = Loaded(updatedInvoice.CounterPart);
                currentInvoice.PublishDetails = Loaded(updatedInvoice.PublishDetails);
                currentInvoice.otherDeliveryNoteHeader = Loaded(updatedInvoice.otherDeliveryNoteHeader);
                // Each collection is rebuilt from the incoming list, and a null incoming list sets
                // the navigation to null. With stored details 1 and 2 and incoming details 2 and a
                // new one, detail 2 is updated in place and the new one joins as its own instance.
                currentInvoice.Details = updatedInvoice.Details?.Select(x => Loaded(x)).ToList();
                currentInvoice.TotalTaxes = updatedInvoice.TotalTaxes?.Select(x => Loaded(x)).ToList();
                currentInvoice.PaymentMethods = updatedInvoice.PaymentMethods?.Select(x => Loaded(x)).ToList();
                currentInvoice.otherCorrelatedEntities = updatedInvoice.otherCorrelatedEntities?.Select(x => Loaded(x)).ToList();
                currentInvoice.otherTransportDetails = updatedInvoice.otherTransportDetails?.Select(x => Loaded(x)).ToList();
                currentInvoice.multipleConnectedMarks = updatedInvoice.multipleConnectedMarks?.Select(x => Loaded(x)).ToList();

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Writes the five given values into the caller's invoice instance and persists only those
        /// columns, leaving the rest of the row as it is.
        /// </summary>
        public static void UpdateInvoiceCoreFields(InvoiceModel currentInvoice, string authenticationCode, string uid, long mark, string processId, string qrURL)
        {
            using (var context = new InvoiceContext())
            {
                currentInvoice.AuthenticationCode = authenticationCode;
                currentInvoice.Uid = uid;
                currentInvoice.Mark = mark;
                currentInvoice.ProcessId = processId;
                currentInvoice.QrUrl = qrURL;

                // Attach records the current values as unchanged, so setting them before attaching
                // is not detected as a change; the IsModified flags below are what make
                // SaveChanges write them.
                context.Invoices.Attach(currentInvoice);
                context.Entry(currentInvoice).Property(i => i.AuthenticationCode).IsModified = true;
                context.Entry(currentInvoice).Property(i => i.Uid).IsModified = true;
                context.Entry(currentInvoice).Property(i => i.Mark).IsModified = true;
                context.Entry(currentInvoice).Property(i => i.ProcessId).IsModified = true;
                context.Entry(currentInvoice).Property(i => i.QrUrl).IsModified = true;

                // Only the flagged columns go into the UPDATE, keyed by the invoice Id, so the row
                // must already exist.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Follows the same attach-and-flag pattern as UpdateInvoiceCoreFields but writes uid,
        /// mark, QR URL and Status, leaving AuthenticationCode and ProcessId as stored.
        /// </summary>
        public static void UpdateInvoiceMyDataFields(InvoiceModel currentInvoice, string uid, long mark, string QrUrl, MyDataStatus myDataStatus)
        {
            using (var context = new InvoiceContext())
            {
                currentInvoice.Uid = uid;
                currentInvoice.Mark = mark;
                currentInvoice.QrUrl = QrUrl;
                currentInvoice.Status = myDataStatus;

                context.Invoices.Attach(currentInvoice);
                context.Entry(currentInvoice).Property(i => i.QrUrl).IsModified = true;
                context.Entry(currentInvoice).Property(i => i.Uid).IsModified = true;
                context.Entry(currentInvoice).Property(i => i.Mark).IsModified = true;
                context.Entry(currentInvoice).Property(i => i.Status).IsModified = true;

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Appends one log row without loading or attaching the invoice; only its Id and CompanyId
        /// are read, so invoice must not be null.
        /// </summary>
        public static void UpdateInvoiceLogEvents(InvoiceModel invoice, string whatEvent, string eventDetails)
        {
            using (var context = new InvoiceContext())
            {
                // Date is local time from DateTime.Now, not UTC.
                LogEventModel? log = new LogEventModel()
                {
                    InvoiceModelId = invoice.Id,
                    CompanyId = invoice.CompanyId,
                    WhatEvent = whatEvent,
                    EventDetails = eventDetails,
                    Date = DateTime.Now,
                };
                context.LogEvents.Add(log);
                context.SaveChanges();
            }
        }
    }
}
