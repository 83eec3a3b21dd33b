/*
 * Sends invoices to the e-invoicing provider and records what it answers on the invoice.
 * SendInvoiceToParochosTCP builds the request with GetJsonFromInvoice, which uses GetPartyP for
 * both parties, then posts it and hands the answer to ReadProviderAnswer. ReadProviderAnswer
 * either sets the status, mark and signing data or appends an error. An accepted invoice can then
 * have its PDF uploaded and finalised, and the finalise answer is read the same way.
 * SendSubmitPayment separately reports approved card payments and keeps the returned payment mark.
 * Every request and answer is logged through updateLogEvent before it is acted on, and the invoice
 * is stored through _repository.
 */
using System.Text.Json;
using zenroRia.Models;
using zenroRia.Models.json;

namespace zenroRia.Services
{
    // The exchange with the e-invoicing provider.
    public partial class InvoiceService
    {
        /// <summary>
        /// Sends an invoice that is not yet accepted to the provider and keeps what it answers
        /// (mark, uid, authentication code, QR code, process id). With withPdf the PDF of an
        /// accepted invoice is then uploaded and finalised, and its link kept.
        /// </summary>
        public void SendInvoiceToParochosTCP(CompanyModel company, InvoiceModel invoice, bool withPdf, byte[] pdf)
        {
            // The flag is set before the connection check. On the connection-error path this
            // method returns without calling _repository.UpdateInvoice itself.
            invoice.isProvider = true;
            ProviderRequestService provider = new ProviderRequestService(company);
            // Any non-empty errorToken stops the exchange at once. The invoice keeps
            // ConnectionError and is neither sent nor given a PDF.
            if (!string.IsNullOrEmpty(provider.errorToken))
            {
                invoice.Status = MyDataStatus.ConnectionError;
                updateLogEvent(company.Id, invoice, "Σφάλμα σύνδεσης με τον πάροχο", provider.errorToken);
                return;
            }

            // An invoice already at OkMyData is not sent again. A repeated call on an accepted
            // invoice can therefore do only the PDF step.
            if (invoice.Status != MyDataStatus.OkMyData)
            {
                string body = JsonSerializer.Serialize(GetJsonFromInvoice(invoice));
                // SentToMyData lasts only until ReadProviderAnswer runs, because that method
                // always overwrites the status. It does so with OkMyData, ErrorFromMyData or
                // ConnectionError, even for a null or unparseable answer.
                invoice.Status = MyDataStatus.SentToMyData;
                updateLogEvent(company.Id, invoice, "Αποστολή παραστατικού στον πάροχο", body);
                // Task.Run(...).Result blocks the calling thread until the provider answers. The
                // send and the log entries therefore happen strictly in order.
                string answer = Task.Run(() => provider.Send(body)).Result;
                updateLogEvent(company.Id, invoice, "Απάντηση: αποστολή παραστατικού στον πάροχο", answer);
                ReadProviderAnswer(invoice, answer);
            }

            // The PDF step runs only when the status is OkMyData at this point. That covers an
            // invoice accepted just now or one accepted on an earlier call.
            if (withPdf && invoice.Status == MyDataStatus.OkMyData)
            {
                // When this branch runs, pdf must not be null, because its Length is read here.
                // For example, a 52340-byte file with ExternalSystemId "X1" gives FileName
                // "X1.pdf" and FileSize "52340".
                UploadFileP upload = new UploadFileP
                {
                    ProcessId = invoice.ProcessId,
                    ExternalSystemId = invoice.ExternalSystemId,
                    FileName = invoice.ExternalSystemId + ".pdf",
                    FileSize = pdf.Length.ToString()
                };
                string body = JsonSerializer.Serialize(upload);
                updateLogEvent(company.Id, invoice, "Μεταφόρτωση pdf στον πάροχο", body);
                string answer = Task.Run(() => provider.UploadFile(body, pdf)).Result;
                updateLogEvent(company.Id, invoice, "Απάντηση: μεταφόρτωση pdf στον πάροχο", answer);
                // Finalising runs only when the provider object's status reads "1" after the
                // upload and the answer is not the literal "Connection error" text. Otherwise the
                // code goes straight to the URL check below.
                if (provider.status == "1" && answer != "Connection error")
                {
                    string process = JsonSerializer.Serialize(new ProcessP { ProcessId = invoice.ProcessId, ExternalSystemId = invoice.ExternalSystemId });
                    answer = Task.Run(() => provider.Finalize(process)).Result;
                    updateLogEvent(company.Id, invoice, "Απάντηση: ολοκλήρωση pdf στον πάροχο", answer);
                    // The finalise answer goes through the same reader as the send answer. It can
                    // therefore replace the mark, signing fields and PdfFileUrl, or turn the
                    // status into an error and add an error entry.
                    ReadProviderAnswer(invoice, answer);
                }
                // No PDF link at this point marks the whole PDF step as failed, even if the
                // invoice itself was accepted. Two cases lead here. One is an upload that was not
                // finalised and no link kept from the send answer. The other is a finalise answer
                // whose signing carries no pdfFileUrl, since that sets the URL to null.
                if (string.IsNullOrEmpty(invoice.PdfFileUrl))
                {
                    invoice.Status = MyDataStatus.ErrorUploadPdfToProvider;
                }
            }
            // Every path that gets past the connection check ends here. The final status,
            // identifiers and any new errors are therefore stored in one call.
            _repository.UpdateInvoice(invoice);
        }

        /// <summary>
        /// Takes the provider's answer for one document into the invoice: accepted when it carries a
        /// mark, otherwise its error is kept.
        /// </summary>
        private static void ReadProviderAnswer(InvoiceModel invoice, string answer)
        {
            // The answer is treated as JSON for a ResponseP. A failed parse is the only way this
            // method reports ConnectionError.
            ResponseP response;
            try
            {
                response = JsonSerializer.Deserialize<ResponseP>(answer);
            }
            catch
            {
                // Only the exact text "Connection error" counts as a connection failure. Any other
                // unparseable text counts as an error from the provider.
                invoice.Status = answer == "Connection error" ? MyDataStatus.ConnectionError : MyDataStatus.ErrorFromMyData;
                return;
            }
            // Acceptance needs a mark that parses as a long and is above zero. For example,
            // "400001234" is accepted, while "0", "abc", a missing signing or a JSON null answer
            // all fall to the error branch.
            if (long.TryParse(response?.signing?.mark, out long mark) && mark > 0)
            {
                invoice.Mark = mark;
                invoice.Uid = response.signing.uid;
                invoice.AuthenticationCode = response.signing.authenticationCode;
                invoice.QrUrl = response.signing.qrCode;
                invoice.ProcessId = response.processId;
                // PdfFileUrl is overwritten even when the answer has no link. An accepted answer
                // without pdfFileUrl clears any link kept before.
                invoice.PdfFileUrl = response.signing.pdfFileUrl;
                invoice.Status = MyDataStatus.OkMyData;
            }
            else
            {
                // A failed answer that carries no processId keeps the process id the invoice
                // already had. A later finalise or resend can then still refer to it.
                invoice.ProcessId = response?.processId ?? invoice.ProcessId;
                invoice.Status = MyDataStatus.ErrorFromMyData;
                // The list is created on first use. Each failed answer appends one entry, so
                // repeated failures add up rather than replacing each other.
                invoice.Errors ??= new List<InvoiceErrorModel>();
                // cut to the lengths of the error's columns, or the invoice is not stored at all
                string Cut(string text, int length) => text?.Length > length ? text.Substring(0, length) : text;
                // Cut keeps null as null and leaves short text unchanged. For example, errorCode
                // "ABCDEFG" is stored as "ABCDE". errorCategory is stored uncut.
                invoice.Errors.Add(new InvoiceErrorModel { ErrorCode = Cut(response?.errorCode, 5), ErrorMessage = Cut(response?.errorMessage, 250), ErrorCategory = response?.errorCategory });
            }
        }

        /// <summary>
        /// The invoice as the provider's JSON document.
        /// </summary>
        public InvoicesParochosDoc GetJsonFromInvoice(InvoiceModel invoice)
        {
            // A number that does not parse as a long, such as "A-15", leaves aa at 0. It is then
            // sent as serial number 0 without any error.
            long.TryParse(invoice.InvoiceNumber, out long aa);
            // Unset dates are recognised as DateTime.MinValue and sent as null. Null Details
            // become an empty array, while null PaymentMethods and TotalTaxes stay null. A tax
            // category of 0 means a line gets no taxInfo. notVAT195 is the text "true" or null.
            // HasCorrelated produces a list of exactly one correlated entry built from the
            // invoice's own fields.
            InvoiceP json = new InvoiceP
            {
                InvoiceIssuer = GetPartyP(invoice.Issuer),
                InvoiceCounterpart = GetPartyP(invoice.CounterPart),
                Invoicerepresentative = invoice.Representative == null ? null : new RepresentativeP { VatNumber = invoice.Representative.VatNumber, Name = invoice.Representative.Name },
                InvoiceHeader = new InvoiceHeaderP
                {
                    Series = invoice.InvoiceSeries,
                    SerialNumber = aa,
                    IssueDate = invoice.Date,
                    DueDate = invoice.DueDate == DateTime.MinValue ? null : invoice.DueDate,
                    PaymentTerms = invoice.PaymentTerms,
                    DispatchDate = invoice.DispatchDate == DateTime.MinValue ? null : invoice.DispatchDate,
                    InvoiceCode = invoice.InvoiceCode,
                    InvoiceType = invoice.InvoiceType,
                    InvoiceTypeUbl = invoice.InvoiceTypeUbl,
                    Currency = invoice.Currency,
                    SelfPricing = invoice.SelfPricing,
                    MovePurpose = invoice.MovePurpose,
                    otherMovePurposeTitle = invoice.otherMovePurposeTitle,
                    FuelInvoice = invoice.FuelInvoice,
                    VatPaymentSuspension = invoice.vatPaymentSuspension,
                    vehicleNumber = invoice.vehicleNumber,
                    isDeliveryNote = invoice.isDeliveryNote,
                    thirdPartyCollection = invoice.thirdPartyCollection,
                    otherDeliveryNoteHeader = invoice.otherDeliveryNoteHeader == null ? null : new OtherDeliveryNoteHeaderP
                    {
                        loadingAddress = invoice.otherDeliveryNoteHeader.loadingAddress == null ? null : new LoadingAdressP
                        {
                            street = invoice.otherDeliveryNoteHeader.loadingAddress.Street,
                            number = invoice.otherDeliveryNoteHeader.loadingAddress.Number,
                            postalCode = invoice.otherDeliveryNoteHeader.loadingAddress.PostalCode,
                            city = invoice.otherDeliveryNoteHeader.loadingAddress.City
                        },
                        deliveryAddress = invoice.otherDeliveryNoteHeader.deliveryAddress == null ? null : new DeliveryAdressP
                        {
                            street = invoice.otherDeliveryNoteHeader.deliveryAddress.Street,
                            number = invoice.otherDeliveryNoteHeader.deliveryAddress.Number,
                            postalCode = invoice.otherDeliveryNoteHeader.deliveryAddress.PostalCode,
                            city = invoice.otherDeliveryNoteHeader.deliveryAddress.City,
                            startShippingBranch = invoice.otherDeliveryNoteHeader.startShippingBranch,
                            completeShippingBranch = invoice.otherDeliveryNoteHeader.completeShippingBranch
                        }
                    }
                },
                InvoiceDetails = (invoice.Details ?? new List<InvoiceDetailsModel>()).Select(d => new InvoiceDetailP
                {
                    LineNumber = d.LineNum,
                    RecType = d.RecType,
                    Quantity = d.Quantity,
                    Quantity15 = d.Quantity15,
                    EntityName = d.EntityName,
                    InvoiceDetailType = d.InvoiceDetailType,
                    FuelCode = d.FuelCode,
                    NetValue = d.NetValue,
                    TotalValue = d.TotalValue,
                    VatCategory = d.VatCategory,
                    VatCategoryUbl = d.VatCategoryUbl,
                    VatExemption = d.VatExemptionCategory,
                    VatExemptionUbl = d.VatExemptionUbl,
                    VatAmount = d.VatAmount,
                    vatPercent = d.VatPercent,
                    UnitOfMeasurement = d.MeasurementUnit,
                    UnitOfMeasurementUbl = d.MeasurementUnitUbl,
                    otherMeasurementUnitQuantity = d.otherMeasurementUnitQuantity,
                    otherMeasurementUnitTitle = d.otherMeasurementUnitTitle,
                    LineCommets = d.LineComments,
                    ClassificationCategory = d.ClfCategory,
                    ClassificationType = d.ClfType,
                    ClassificationVatType = d.VatClf,
                    CpvCode = d.CpvCode,
                    taricNo = d.TaricNo,
                    itemCode = d.itemCode,
                    taxInfo = d.TaxCategory == 0 ? null : new TaxInfoP { TaxCategory = d.TaxCategory, TaxCategoryUbl = d.TaxCategoryUbl, UnderlyingValue = d.UnderlyingValue, TaxPercent = d.TaxPercent },
                    notVAT195 = d.notVAT195 ? "true" : null
                }).ToArray(),
                PaymentMethods = invoice.PaymentMethods?.Select(p => new PaymentMethodP
                {
                    PaymentMethodType = p.type ?? 0,
                    Amount = p.amount,
                    signature = p.ProvidersSignature,
                    transactionId = p.transactionId,
                    tipAmount = p.tipAmount,
                    terminalId = p.tid,
                    nspCode = p.nspCode?.ToString(),
                    paymentMethodInfo = p.paymentMethodInfo
                }).ToList(),
                TaxesTotals = invoice.TotalTaxes?.Select(t => new TaxesTotalsP
                {
                    TaxType = t.TaxType,
                    TaxCategory = t.TaxCategory,
                    TaxCategoryUbl = t.TaxCategoryUbl,
                    UnderlyingValue = t.UnderlyingValue,
                    TaxAmount = t.TaxAmount,
                    TaxPercent = t.TaxPercent
                }).ToList(),
                CorrelatedInvoices = invoice.HasCorrelated ? new List<CorrelatedInvoicesP>
                {
                    new CorrelatedInvoicesP { ExtSystemId = invoice.CorrelatedextSystemId, Mark = invoice.CorrelatedMark, isDeliveryNote = invoice.isDeliveryNote, thirdPartyCollection = invoice.thirdPartyCollection }
                } : null,
                InvoiceSummary = new InvoiceSummaryP
                {
                    TotalNetValue = invoice.InvoiceTotalNetValue,
                    TotalVatAmount = invoice.InvoiceTotalVatAmount,
                    TotalValue = invoice.InvoiceSum
                },
                PublishType = invoice.PublishType,
                PublishDetails = invoice.PublishDetails == null ? null : new PublishDetailsP
                {
                    ContractingAuthnorityID = invoice.PublishDetails.ContractingAuthorityID,
                    ContractIdentifier = invoice.PublishDetails.ContractIdentifier,
                    Budget = new BudgetP { Type = invoice.PublishDetails.BudgetType, Identifier = invoice.PublishDetails.Budgetidentifier }
                }
            };
            // The built invoice is wrapped with the invoice's ExternalSystemId. That same id is
            // reused in the upload, finalise and payment requests.
            return new InvoicesParochosDoc
            {
                ExternalSystemId = invoice.ExternalSystemId,
                Source = new InvoiceSourceP { Invoices = json }
            };
        }

        private static InvoicePartyP GetPartyP(InvoicePartyModel party)
        {
            // A missing issuer or counterpart gives a null party in the request rather than an
            // empty one.
            if (party == null) return null;
            return new InvoicePartyP
            {
                VatNumber = party.VatNumber,
                Branch = party.Branch,
                Name = party.Name,
                Country = party.Country,
                City = party.City,
                Street = party.Street,
                Number = party.Number,
                PostalCode = party.PostalCode,
                Email = party.Email
            };
        }

        /// <summary>
        /// Reports the approved card payments of an accepted invoice to the provider and keeps the
        /// payment mark it answers on each of them.
        /// </summary>
        public void SendSubmitPayment(InvoiceModel invoice, CompanyModel company, ProviderRequestService provider)
        {
            // Only payments of the Card type that are marked Approved are reported. A null payment
            // list is treated as empty, and with nothing to report the method returns before any
            // request or log entry.
            List<PaymentMethodDetailTypeModel> paid = invoice.PaymentMethods?.Where(p => p.type == Enums.PaymentMethods.Card && p.Approved).ToList() ?? new List<PaymentMethodDetailTypeModel>();
            if (paid.Count == 0) return;
            // The invoice's Mark is sent as text, so this is meant for invoices already accepted.
            // An unset mark would go out as whatever Mark.ToString gives.
            SubmitPaymentP submit = new SubmitPaymentP
            {
                externalSystemId = invoice.ExternalSystemId,
                mark = invoice.Mark.ToString(),
                paymentInfo = paid.Select(p => new PaymentInfo
                {
                    type = p.type ?? 0,
                    amount = p.amount,
                    paymentMethodInfo = p.paymentMethodInfo,
                    tipAmount = p.tipAmount,
                    transactionId = p.transactionId,
                    signature = p.ProvidersSignature
                }).ToArray()
            };
            string body = JsonSerializer.Serialize(submit);
            updateLogEvent(company.Id, invoice, "Αποστολή πληρωμής στον πάροχο", body);
            // The caller supplies the provider object, so this method does no connection check of
            // its own.
            string answer = Task.Run(() => provider.SubmitPayment(body)).Result;
            updateLogEvent(company.Id, invoice, "Απάντηση: αποστολή πληρωμής στον πάροχο", answer);
            try
            {
                ResSubmitPaymentP result = JsonSerializer.Deserialize<ResSubmitPaymentP>(answer);
                // The same payment mark is written to every reported card payment. The invoice is
                // stored only when a non-empty mark comes back.
                if (!string.IsNullOrEmpty(result?.paymentMark))
                {
                    foreach (PaymentMethodDetailTypeModel p in paid)
                        p.paymentMark = result.paymentMark;
                    _repository.UpdateInvoice(invoice);
                }
            }
            catch
            {
            }
        }
    }
}
