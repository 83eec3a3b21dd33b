/*
 * Writes edited invoices back through Entity Framework, and counts or lists a company's invoices
 * for statistics. Most methods open their own InvoiceContext; UpdateInvoiceTCPAsync instead works
 * in the caller's context and leaves its lifetime to the caller. The two-argument UpdateInvoice
 * loads the stored invoice with its child collections, replaces its payments and copies the edited
 * values onto it before a single SaveChanges. The one-argument updates send the whole given graph
 * with Update. The count methods each build one filtered query for the database to count, choosing
 * their filters by whether a year is given.
 */
using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        /// <summary>
        /// Only oldInvoice1.Id is read; the stored row and its children are reloaded so the context
        /// tracks the rows being replaced or deleted.
        /// </summary>
        public void UpdateInvoice(InvoiceModel updatedInvoice, InvoiceModel oldInvoice1)
        {
            using (InvoiceContext ctx = new InvoiceContext())
            {
                var oldInvoice = ctx.Invoices.Include(i => i.Issuer).Include(i => i.CounterPart).Include(i => i.Details)
                            .Include(i => i.TotalTaxes).Include(i => i.PaymentMethods).Include(i => i.otherCorrelatedEntities)
                            .Include(i => i.otherDeliveryNoteHeader).Include(i => i.otherTransportDetails).Include(i => i.multipleConnectedMarks).FirstOrDefault(i => i.Id == oldInvoice1.Id);
                if (oldInvoice == null)
                {
                    // Handle invoice not found
                    return;
                }

                // Update properties; the new payments replace the stored ones, to which Update would add
                ctx.RemoveRange(oldInvoice.PaymentMethods);
                // Dropping the reference leaves the removed payment rows reachable only through
                // the context's deleted set.
                oldInvoice.PaymentMethods = null;
                oldInvoice.Update(updatedInvoice);


                // Update InvoiceParty Issuer
                oldInvoice.Issuer = updatedInvoice.Issuer;

                // Update InvoiceParty CounterPart
                oldInvoice.CounterPart = updatedInvoice.CounterPart;

                // Update InvoiceDelivery
                oldInvoice.PublishDetails = updatedInvoice.PublishDetails;

                // These assignments, the payment removal and Update's copies are all written
                // together by the single SaveChanges below.
                oldInvoice.otherDeliveryNoteHeader = updatedInvoice.otherDeliveryNoteHeader;
                // Details, TotalTaxes and PaymentMethods keep the new rows Update copied from
                // updatedInvoice's; its own rows are deleted with it (SyncMyDataView deletes myDATA's
                // copy after this). The other lists, which myDATA's copy does not hold, stay.

                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Saves everything the caller's context tracks, not only this invoice. A new invoice (Id
        /// 0) is saved only if the context already marks it Added; otherwise the method returns
        /// without saving.
        /// </summary>
        public async Task UpdateInvoiceTCPAsync(InvoiceModel invoice, InvoiceContext contex)
        {
            try
            {
                var dbEntry = contex.Entry(invoice);
                if (invoice.Id == 0)
                {
                    // INSERT  
                    if (dbEntry.State != EntityState.Added)
                        return;
                }
                else if (dbEntry.State == EntityState.Detached)
                {
                    // UPDATE ALL //   
                    contex.Invoices.Attach(invoice);
                    // Attach puts the graph in the tracker; marking only the root Modified sends
                    // all of its columns, while attached children keep the state Attach gave them.
                    contex.Entry(invoice).State = EntityState.Modified;
                }
                else if (dbEntry.State == EntityState.Unchanged)
                {
                    // UPDATING ISNOT CHANGED  
                    contex.Entry(invoice).State = EntityState.Modified;
                }
                // Invoices already Added or Modified, and a Deleted one, reach this save with
                // their state unchanged.
                await contex.SaveChangesAsync();
            }
            catch (Exception)
            {
              throw;   
            }
        }

        /// <summary>
        /// Update walks the whole graph, marking entities with a key set as Modified and those
        /// without one as Added, so new child rows are inserted.
        /// </summary>
        public void UpdateInvoice(InvoiceModel invoice)
        {
            try
            {
                using (InvoiceContext ctx = new InvoiceContext())
                {
                    ctx.Invoices.Update(invoice);
                    ctx.SaveChanges();
                }
            }
            catch
            {
                throw;

            }
        }

        /// <summary>
        /// Performs the same write as UpdateInvoice(InvoiceModel), but is static so it can run
        /// without a repository instance.
        /// </summary>
        public static void UpdateInvoiceAfrerMydata(InvoiceModel invoice)
        {
            try
            {
                using (InvoiceContext ctx = new InvoiceContext())
                {
                    ctx.Invoices.Update(invoice);
                    ctx.SaveChanges();
                }
            }
            catch
            {
                throw;

            }
        }

        /// <summary>
        /// All invoices go in one SaveChanges; two distinct objects with the same key in the list
        /// make UpdateRange throw.
        /// </summary>
        public void UpdateInvoices(List<InvoiceModel> invoices)
        {
            using (InvoiceContext ctx = new InvoiceContext())
            {
                ctx.ChangeTracker.Clear();
                ctx.Invoices.UpdateRange(invoices);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// The highest Id stands for the latest invoice. Returns null when the company has no
        /// invoice with that status, and loads no related collections.
        /// </summary>
        public InvoiceModel GetLastInvoiceByStatus(int companyId, MyDataStatus status)
        {
            var ctx = new InvoiceContext();
            var invoice = ctx.Invoices.OrderByDescending(x => x.Id).FirstOrDefault(x => x.CompanyId == companyId && x.Status == status);
            return invoice;
        }

        /// <summary>
        /// There is no ordering, so if several invoices share the mark, the one returned is
        /// whichever the database yields first.
        /// </summary>
        public InvoiceModel GetCorrelatedInvoice(int companyId, long mark)
        {
            var ctx = new InvoiceContext();
            var invoice = ctx.Invoices.FirstOrDefault(x => x.CompanyId == companyId && x.CorrelatedMark == mark);
            return invoice;
        }

        /// <summary>
        /// Each batch is saved on its own, so a failure in a later batch leaves earlier batches
        /// stored; 12000 invoices go as 5000, 5000 and 2000.
        /// </summary>
        public void SaveInvoices(List<InvoiceModel> invoices)
        {
            InvoiceContext ctx = new InvoiceContext();
            int batchSize = 5000;
            for (int i = 0; i < invoices.Count; i += batchSize)
            {
                var batch = invoices.Skip(i).Take(batchSize).ToList();
                ctx.Invoices.AddRange(batch);
                ctx.SaveChanges();
                // Clearing the tracker after each save keeps the context from holding every
                // inserted invoice.
                ctx.ChangeTracker.Clear();
            }
        }
        /// <summary>
        /// Counts the invoices of all companies; with no year, every invoice is counted.
        /// </summary>
        public int GetAllInvoicesSum(int? year)
        {
            var ctx = new InvoiceContext();

            if (year == null)
            {
                return ctx.Invoices.Count();
            }

            return ctx.Invoices.Count(x => x.Date.Year == year);
        }
        
        public int GetInvoicesSum(int companyId, DateTime? from, DateTime? till, int? year)
        {
            var ctx = new InvoiceContext();

            IQueryable<InvoiceModel> invoices = ctx.Invoices;

            invoices = invoices.Where(x => x.CompanyId == companyId);


            // A given year takes precedence over from and till, and then invoices received from
            // others are counted too; only the date-range path excludes them.
            if (year != null)
            {
                invoices = invoices.Where(x => x.Date.Year == year);
            }
            else
            {
                // Each bound is inclusive, and a null bound leaves that side open.
                if (from != null)
                    invoices = invoices.Where(x => x.Date >= from);
                if (till != null)
                    invoices = invoices.Where(x => x.Date <= till);

                invoices = invoices.Where(x => x.Status != MyDataStatus.RecievedFromOthers);
            }
            return invoices.Count();
        }

        public List<InvoiceModel> GetInvoicesStatistika(DateTime from, DateTime till, int companyId)
        {
            using (InvoiceContext ctx = new InvoiceContext())
            {
                // ToList runs the query before the context is disposed, so Details and
                // PaymentMethods are already loaded on the returned invoices.
                var invoices = ctx.Invoices.Include(x => x.Details).Where(x => x.Date >= from && x.Date <= till && x.CompanyId == companyId).Include(x => x.PaymentMethods).ToList();

                return invoices;
            }
        }

        public List<InvoiceModel> GetTodayLast30Invoices(int companyId)
        {
            using (InvoiceContext ctx = new InvoiceContext())
            {
                // The window runs from local midnight up to, but excluding, the next midnight, so
                // any time on today's date falls in it.
                var today = DateTime.Today;
                var tomorrow = today.AddDays(1);
                // Returns up to 30 accepted invoices, most recently received first.
                var invoices =ctx.Invoices.Include(x => x.Details).Where(x => x.CompanyId == companyId && x.Status == MyDataStatus.OkMyData && 
                                 x.ReceivedDate >= today && x.ReceivedDate < tomorrow
                                 ).OrderByDescending(x => x.ReceivedDate).Take(30).ToList();
                return invoices;
            }
        }

        public int GetInvoicesTritonSum(int companyId, DateTime? from, DateTime? till, int? year)
        {
            var ctx = new InvoiceContext();

            if (year == null)
            {
                // Here from and till are compared directly, so a null bound makes the comparison
                // false and the count zero. The status filter applies only in this branch; the
                // year branch counts every invoice of the company.
                return ctx.Invoices.Where(x => x.CompanyId == companyId && x.Status == MyDataStatus.RecievedFromOthers && x.Date >= from && x.Date <= till).Count();
            }

            return ctx.Invoices.Where(x => x.CompanyId == companyId && x.Date.Year == year).Count();
        }

        public int GetIncomingSum(int companyId, DateTime? from, DateTime? till, int? year)
        {
            var ctx = new InvoiceContext();

            if(year == null)
            {
                // Follows the same date-range rule as GetInvoicesTritonSum, but both branches keep
                // only invoices received from others.
                return ctx.Invoices.Where(x => x.CompanyId == companyId && x.Status.Equals(MyDataStatus.RecievedFromOthers) && x.Date >= from && x.Date <= till).Count();
            }

            return ctx.Invoices.Where(x => x.CompanyId == companyId && x.Status.Equals(MyDataStatus.RecievedFromOthers) && x.Date.Year == year).Count();
        }
    }
}
