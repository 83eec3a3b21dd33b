/*
 * Reads and stores invoices and log events through Entity Framework Core. Each method builds its
 * own InvoiceContext, so no change tracking or state is shared between calls. Queries filter
 * invoices by company, status and date, and either project them into grid rows or load them with
 * related data. The save methods add a new invoice graph or a log event and commit it at once.
 */
using Microsoft.EntityFrameworkCore;
using zenroRia.IRepositories;
using zenroRia.Models;

namespace zenroRia.Database;

public partial class InvoiceDatabase : IInvoiceRepository

{
    public List<InvoiceGridViewModelTriton>? GetInvoicesByTriton(int companyId, int page, DateTime? from = null, DateTime? till = null, int? year = null)
    {
        var db = new InvoiceContext();
        var query = db.Invoices.AsQueryable();
        var limit = 100;
        // Pages are 1-based: page 1 gives offset 0, page 3 skips 200 rows and takes rows 201 to
        // 300, as the window counts pages of 100 (UpdateTotalIncomingPages).
        var offset = (page - 1) * limit;
        // Only invoices whose status marks them as received from others are listed here.
        query = query.Where(x => x.CompanyId == companyId && x.Status.Equals(MyDataStatus.RecievedFromOthers));

        // A year takes precedence: with year 2023 and a from date given, only the year filter
        // applies and both dates are ignored.
        if (year != null)
        {
            query = query.Where(x => x.Date.Year == year);
        }
        else
        {
            if (from != null)
            {
                // Both date bounds are inclusive, and either can be left out to leave that side
                // open.
                query = query.Where(x => x.Date >= from);
            }

            if (till != null)
            {
                query = query.Where(x => x.Date <= till);
            }
        }

       // Ordering by descending Id before Skip and Take keeps pages stable, with the highest Ids
       // on page 1.
       query = query
            .OrderByDescending(x => x.Id)
            .Skip(offset)
            .Take(limit);
        
       // The projection is translated into the query, so InvoiceSum is computed from the details.
       // For example, details of 100 net + 24 VAT and 50 net + 12 VAT give 186.
       return query.Select(i => new InvoiceGridViewModelTriton
       {
            Id = i.Id,
            ReceivedDate = i.ReceivedDate,
            Kinisi = i.Kinisi,
            Date = i.Date,
            InvoiceSeries = i.InvoiceSeries,
            InvoiceNumber = i.InvoiceNumber,
            InvoiceType = i.InvoiceType,
            IssuerVat = i.Issuer.VatNumber,
            InvoiceSum = i.Details.Sum(d => d.NetValue + d.VatAmount),
            Status=i.Status,
            CancelledByMark = i.CancelledByMark
        }).ToList();
    }
    
    public List<InvoiceModel>? GetInvoicesPreviewByCompany(int companyId, DateTime? from = null, DateTime? till = null, int? year = null)
    {
        var db = new InvoiceContext();
        var query = db.Invoices.Where(x => x.CompanyId == companyId && x.Date >= from && x.Date <= till );
        // With a year, the query is rebuilt from db.Invoices, so the from/till range is replaced
        // rather than narrowed further.
        if (year != null)
        {
            query = db.Invoices.Where(x => x.CompanyId == companyId && x.Date.Year == year);
        }

        return query.ToList();
    }
    
    public InvoiceModel? GetInvoiceDetails(long invoiceId)
    {
        var db = new InvoiceContext();
        // AsNoTracking returns a detached graph, so edits to it are not saved by this context.
        // ThenInclude loads the data of each correlated entity.
        var invoice = db.Invoices
            .AsNoTracking()
            .Include(x => x.Issuer)
            .Include(x => x.CounterPart)
            .Include(x => x.LogEvents)
            .Include(x => x.TotalTaxes)
            .Include(x=>x.Details)
            .Include(x=>x.PaymentMethods)
            .Include(x => x.otherCorrelatedEntities)
            .ThenInclude(xi => xi.entityData)
            .Include(x=>x.otherDeliveryNoteHeader)
            .Include(x=>x.otherDeliveryNoteHeader.loadingAddress)
            .Include(x=>x.otherDeliveryNoteHeader.deliveryAddress)
            .Include(x=>x.otherTransportDetails)
             .Include(x=>x.multipleConnectedMarks)
            .Include(x=>x.PublishDetails)
            .Include(x=>x.Errors)
            .Where(x => x.Id == invoiceId).FirstOrDefault();


        return invoice;
    }

    public InvoiceModel? GetInvoiceLogEvents(long invoiceId, int companyId) 
    {
        using (var db = new InvoiceContext())
        {
            // Only Id and the log events of the given company are filled in; other properties keep
            // their defaults. The result is null when no invoice has that Id.
            var invoice = db.Invoices.AsNoTracking()
                .Where(x => x.Id == invoiceId)
                .Select(x =>
                    new InvoiceModel
                    {
                        Id = x.Id,
                        LogEvents = x.LogEvents.Where(le=> le.CompanyId == companyId).ToList()
                    })
                .FirstOrDefault();
        
            return invoice;
        }
    }
    
    public InvoiceModel? GetInvoiceLogEventsTriton(long invoiceId) 
    {
        var db = new InvoiceContext();
        // Unlike GetInvoiceLogEvents, this returns the full invoice entity with every log event,
        // whatever its company.
        var invoice = db.Invoices.AsNoTracking()
                .Where(x => x.Id == invoiceId)
                .Include(x=>x.LogEvents)
                .FirstOrDefault();
        return invoice;
    }

    
    public void SaveInvoice(InvoiceModel invoice)
    {
        using (var db = new InvoiceContext())
        {
            // Add marks the invoice and the new related entities reachable from it as added, so
            // SaveChanges inserts the whole graph.
            db.Invoices.Add(invoice);
            db.SaveChanges();
        }
    }
    
    public async Task SaveInvoiceAsync(InvoiceModel invoice)
    {
        using (var context = new InvoiceContext())
        {
            context.Invoices.Add(invoice);
            await context.SaveChangesAsync();
        }
    }
    
    public void SaveLogEvent(int companyId, string eventTitle, string details)
    {
        using (var db = new InvoiceContext())
        {
            // A null InvoiceModelId keeps the event tied only to the company. The time is stamped
            // in local time.
            var logEvent = new LogEventModel
            {
                CompanyId = companyId,
                Date = DateTime.Now,
                WhatEvent = eventTitle,
                EventDetails = details,
                InvoiceModelId = null
            };
            db.LogEvents.Add(logEvent);
            db.SaveChanges();
        }
    }
}
