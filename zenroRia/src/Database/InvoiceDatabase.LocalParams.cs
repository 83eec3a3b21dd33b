/*
 * Finds one invoice for a company by its local key fields and exact date, loading its related
 * records in the same query. The counterpart VAT number narrows the match only when it is given.
 * If nothing matches, null is returned.
 */
using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;
using System.Windows;

namespace zenroRia.Database
{
    public partial class InvoiceDatabase : IInvoiceRepository
    {
        public InvoiceModel GetInvoiceByLocalParams(int companyId, short system, short kinisi, string parast, short katax, string counterpart, DateTime date)
        {
            // A new context is opened per call and disposed on return, so the caller gets only the
            // related data named in the Include calls.
            using (var db = new InvoiceContext())
            {
                // Null and empty both fall to the unfiltered branch. A whitespace-only value such
                // as " " counts as given and is compared against the counterpart VAT number.
                if (counterpart != string.Empty && counterpart != null)
                {
                    // With no ordering applied, this code does not decide which invoice comes back
                    // when several rows share these keys. The date comparison is exact, so a
                    // differing time part gives no match.
                    return db.Invoices.
                        Include(x => x.Issuer).
                        Include(x => x.CounterPart).
                        Include(x => x.Errors).
                        Include(x => x.LogEvents).
                        Include(x => x.TotalTaxes).
                        Include(x => x.Details).
                        Include(x => x.PaymentMethods).
                        Include(x => x.otherCorrelatedEntities)
                        .ThenInclude(xi => xi.entityData)
                        .Include(x => x.otherDeliveryNoteHeader)
                        .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                        .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                        .Include(x => x.otherTransportDetails)
                        .Include(x => x.multipleConnectedMarks)
                        .Include(x => x.PublishDetails)
                        .FirstOrDefault(x => x.CompanyId == companyId && x.System == system && x.Kinisi == kinisi && x.Parast == parast && x.Katax == katax && x.CounterPart.VatNumber == counterpart && x.Date == date);
                }
                else
                {
                    // The include list matches the branch above. Leaving out the counterpart
                    // condition lets an invoice match whatever counterpart it has, including none.
                    return db.Invoices.
                                Include(x => x.Issuer).
                                Include(x => x.CounterPart).
                                Include(x => x.Errors).
                                Include(x => x.LogEvents).
                                Include(x => x.TotalTaxes).
                                Include(x => x.Details).
                                Include(x => x.PaymentMethods).
                                Include(x => x.otherCorrelatedEntities)
                                .ThenInclude(xi => xi.entityData)
                                .Include(x => x.otherDeliveryNoteHeader)
                                .Include(x => x.otherDeliveryNoteHeader.loadingAddress)
                                .Include(x => x.otherDeliveryNoteHeader.deliveryAddress)
                                .Include(x => x.otherTransportDetails)
                                .Include(x => x.multipleConnectedMarks)
                                .Include(x => x.PublishDetails)
                                .FirstOrDefault(x => x.CompanyId == companyId && x.System == system && x.Kinisi == kinisi && x.Parast == parast && x.Katax == katax && x.Date == date);
                }
            }
        }
    }
}
