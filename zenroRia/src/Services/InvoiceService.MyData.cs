/*
 * Exchanges invoices with myDATA over its REST API as XML. A stored InvoiceModel is turned into
 * myDATA's Invoice by GetXmlFromInvoice and its row, payment, party and address helpers, then
 * posted through MyDataRequest. ReadResponse reads the answer, which sets the mark, uid, QR link
 * and status, or the invoice's errors. In the other direction, RequestInvoices follows myDATA's
 * pages and GetInvoiceFromXml rebuilds InvoiceModels from them, filling what myDATA does not hold
 * from a stored invoice of the same mark. Every call goes through MyDataRequest, which throws
 * HttpRequestException on a non-success status, so each public method catches that. RemoveErrors
 * before a request and AddErrors after it keep only the latest outcome's errors on an invoice.
 */
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Models.xml;

namespace zenroRia.Services
{
    // The exchange with myDATA (REST API, XML of Models/xml): invoices sent and cancelled, the
    // invoices others issued to the company and the ones it issued itself received back.
    public partial class InvoiceService
    {
        /// <summary>
        /// Sends one invoice, keeps on it and stores what myDATA answered (mark, uid and QR link,
        /// or the errors) and returns the answer as it came.
        /// </summary>
        public string SendInvoiceToMyDataTCP(CompanyModel company, InvoiceModel invoice, InvoiceContext context)
        {
            // The log list may come back null; it is created here so both branches below can add
            // to it without a check.
            invoice.LogEvents ??= new List<LogEventModel>();
            // Earlier errors are cleared before sending, so success leaves none and failure leaves
            // only this answer's. With a context, the deletion is only queued on it.
            RemoveErrors(invoice, context);
            string answer;
            Response response = null;
            try
            {
                // The single invoice is wrapped in an InvoicesDoc because SendInvoices takes a
                // document of invoices. The first response entry answers for it.
                answer = MyDataRequest(company, HttpMethod.Post, "SendInvoices", ToXml(new InvoicesDoc { Invoices = new[] { GetXmlFromInvoice(invoice) } }));
                // ReadResponse gives null when the text is not a ResponseDoc. That falls into the
                // failure branch with the raw text as the only error.
                response = ReadResponse(answer);
            }
            catch (HttpRequestException ex)
            {
                // A non-success HTTP status, such as a refused key, ends up here. The message,
                // holding the status and body, becomes both the returned answer and the stored
                // error.
                answer = ex.Message;
            }

            // Only a parsed response whose status is Success counts. A null response (unreadable,
            // or the request threw) or any other status code marks the invoice ErrorFromMyData.
            if (response?.StatusCode == "Success")
            {
                // A response without a mark leaves Mark at 0.
                invoice.Mark = response.InvoiceMark ?? 0;
                invoice.Uid = response.InvoiceUid;
                invoice.QrUrl = response.QrUrl;
                invoice.Status = MyDataStatus.OkMyData;
                invoice.LogEvents.Add(new LogEventModel(DateTime.Now, "Επιτυχία MyData", "MARK: " + invoice.Mark, company.Id));
            }
            else
            {
                invoice.Status = MyDataStatus.ErrorFromMyData;
                // The errors are returned so the log lists the same code and message pairs stored
                // on the invoice. When myDATA gave none, the only Error has a null Code, so the
                // log line is a space followed by the raw answer.
                Error[] errors = AddErrors(invoice, response, answer);
                invoice.LogEvents.Add(new LogEventModel(DateTime.Now, "Αποτυχία MyData", string.Join("\n", errors.Select(e => e.Code + " " + e.Message)), company.Id));
            }

            // The caller's context is used when there is one, waited on synchronously because this
            // method is synchronous. Without one, the repository's own update runs.
            if (context != null)
                _repository.UpdateInvoiceTCPAsync(invoice, context).GetAwaiter().GetResult();
            else
                _repository.UpdateInvoice(invoice);
            // On an HTTP success this is myDATA's XML text, even when it refused the invoice. On
            // an HTTP failure it is the exception message.
            return answer;
        }

        /// <summary>
        /// Cancels each invoice by its mark. A cancelled invoice keeps the cancellation's mark and
        /// becomes DeletedFromMyData; a refusal is kept in its log and errors. A request of the accounting
        /// program (type other than 0) is answered.
        /// </summary>
        public void CancelInvoice(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService, int type = 0, ConnectedObject client = null)
        {
            foreach (InvoiceModel invoice in invoices)
            {
                // Every path below sets title and details, the catch included, so updateLogEvent
                // always receives both.
                string title, details;
                // A null context deletes the invoice's stored errors at once, in a context of
                // their own.
                RemoveErrors(invoice, null);
                try
                {
                    // No body is sent; the mark in the query alone names the invoice to cancel.
                    string answer = MyDataRequest(company, HttpMethod.Post, "CancelInvoice?mark=" + invoice.Mark, null);
                    Response response = ReadResponse(answer);
                    if (response?.StatusCode == "Success")
                    {
                        // The cancellation's mark is kept in CancelledByMark, while Mark stays the
                        // invoice's own, so both remain on the row.
                        invoice.CancelledByMark = response.CancellationMark ?? 0;
                        invoice.Status = MyDataStatus.DeletedFromMyData;
                        title = "Ακύρωση MyData";
                        details = "MARK ακύρωσης: " + invoice.CancelledByMark;
                    }
                    else
                    {
                        title = "Αποτυχία ακύρωσης MyData";
                        // When myDATA listed errors they become the detail. Otherwise (unreadable
                        // text, or no error list) the raw answer is used.
                        details = response?.Errors == null ? answer : string.Join("\n", response.Errors.Select(e => e.Code + " " + e.Message));
                        AddErrors(invoice, response, answer);
                    }
                }
                catch (HttpRequestException ex)
                {
                    title = "Αποτυχία ακύρωσης MyData";
                    details = ex.Message;
                    // There is no response here, so AddErrors stores the exception message as one
                    // error with no code or category.
                    AddErrors(invoice, null, ex.Message);
                }

                // An invoice rebuilt from the accounting program's line has no row to update.
                if (invoice.Id != 0)
                    updateLogEvent(company.Id, invoice, title, details);
            }

            // The reply is sent once, after the loop, so it carries every invoice's new status or
            // errors together.
            if (type != 0)
                ReplyToLegacy(company, type, invoices, client);
        }

        /// <summary>
        /// A request's outcome replaces the errors of an earlier one: they are removed from the
        /// invoice and from the database, on the caller's context or, with none, at once.
        /// </summary>
        private static void RemoveErrors(InvoiceModel invoice, InvoiceContext context)
        {
            // Ensures the list exists for the Where and Clear below.
            invoice.Errors ??= new List<InvoiceErrorModel>();
            // Only errors with an Id are rows in the database. Those with Id 0 were never stored
            // and are dropped by the Clear below alone.
            List<InvoiceErrorModel> stored = invoice.Errors.Where(e => e.Id != 0).ToList();
            // With a context, the rows are marked deleted there and written by that context's
            // SaveChanges. Without one, a context is opened only when something needs deleting.
            if (context != null)
                context.InvoiceErrors.RemoveRange(stored);
            else if (stored.Count > 0)
                using (InvoiceContext own = new InvoiceContext())
                {
                    // RemoveRange receives the copied list `stored`, so clearing invoice.Errors
                    // afterwards does not touch what is being deleted.
                    own.InvoiceErrors.RemoveRange(stored);
                    // The own context saves straight away, because no caller's save will follow
                    // for it.
                    own.SaveChanges();
                }
            invoice.Errors.Clear();
        }

        /// <summary>
        /// Adds myDATA's errors to the invoice's, or the answer itself when it holds none, and
        /// returns them.
        /// </summary>
        private static Error[] AddErrors(InvoiceModel invoice, Response response, string answer)
        {
            // A null response (unreadable answer or failed request), or one without errors, gives
            // one Error with no code and the whole answer as its message.
            Error[] errors = response?.Errors ?? new[] { new Error { Message = answer } };
            foreach (Error error in errors)
                (invoice.Errors ??= new()).Add(new InvoiceErrorModel { ErrorCode = error.Code, ErrorMessage = error.Message, ErrorCategory = response?.StatusCode });
            // The same array is returned so the caller can log exactly what was stored.
            return errors;
        }

        /// <summary>
        /// Marks the invoices cancelled here only, for invoices cancelled at myDATA by other means;
        /// nothing is sent.
        /// </summary>
        public void CancelManualInvoice(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService)
        {
            foreach (InvoiceModel invoice in invoices)
            {
                // Only the status changes. Mark and CancelledByMark keep their values, and the log
                // detail carries the mark.
                invoice.Status = MyDataStatus.DeleteManual;
                updateLogEvent(company.Id, invoice, "Χειροκίνητη ακύρωση", "MARK: " + invoice.Mark);
            }
        }

        /// <summary>
        /// Receives the invoices other companies issued to this one with issue date in the range,
        /// stores those not stored yet as RecievedFromOthers and returns all of them.
        /// </summary>
        public List<InvoiceModel> GetInvoicesFromMyData(CompanyModel company, DateTime from, DateTime till, LogEventService logEventService)
        {
            List<Invoice> received;
            try
            {
                // A non-success status throws HttpRequestException, and a page XmlSerializer
                // cannot read throws InvalidOperationException. Either one ends the receiving with
                // a logged failure and an empty list, and nothing is stored.
                received = RequestInvoices(company, "RequestDocs", from, till);
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is InvalidOperationException)
            {
                logEventService.SaveLogEvent(new LogEventModel(DateTime.Now, "Αποτυχία παραλαβής παραστατικών τρίτων", ex.Message, company.Id));
                return new List<InvoiceModel>();
            }

            // The start is cut to its date so that every invoice of the first day is included. The
            // end is passed as given.
            List<InvoiceModel> stored = _repository.GetInvoicesByTriton(company.Id, from.Date, till, null);
            List<InvoiceModel> invoices = new List<InvoiceModel>();
            List<InvoiceModel> added = new List<InvoiceModel>();
            foreach (Invoice xml in received)
            {
                // Matching is by mark alone. An invoice already stored is returned as stored, not
                // replaced by myDATA's copy.
                InvoiceModel invoice = stored.FirstOrDefault(x => x.Mark == xml.Mark);
                if (invoice == null)
                {
                    // No stored invoice supplies the missing fields here, so they get the defaults
                    // of a blank invoice received now.
                    invoice = GetInvoiceFromXml(xml, company, MyDataStatus.RecievedFromOthers);
                    added.Add(invoice);
                }
                invoices.Add(invoice);
            }
            // Only the new invoices are saved. For example, 12 received of which 9 were stored
            // gives a log of 12 invoices, 3 new.
            _repository.SaveInvoices(added);
            logEventService.SaveLogEvent(new LogEventModel(DateTime.Now, "Παραλαβή παραστατικών τρίτων",
                $"{from:dd/MM/yyyy} - {till:dd/MM/yyyy}: {received.Count} παραστατικά, {added.Count} νέα", company.Id));
            // The list follows myDATA's order, with stored and new invoices mixed.
            return invoices;
        }

        /// <summary>
        /// Compares what myDATA holds of the company's own invoices with the accepted ones stored:
        /// a stored one that differs is a Conflict beside myDATA's copy (RecievedTransmitted, same
        /// mark); one only at myDATA is ToBeCreated, unless its mark is stored here under another
        /// status (cancelled here by hand, say); one only here is ToBeDeleted. myDATA's copies
        /// are stored as RecievedTransmitted rows until the sync is done.
        /// </summary>
        public Result<List<InvoiceModel>> GetInvoicesToSync(CompanyModel company, LogEventService logEventService)
        {
            List<Invoice> transmitted;
            try
            {
                // Without dates, every invoice the company ever transmitted is requested, across
                // all pages.
                transmitted = RequestInvoices(company, "RequestTransmittedDocs", null, null);
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is InvalidOperationException)
            {
                // Err is set and Ok left null, so IsErr is true for the caller.
                return new Result<List<InvoiceModel>> { Err = "Αποτυχία επικοινωνίας με MyData: " + ex.Message };
            }

            // rows of an earlier comparison that was not synced
            _repository.DeleteInvoices(_repository.GetTransInvoices(company.Id));
            // The wide date range fetches every stored invoice of the company, whatever its date.
            // All statuses are kept here for the mark check below.
            List<InvoiceModel> stored = _repository.GetInvoicesByCompany(company.Id, new DateTime(1000, 1, 1), new DateTime(9999, 12, 31), null);
            // Only accepted invoices are compared. Whatever is left in local after the loop is
            // missing from myDATA.
            List<InvoiceModel> local = stored.Where(x => x.Status == MyDataStatus.OkMyData).ToList();
            List<InvoiceModel> result = new List<InvoiceModel>();
            List<InvoiceModel> copies = new List<InvoiceModel>();
            List<InvoiceModel> created = new List<InvoiceModel>();
            // Invoices cancelled at myDATA are skipped. A local accepted invoice with such a mark
            // therefore stays in local and ends up ToBeDeleted.
            foreach (Invoice xml in transmitted.Where(x => x.CancelledByMark == null))
            {
                InvoiceModel own = local.FirstOrDefault(x => x.Mark == xml.Mark);
                // The copy is built with own's fields filling what myDATA lacks, so Compare sees
                // only differences in what myDATA holds. With no match, own is null and blank
                // defaults fill those fields.
                InvoiceModel copy = GetInvoiceFromXml(xml, company, MyDataStatus.RecievedTransmitted, own);
                if (own != null)
                {
                    // Removing the match keeps it from being marked ToBeDeleted at the end.
                    local.Remove(own);
                    // An equal pair gives nothing to report, and no copy is stored.
                    if (own.Compare(copy))
                        continue;
                    // The differing stored invoice goes into the result beside its copy, and both
                    // carry the same mark.
                    own.Status = MyDataStatus.Conflict;
                    result.Add(own);
                }
                else if (stored.Any(x => x.Mark == xml.Mark))
                    continue;
                else
                    created.Add(copy);
                // Copies of both conflicts and new invoices are stored, and the deletion at the
                // start of the next comparison removes them.
                copies.Add(copy);
                result.Add(copy);
            }
            // SaveInvoices is called before the ToBeCreated status is set below, so the copies are
            // handed over while still RecievedTransmitted.
            _repository.SaveInvoices(copies);
            created.ForEach(x => x.Status = MyDataStatus.ToBeCreated);
            // For example, myDATA holds marks 1 and 2 and the accepted invoices here are 2 and 3.
            // Then 1 becomes ToBeCreated, 2 is compared, and 3 becomes ToBeDeleted.
            local.ForEach(x => x.Status = MyDataStatus.ToBeDeleted);
            // The result lists conflicts and new copies in myDATA's order, then the invoices to
            // delete.
            result.AddRange(local);
            return new Result<List<InvoiceModel>> { Ok = result };
        }

        /// <summary>
        /// The invoice in myDATA's XML. The summary is summed from the lines and the invoice's tax
        /// totals, so that it agrees with them.
        /// </summary>
        public Invoice GetXmlFromInvoice(InvoiceModel invoice)
        {
            // Lines are sent in LineNum order. The position i + 1 is used only when a line's
            // LineNum is 0. Expence decides between income and expense classification for each
            // row.
            InvoiceRow[] rows = invoice.Details.OrderBy(d => d.LineNum).Select((d, i) => GetXmlRow(d, i + 1, invoice.Expence)).ToArray();
            // Null tax totals count as none, so Tax gives 0 and TaxesTotals is left out.
            List<InvoiceTotalTaxesModel> taxes = invoice.TotalTaxes ?? new List<InvoiceTotalTaxesModel>();
            // Sums the amounts of the invoice-level taxes of one type, or 0 when there are none.
            // Each type's sum is added to the matching line total kept on the invoice.
            decimal Tax(int type) => taxes.Where(t => t.TaxType == type).Sum(t => t.TaxAmount);
            // Net and VAT are taken as stored. The line classifications are merged by type and
            // category, so two lines of the same pair with 100 and 50 give one entry of 150.
            InvoiceSummary summary = new InvoiceSummary
            {
                TotalNetValue = invoice.InvoiceTotalNetValue,
                TotalVatAmount = invoice.InvoiceTotalVatAmount,
                TotalWithheldAmount = invoice.InvoiceTotalWithheldAmount + Tax(1),
                TotalFeesAmount = invoice.InvoiceTotalFeesAmount + Tax(2),
                TotalOtherTaxesAmount = invoice.InvoiceTotalOtherTaxes + Tax(3),
                TotalStampDutyAmount = invoice.InvoiceTotalStampDutyAmount + Tax(4),
                TotalDeductionsAmount = invoice.InvoiceTotalDeductionsAmount + Tax(5),
                IncomeClassification = rows.Where(r => r.IncomeClassification != null).SelectMany(r => r.IncomeClassification)
                    .GroupBy(c => (c.ClassificationType, c.ClassificationCategory))
                    .Select(g => new IncomeClassification { ClassificationType = g.Key.ClassificationType, ClassificationCategory = g.Key.ClassificationCategory, Amount = g.Sum(c => c.Amount) }).ToArray(),
                ExpensesClassification = rows.Where(r => r.ExpensesClassification != null).SelectMany(r => r.ExpensesClassification)
                    .GroupBy(c => (c.ClassificationType, c.ClassificationCategory))
                    .Select(g => new ExpenseClassification { ClassificationType = g.Key.ClassificationType, ClassificationCategory = g.Key.ClassificationCategory, Amount = g.Sum(c => c.Amount) }).ToArray(),
            };
            // Gross is net plus VAT, fees, other taxes and stamp duty, minus withheld and
            // deductions. For example, net 100, VAT 24, fees 2 and withheld 20 give 106.
            summary.TotalGrossValue = summary.TotalNetValue + summary.TotalVatAmount + summary.TotalFeesAmount + summary.TotalOtherTaxesAmount
                + summary.TotalStampDutyAmount - summary.TotalWithheldAmount - summary.TotalDeductionsAmount;

            // Entries without a type are dropped, and the rest are sent in aa order.
            PaymentMethod[] payments = (invoice.PaymentMethods ?? new List<PaymentMethodDetailTypeModel>()).Where(p => p.type != null).OrderBy(p => p.aa)
                .Select(p => GetXmlPayment(p.type.Value, p.amount, p.paymentMethodInfo, p.tipAmount, p.transactionId, p.tid,
                    p.ProvidersSigningAuthor, p.ProvidersSignature, p.ECRTokenSigningAuthor, p.ECRTokenSignature)).ToArray();
            // With no usable list, the single payment kept on the invoice itself is sent, but only
            // when its type is not 0.
            if (payments.Length == 0 && invoice.PaymentMethod != 0)
                payments = new[] { GetXmlPayment(invoice.PaymentMethod, invoice.PaymentMethodAmount, invoice.PaymentMethodInfo, invoice.TipAmount, invoice.TransactionId, invoice.Tid,
                    invoice.ProvidersSignatureSigningAuthor, invoice.ProvidersSignatureSignature, invoice.ECRTokenSigningAuthor, invoice.ECRTokenSignature) };

            InvoiceOtherDeliveryNoteHeaderModel delivery = invoice.otherDeliveryNoteHeader;
            // Zero numbers, false flags and empty texts are passed as null, never as 0, false or
            // empty text. A missing counterpart VAT number leaves out the whole counterpart.
            // Dispatch date and time go only with delivery notes, and at most one correlated mark
            // is sent.
            return new Invoice
            {
                TransmissionFailure = Opt(invoice.transmissionFailure),
                Issuer = GetXmlParty(invoice.Issuer, false),
                Counterpart = string.IsNullOrEmpty(invoice.CounterPart?.VatNumber) ? null : GetXmlParty(invoice.CounterPart, true),
                InvoiceHeader = new InvoiceHeader
                {
                    Series = invoice.InvoiceSeries,
                    Aa = invoice.InvoiceNumber,
                    IssueDate = invoice.Date.Date,
                    InvoiceType = invoice.InvoiceType,
                    VatPaymentSuspension = invoice.vatPaymentSuspension ? true : null,
                    Currency = string.IsNullOrEmpty(invoice.Currency) ? null : invoice.Currency,
                    ExchangeRate = Opt(invoice.exchangeRate),
                    CorrelatedInvoices = invoice.CorrelatedMark != 0 ? new[] { invoice.CorrelatedMark } : null,
                    SelfPricing = invoice.SelfPricing ? true : null,
                    DispatchDate = invoice.isDeliveryNote ? invoice.DispatchDate.Date : null,
                    DispatchTime = invoice.isDeliveryNote ? invoice.dispatchTime : null,
                    VehicleNumber = string.IsNullOrEmpty(invoice.vehicleNumber) ? null : invoice.vehicleNumber,
                    MovePurpose = Opt(invoice.MovePurpose),
                    FuelInvoice = invoice.FuelInvoice ? true : null,
                    SpecialInvoiceCategory = Opt(invoice.SpecialInvoiceCategory),
                    InvoiceVariationType = Opt(invoice.InvoiceVariationType),
                    OtherCorrelatedEntities = invoice.otherCorrelatedEntities?.Select(e => new EntityType { type = e.type, entityData = GetXmlParty(e.entityData, true) }).ToArray(),
                    OtherDeliveryNoteHeader = delivery == null ? null : new OtherDeliveryNoteHeaderType
                    {
                        loadingAddress = GetXmlAddress(delivery.loadingAddress),
                        deliveryAddress = GetXmlAddress(delivery.deliveryAddress),
                        startShippingBranch = delivery.startShippingBranch,
                        completeShippingBranch = delivery.completeShippingBranch
                    },
                    IsDeliveryNote = invoice.isDeliveryNote ? true : null,
                    OtherMovePurposeTitle = string.IsNullOrEmpty(invoice.otherMovePurposeTitle) ? null : invoice.otherMovePurposeTitle,
                    ThirdPartyCollection = invoice.thirdPartyCollection ? true : null,
                    MultipleConnectedMarks = invoice.multipleConnectedMarks?.Select(m => m.Mark).ToArray(),
                    TableAA = string.IsNullOrEmpty(invoice.tableAA) ? null : invoice.tableAA,
                    TotalCancelDeliveryOrders = invoice.totalCancelDeliveryOrders ? true : null
                },
                PaymentMethods = payments.Length > 0 ? payments : null,
                InvoiceDetails = rows,
                TaxesTotals = taxes.Count > 0 ? taxes.Select(t => new TaxTotals { TaxType = t.TaxType, TaxCategory = Opt(t.TaxCategory), UnderlyingValue = Opt(t.UnderlyingValue), TaxAmount = t.TaxAmount, Id = Opt(t.TaxId) }).ToArray() : null,
                InvoiceSummary = summary,
                OtherTransportDetails = invoice.otherTransportDetails?.Select(t => new TransportDetailType { vehicleNumber = t.vehicleNumber }).ToArray()
            };
        }

        /// <summary>
        /// A LineNum of 0 takes the position given by the caller.
        /// </summary>
        private static InvoiceRow GetXmlRow(InvoiceDetailsModel d, int line, bool expense)
        {
            InvoiceRow row = new InvoiceRow
            {
                LineNumber = d.LineNum != 0 ? d.LineNum : line,
                RecType = Opt(d.RecType),
                TaricNo = string.IsNullOrEmpty(d.TaricNo) ? null : d.TaricNo,
                ItemCode = string.IsNullOrEmpty(d.itemCode) ? null : d.itemCode,
                FuelCode = Opt(d.FuelCode),
                Quantity = Opt(d.Quantity),
                MeasurementUnit = Opt(d.MeasurementUnit),
                InvoiceDetailType = Opt(d.InvoiceDetailType),
                NetValue = d.NetValue,
                VatCategory = d.VatCategory,
                VatAmount = d.VatAmount,
                VatExemptionCategory = Opt(d.VatExemptionCategory),
                Dienergia = string.IsNullOrEmpty(d.dienergiaShipTypeApplicationId) ? null : new ShipType
                {
                    ApplicationId = d.dienergiaShipTypeApplicationId.SafeInt(),
                    ApplicationDate = d.dienergiaShipTypeApplicationDate,
                    Doy = d.dienergiaShipTypeDoy,
                    ShipID = d.dienergiaShipTypeShipID
                },
                DiscountOption = d.discountOption ? true : null,
                WithheldAmount = Opt(d.WithHeldAmount),
                WithheldPercentCategory = Opt(d.WithHeldPercentCategory),
                StampDutyAmount = Opt(d.StampDutyAmount),
                StampDutyPercentCategory = Opt(d.StampDutyPercentCategory),
                FeesAmount = Opt(d.FeesAmount),
                FeesPercentCategory = Opt(d.FeesPercentCategory),
                OtherTaxesPercentCategory = Opt(d.OtherTaxesPercentCategory),
                OtherTaxesAmount = Opt(d.OtherTaxesAmount),
                DeductionsAmount = Opt(d.DeductionsAmount),
                LineComments = string.IsNullOrEmpty(d.LineComments) ? null : d.LineComments,
                Quantity15 = Opt(d.Quantity15),
                OtherMeasurementUnitQuantity = Opt(d.otherMeasurementUnitQuantity),
                OtherMeasurementUnitTitle = string.IsNullOrEmpty(d.otherMeasurementUnitTitle) ? null : d.otherMeasurementUnitTitle,
                NotVAT195 = d.notVAT195 ? true : null
            };
            // An empty type is sent as null, so a classification may carry a category alone.
            string type = string.IsNullOrEmpty(d.ClfType) ? null : d.ClfType;
            List<ExpenseClassification> expenses = new List<ExpenseClassification>();
            // With a category, a sales invoice gets one income classification and a purchase gets
            // one expense classification, both for the line's net value. Without a category, the
            // line has neither.
            if (!string.IsNullOrEmpty(d.ClfCategory) && !expense)
                row.IncomeClassification = new[] { new IncomeClassification { ClassificationType = type, ClassificationCategory = d.ClfCategory, Amount = d.NetValue } };
            else if (!string.IsNullOrEmpty(d.ClfCategory))
                expenses.Add(new ExpenseClassification { ClassificationType = type, ClassificationCategory = d.ClfCategory, Amount = d.NetValue });
            // On a purchase, VatClf adds a second expense classification that has a type and no
            // category. For example, net 100 with both set gives two entries of 100.
            if (expense && !string.IsNullOrEmpty(d.VatClf))
                expenses.Add(new ExpenseClassification { ClassificationType = d.VatClf, Amount = d.NetValue });
            // Null rather than an empty array when the line has no expense classification.
            row.ExpensesClassification = expenses.Count > 0 ? expenses.ToArray() : null;
            return row;
        }

        /// <summary>
        /// The int type is cast to PaymentMethodType as it is.
        /// </summary>
        private static PaymentMethod GetXmlPayment(int type, decimal amount, string info, decimal tip, string transactionId, string tid,
            string signingAuthor, string signature, string ecrAuthor, string ecrSignature)
        {
            // A provider's signature or ECR token is built only when its signature text is
            // present. The author goes with it as given.
            return new PaymentMethod
            {
                PaymentMethodType = (PaymentMethodType)type,
                Amount = amount,
                Info = string.IsNullOrEmpty(info) ? null : info,
                tipAmount = tip,
                transactionId = string.IsNullOrEmpty(transactionId) ? null : transactionId,
                tid = string.IsNullOrEmpty(tid) ? null : tid,
                ProvidersSignature = string.IsNullOrEmpty(signature) ? null : new ProvidersSignature { SigningAuthor = signingAuthor, Signature = signature },
                ECRToken = string.IsNullOrEmpty(ecrSignature) ? null : new ECRToken { SigningAuthor = ecrAuthor, Signature = ecrSignature }
            };
        }

        /// <summary>
        /// myDATA takes the name and address of a Greek issuer from its registry, so they are sent
        /// for a foreign party only (a counterpart's address always).
        /// </summary>
        private static InvoiceParty GetXmlParty(InvoicePartyModel party, bool withAddress)
        {
            // A missing party gives no XML party.
            if (party == null)
                return null;
            // No country counts as Greek, which is why such a party is sent with GR below.
            bool foreign = !string.IsNullOrEmpty(party.Country) && party.Country != "GR";
            // The *Specified flags follow XmlSerializer's pattern: each optional field is written
            // only when its text is not empty. A Greek counterpart gets an address but no name,
            // and a Greek issuer gets neither.
            return new InvoiceParty
            {
                VatNumber = party.VatNumber,
                Country = string.IsNullOrEmpty(party.Country) ? "GR" : party.Country,
                Branch = party.Branch,
                Name = foreign ? party.Name : null,
                Address = foreign || withAddress ? GetXmlAddress(party) : null,
                documentIdNo = party.documentIdNo,
                documentIdNoSpecified = !string.IsNullOrEmpty(party.documentIdNo),
                supplyAccountNo = party.supplyAccountNo,
                supplyAccountNoSpecified = !string.IsNullOrEmpty(party.supplyAccountNo),
                countryDocumentId = party.countryDocumentId,
                countryDocumentIdSpecified = !string.IsNullOrEmpty(party.countryDocumentId)
            };
        }

        private static Address GetXmlAddress(InvoicePartyModel party)
        {
            // An address goes out only with a city. Without one, the street, number and postal
            // code are dropped as well.
            if (party == null || string.IsNullOrEmpty(party.City))
                return null;
            return new Address { Street = party.Street, Number = party.Number, PostalCode = party.PostalCode, City = party.City };
        }

        /// <summary>
        /// Zero is read as not given, so a real 0 can never be sent through Opt.
        /// </summary>
        private static int? Opt(int value) => value != 0 ? value : null;

        /// <summary>
        /// Same rule as the int overload, for amounts and quantities.
        /// </summary>
        private static decimal? Opt(decimal value) => value != 0 ? value : null;

        /// <summary>
        /// An invoice received from myDATA as the program stores it, with its parties and lines.
        /// What myDATA does not hold (the eData key and the key line's other fields, the lines' own
        /// fields, what the parties lack) is the stored invoice's of the same mark, when given.
        /// </summary>
        private static InvoiceModel GetInvoiceFromXml(Invoice xml, CompanyModel company, MyDataStatus status, InvoiceModel own = null)
        {
            InvoiceHeader header = xml.InvoiceHeader;
            InvoiceSummary summary = xml.InvoiceSummary;
            // Without a stored invoice, a blank one stands in: ReceivedDate is now, and with no
            // lines no row matches. A stored invoice keeps its own ReceivedDate.
            own ??= new InvoiceModel { ReceivedDate = DateTime.Now, Details = new List<InvoiceDetailsModel>() };
            // myDATA's values win wherever it holds them, and dispatch date and time fall back to
            // the stored ones. Only the first correlated mark is kept, and HasCorrelated is true
            // only when there is at least one. PaymentMethod and its amount come from the first
            // payment. Lines are matched to the stored ones by LineNum, and errors start empty
            // with a single receipt log entry.
            return new InvoiceModel
            {
                CompanyId = company.Id,
                Status = status,
                Mark = xml.Mark ?? 0,
                Uid = xml.Uid,
                QrUrl = xml.QrCodeUrl,
                CancelledByMark = xml.CancelledByMark ?? 0,
                transmissionFailure = xml.TransmissionFailure ?? 0,
                Date = header.IssueDate,
                ReceivedDate = own.ReceivedDate,
                System = own.System,
                Kinisi = own.Kinisi,
                Parast = own.Parast,
                Katax = own.Katax,
                ExternalSystemId = own.ExternalSystemId,
                DueDate = own.DueDate, PaymentTerms = own.PaymentTerms, InvoiceCode = own.InvoiceCode, InvoiceTypeUbl = own.InvoiceTypeUbl,
                Expence = own.Expence, Clearance = own.Clearance, PaymentMethodInfo = own.PaymentMethodInfo, TipAmount = own.TipAmount,
                TransactionId = own.TransactionId, Tid = own.Tid, CorrelatedextSystemId = own.CorrelatedextSystemId, ClassificationMark = own.ClassificationMark,
                Crl_System = own.Crl_System, Crl_Kinisi = own.Crl_Kinisi, Crl_Date = own.Crl_Date, Crl_Parast = own.Crl_Parast, Crl_Katax = own.Crl_Katax,
                Foreign = own.Foreign, PublishType = own.PublishType, PdfFileUrl = own.PdfFileUrl, CpvCode = own.CpvCode, isProvider = own.isProvider,
                ProcessId = own.ProcessId, AuthenticationCode = own.AuthenticationCode, SentEffords = own.SentEffords, HasMatch = own.HasMatch, MatchedId = own.MatchedId,
                ProvidersSignatureSigningAuthor = own.ProvidersSignatureSigningAuthor, ProvidersSignatureSignature = own.ProvidersSignatureSignature,
                ECRTokenSigningAuthor = own.ECRTokenSigningAuthor, ECRTokenSignature = own.ECRTokenSignature,
                InvoiceSeries = header.Series,
                InvoiceNumber = header.Aa,
                InvoiceType = header.InvoiceType,
                Currency = header.Currency,
                exchangeRate = header.ExchangeRate ?? 0,
                CorrelatedMark = header.CorrelatedInvoices?.FirstOrDefault() ?? 0,
                HasCorrelated = header.CorrelatedInvoices?.Length > 0,
                vatPaymentSuspension = header.VatPaymentSuspension ?? false,
                SelfPricing = header.SelfPricing ?? false,
                DispatchDate = header.DispatchDate ?? own.DispatchDate,
                dispatchTime = header.DispatchTime ?? own.dispatchTime,
                vehicleNumber = header.VehicleNumber,
                MovePurpose = header.MovePurpose ?? 0,
                FuelInvoice = header.FuelInvoice ?? false,
                SpecialInvoiceCategory = header.SpecialInvoiceCategory ?? 0,
                InvoiceVariationType = header.InvoiceVariationType ?? 0,
                isDeliveryNote = header.IsDeliveryNote ?? false,
                otherMovePurposeTitle = header.OtherMovePurposeTitle,
                thirdPartyCollection = header.ThirdPartyCollection ?? false,
                tableAA = header.TableAA,
                totalCancelDeliveryOrders = header.TotalCancelDeliveryOrders ?? false,
                Issuer = GetParty(xml.Issuer, own.Issuer),
                CounterPart = GetParty(xml.Counterpart, own.CounterPart),
                Details = (xml.InvoiceDetails ?? new InvoiceRow[0]).Select(r => GetDetail(r, own.Details.FirstOrDefault(d => d.LineNum == r.LineNumber))).ToList(),
                PaymentMethods = (xml.PaymentMethods ?? new PaymentMethod[0]).Select((p, i) => new PaymentMethodDetailTypeModel
                {
                    aa = i + 1, type = (int)p.PaymentMethodType, amount = p.Amount, paymentMethodInfo = p.Info, tipAmount = p.tipAmount,
                    transactionId = p.transactionId, tid = p.tid
                }).ToList(),
                PaymentMethod = (int?)xml.PaymentMethods?.FirstOrDefault()?.PaymentMethodType ?? 0,
                PaymentMethodAmount = xml.PaymentMethods?.FirstOrDefault()?.Amount ?? 0,
                TotalTaxes = (xml.TaxesTotals ?? new TaxTotals[0]).Select(t => new InvoiceTotalTaxesModel
                {
                    TaxId = t.Id ?? 0, TaxType = t.TaxType, TaxCategory = t.TaxCategory ?? 0, UnderlyingValue = t.UnderlyingValue ?? 0, TaxAmount = t.TaxAmount
                }).ToList(),
                TotalNetValue = summary.TotalNetValue,
                TotalVatAmount = summary.TotalVatAmount,
                TotalWithheldAmount = summary.TotalWithheldAmount,
                TotalFeesAmount = summary.TotalFeesAmount,
                TotalStampDutyAmount = summary.TotalStampDutyAmount,
                TotalOtherTaxesAmount = summary.TotalOtherTaxesAmount,
                TotalDeductionsAmount = summary.TotalDeductionsAmount,
                TotalGrossValue = summary.TotalGrossValue,
                Errors = new List<InvoiceErrorModel>(),
                LogEvents = new List<LogEventModel> { new LogEventModel(DateTime.Now, "Παραλαβή από MyData", "MARK: " + xml.Mark, company.Id) }
            };
        }

        // the VAT rate of each myDATA VAT category (8: without VAT)
        private static readonly decimal[] VatRates = { 0, 24, 13, 6, 17, 9, 4, 0, 0, 3, 4 };

        /// <summary>
        /// Rebuilds a stored line from myDATA's row. The fields myDATA does not hold come from own.
        /// </summary>
        private static InvoiceDetailsModel GetDetail(InvoiceRow row, InvoiceDetailsModel own)
        {
            // With no stored line of that number, the fields taken from own are defaults.
            own ??= new InvoiceDetailsModel();
            // Only the first income classification is kept, because the stored line holds one type
            // and category.
            IncomeClassification income = row.IncomeClassification?.FirstOrDefault();
            // The expense classification types starting with VAT_ are kept apart in VatClf. The
            // first other one gives the line's type and category, reversing what GetXmlRow sends
            // for purchases.
            ExpenseClassification expense = row.ExpensesClassification?.FirstOrDefault(c => c.ClassificationType?.StartsWith("VAT_") != true);
            // VatPercent is looked up by category: category 1 gives 24, while a category outside 0
            // to 10 gives 0 through ElementAtOrDefault. TotalValue is net plus VAT, so 100 and 24
            // give 124.
            return new InvoiceDetailsModel
            {
                LineNum = row.LineNumber,
                RecType = row.RecType ?? 0,
                TaricNo = row.TaricNo,
                itemCode = row.ItemCode,
                FuelCode = row.FuelCode ?? 0,
                Quantity = row.Quantity ?? 0,
                MeasurementUnit = row.MeasurementUnit ?? 0,
                InvoiceDetailType = row.InvoiceDetailType ?? 0,
                NetValue = row.NetValue,
                TotalValue = row.NetValue + row.VatAmount,
                VatCategory = row.VatCategory,
                VatPercent = VatRates.ElementAtOrDefault(row.VatCategory),
                VatAmount = row.VatAmount,
                VatExemptionCategory = row.VatExemptionCategory ?? 0,
                EntityName = own.EntityName,
                VatCategoryUbl = own.VatCategoryUbl,
                VatExemptionUbl = own.VatExemptionUbl,
                MeasurementUnitUbl = own.MeasurementUnitUbl,
                CpvCode = own.CpvCode,
                TaxCategory = own.TaxCategory,
                TaxCategoryUbl = own.TaxCategoryUbl,
                UnderlyingValue = own.UnderlyingValue,
                TaxPercent = own.TaxPercent,
                SelfBillingRemarkType = own.SelfBillingRemarkType,
                NegativeSign = own.NegativeSign,
                discountOption = row.DiscountOption ?? false,
                WithHeldAmount = row.WithheldAmount ?? 0,
                WithHeldPercentCategory = row.WithheldPercentCategory ?? 0,
                StampDutyAmount = row.StampDutyAmount ?? 0,
                StampDutyPercentCategory = row.StampDutyPercentCategory ?? 0,
                FeesAmount = row.FeesAmount ?? 0,
                FeesPercentCategory = row.FeesPercentCategory ?? 0,
                OtherTaxesAmount = row.OtherTaxesAmount ?? 0,
                OtherTaxesPercentCategory = row.OtherTaxesPercentCategory ?? 0,
                DeductionsAmount = row.DeductionsAmount ?? 0,
                LineComments = row.LineComments,
                ClfType = income?.ClassificationType ?? expense?.ClassificationType,
                ClfCategory = income?.ClassificationCategory ?? expense?.ClassificationCategory,
                VatClf = row.ExpensesClassification?.FirstOrDefault(c => c.ClassificationType?.StartsWith("VAT_") == true)?.ClassificationType,
                Quantity15 = row.Quantity15 ?? 0,
                otherMeasurementUnitQuantity = row.OtherMeasurementUnitQuantity ?? 0,
                otherMeasurementUnitTitle = row.OtherMeasurementUnitTitle,
                notVAT195 = row.NotVAT195 ?? false
            };
        }

        // what myDATA's party lacks (its code and email; a Greek party's name and address) is own's
        private static InvoicePartyModel GetParty(InvoiceParty party, InvoicePartyModel own)
        {
            // No party in myDATA's invoice gives none here, even if one is stored.
            if (party == null)
                return null;
            // Kwdikos and Email always come from the stored party. Name and address come from
            // myDATA when it gives them, otherwise from the stored party.
            own ??= new InvoicePartyModel();
            return new InvoicePartyModel
            {
                Kwdikos = own.Kwdikos,
                Email = own.Email,
                VatNumber = party.VatNumber,
                Country = party.Country,
                Branch = party.Branch,
                Name = party.Name ?? own.Name,
                Street = party.Address?.Street ?? own.Street,
                Number = party.Address?.Number ?? own.Number,
                PostalCode = party.Address?.PostalCode ?? own.PostalCode,
                City = party.Address?.City ?? own.City,
                documentIdNo = party.documentIdNo,
                supplyAccountNo = party.supplyAccountNo,
                countryDocumentId = party.countryDocumentId
            };
        }

        /// <summary>
        /// Every invoice myDATA gives for the request (RequestDocs or RequestTransmittedDocs), page
        /// after page; dates are issue dates, none means all.
        /// </summary>
        private static List<Invoice> RequestInvoices(CompanyModel company, string method, DateTime? from, DateTime? till)
        {
            // Pages are added in the order myDATA returns them.
            List<Invoice> invoices = new List<Invoice>();
            // Every request carries mark=0. Only the paging keys change between calls.
            string query = method + "?mark=0";
            // Dates are added only when a start is given. The invariant culture keeps the
            // separator a slash, so 5 March gives 05/03/yyyy whatever the machine's culture.
            if (from.HasValue)
                query += "&dateFrom=" + from.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "&dateTo=" + till.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            string page = "";
            while (true)
            {
                // A page XmlSerializer cannot read throws InvalidOperationException. A page
                // without invoiceDoc adds nothing.
                RequestedDoc doc = FromXml<RequestedDoc>(MyDataRequest(company, HttpMethod.Get, query + page, null));
                invoices.AddRange(doc.invoiceDoc?.Invoices ?? new Invoice[0]);
                // No continuation token means the last page has been read.
                if (doc.ContinuationToken == null)
                    return invoices;
                // The keys are escaped for the query. Each new page string replaces the previous
                // one, so the base query is sent unchanged.
                page = "&nextPartitionKey=" + Uri.EscapeDataString(doc.ContinuationToken.NextPartitionKey) + "&nextRowKey=" + Uri.EscapeDataString(doc.ContinuationToken.NextRowKey);
            }
        }

        /// <summary>
        /// One call to myDATA with the company's user and key (the accountant's when it uses one),
        /// at the address of its environment. Returns the answer's text; an answer that is not a
        /// success (as a refused key) throws with its status and text.
        /// </summary>
        private static string MyDataRequest(CompanyModel company, HttpMethod method, string uri, string body)
        {
            using HttpClient client = new HttpClient();
            // Development uses myDATA's test address, and every other environment the production
            // one.
            client.BaseAddress = new Uri(company.AppEnvironment == AppEnvironment.Development ? "https://mydataapidev.aade.gr/" : "https://mydatapi.aade.gr/myDATA/");
            using HttpRequestMessage request = new HttpRequestMessage(method, uri);
            // UseAccountant switches the user and the key together, so they always belong to the
            // same account.
            request.Headers.Add("aade-user-id", company.UseAccountant ? company.AccMyDataUser : company.MyDataUser);
            request.Headers.Add("ocp-apim-subscription-key", company.UseAccountant ? company.AccMyDataKey : company.MyDataKey);
            // Only requests with a body send XML content. CancelInvoice and the page requests pass
            // null.
            if (body != null)
                request.Content = new StringContent(body, Encoding.UTF8, "application/xml");
            using HttpResponseMessage response = client.Send(request);
            // The body is read before the status check so that a failure's text can go into the
            // exception.
            string text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            // The thrown exception carries the status code number, the reason and the body, which
            // callers store as the error text.
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase + ": " + text, null, response.StatusCode);
            return text;
        }

        private static Response ReadResponse(string xml)
        {
            try
            {
                // Only the first response entry is used. A document without responses gives null.
                return FromXml<ResponseDoc>(xml).Responses?.FirstOrDefault();
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        private static T FromXml<T>(string xml)
        {
            using StringReader reader = new StringReader(xml);
            // The text's root element must be the one T is mapped to; otherwise Deserialize throws
            // InvalidOperationException.
            return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        private static string ToXml<T>(T value)
        {
            // InvoicesDoc's namespace becomes the default one, and the two classification
            // namespaces get the icls and ecls prefixes.
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", InvoicesDoc.Namespace);
            namespaces.Add("icls", IncomeClassification.Namespace);
            namespaces.Add("ecls", ExpenseClassification.Namespace);
            using MemoryStream stream = new MemoryStream();
            // UTF8Encoding(false) writes no byte order mark, so the returned text starts straight
            // at the XML declaration.
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                new XmlSerializer(typeof(T)).Serialize(writer, value, namespaces);
            // The writer is disposed at the end of the using statement, which flushes it before
            // the stream's bytes are read here.
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }

    /// <summary>
    /// A value, or the error that stopped it.
    /// </summary>
    public class Result<T>
    {
        /// <summary>
        /// Holds the value when there is no error. It is left null when Err is set.
        /// </summary>
        public T Ok { get; init; }
        public string Err { get; init; }
        /// <summary>
        /// Failure is decided by Err alone, so an Ok that is null with no Err still counts as
        /// success.
        /// </summary>
        public bool IsErr => Err != null;
    }
}
