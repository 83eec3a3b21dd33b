/*
 * Reconciles card payments listed in a legacy text export with the payment provider that handled
 * each one. ProcessLegacyPaymentStatus reads semicolon-separated lines and looks up each flagged
 * invoice by its external id. It then picks a provider client from the nspCode of the invoice's
 * first Card payment method. Each branch asks that provider about the transaction, records the id
 * and approval on the payment method, and saves or logs the outcome. On approval it submits the
 * payment through a ProviderRequestService. The invoices found are gathered and sent back in one
 * ReplyToLegacy call after the loop.
 */
using zenroRia.Models;
using zenroRia.Services;
using zenroRia.Models.Cardlink;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using JsonSerializer = System.Text.Json.JsonSerializer;

namespace zenroRia.Views
{
    public partial class MainView
    {

        /// <summary>
        /// Lines are checked one at a time, in order. The Epay 2.0 and Nexi calls are awaited,
        /// while the Cardlink calls are blocked on. An exception raised outside the Cardlink try
        /// block ends the method before ReplyToLegacy, so no reply is sent for any line.
        /// </summary>
        private async Task ProcessLegacyPaymentStatus(ConnectedObject client, string[] content, CompanyModel company)
        {
            // Falls back to the company already selected in the view. When a client is connected,
            // its company is matched by its legacy id instead, and FirstOrDefault gives null when no
            // company has that id.
            var selectedCompany = _selectedCompany;
            if (client != null)
                selectedCompany = _companies.FirstOrDefault(c => c.LegacyId == CustomToolsService.SafeInt(client.Company));
            // Holds each invoice that was found, whether or not its payment was confirmed.
            // Invoices not found by external id are left out of the reply.
            List<InvoiceModel> invoices = new List<InvoiceModel>();
            foreach (var line in content)
            {
                var x = line.Split(';');

                // Only lines whose second field is "1" are processed. Other lines add nothing to
                // the reply. A processed line needs at least 21 fields, because index 20 is read
                // next.
                if (x[1] == "1")
                {

                    var externalId = x[20];
                    var invoice = _services.InvoiceService.GetInvoiceByExternalSystemId(externalId);
                    if (invoice != null)
                    {

                        // Every branch below reads the first payment method of type Card. An
                        // invoice with no card method skips the check but is still returned.
                        var pm = invoice.PaymentMethods?.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!;
                        if (pm == null)
                        {
                            invoices.Add(invoice);
                            continue;
                        }
                        // Trans_Id is what the provider is queried with in every branch except
                        // Cardlink, which is queried by terminal id and timestamp instead.
                        string transId = pm.Trans_Id;

                        // nspCode picks the provider, and codes 1 through 5 each have a branch.
                        // Any other value skips the query and only adds the invoice to the reply.
                        if (pm.nspCode == 1) //epay transaction
                        {
                            var results = new zenroRia.Services.MellonRequestService(selectedCompany, pm.ApiKey, pm.AcqProperty).TransactionIntentByID(transId);
                            if (results == "error")
                            {
                                // An "error" reply from this provider skips the check. The invoice
                                // is still returned and the next lines are processed.
                                invoices.Add(invoice);
                                continue;
                            }

                            var requestpayment = JsonConvert.DeserializeObject<zenroRia.Models.Epay.ResponseTransactionIntIDEpay>(results);

                            // Result 1 marks an intent that was found. Any other value leaves the
                            // payment method unchanged, and nothing is saved or submitted.
                            if (requestpayment.Result == 1)
                            {
                                // These lookups return the same Card method already held in pm.
                                // Approved comes from the first transaction in the list and is
                                // false when the list or its first entry is missing.
                                invoice.PaymentMethods.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!.transactionId = requestpayment.TransactionId;
                                invoice.PaymentMethods.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!.Approved = requestpayment.TransactionList?.Transaction?.FirstOrDefault()?.Approved ?? false;
                                // The updated invoice is saved before the payment is submitted
                                // with a provider client built for the selected company.
                                _services.InvoiceService.UpdateInvoice(invoice);

                                zenroRia.Services.ProviderRequestService provider = new zenroRia.Services.ProviderRequestService(selectedCompany);

                                _services.InvoiceService.SendSubmitPayment(invoice, selectedCompany,provider);
                            }
                        }
                        else if (pm.nspCode == 2) //cardlink transaction
                        {
                            var cardpm = invoice.PaymentMethods?.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!;
                            // The Cardlink client is built from the company argument and the
                            // service address on the card method. The integrator id check and the
                            // log entries below use selectedCompany instead.
                            var cardlinkservice = new zenroRia.Services.CardlinkRequestService(company,cardpm.ServiceIp,cardpm.ServicePort);

                            var paymentPost = new transactionCardlink();

                            var service = new serviceDataCardlink();

                            var cpm = invoice.PaymentMethods?.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!;
                            // serviceData identifies the POS terminal by the host, port and ecrId
                            // taken from the card method.
                            service.host = cpm.PosIP;
                            service.port = CustomToolsService.SafeInt(cpm.PosPort);
                            service.ecrId = cpm.tid;

                            paymentPost.serviceData = service;

                            var data = new transactionDataCardlink();
                            // ProviderTimeStamp must hold a value, since .Value on an empty one
                            // throws here, outside the try block below. The format gives a
                            // 14-digit stamp running from year to second.
                            data.dateTimeRA = cpm.ProviderTimeStamp.Value.ToString("yyyyMMddHHmmss");
                            data.ecrId = cpm.tid;
                            // Outside environment 0 the integrator id stays null, and the
                            // WhenWritingNull option below leaves it out of the JSON.
                            if (selectedCompany.AppEnvironment == 0)
                                data.uniqueIntegratorId = "YOUR_CARDLINK_INTEGRATOR_ID"; //sandbox

                            paymentPost.transactionData = data;

                            var options = new JsonSerializerOptions
                            {
                                DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                                WriteIndented = true // Optional: Makes the JSON output formatted with indentation
                            };

                            try
                            {
                                // The check takes two calls. The start call returns a sessionId,
                                // which is copied into resendSessionId on the same data object and
                                // sent with the next call. Both tasks are blocked on with Wait,
                                // and their replies are read as dynamic JSON, so a missing
                                // property throws at run time and lands in the catch.
                                string serialized = JsonSerializer.Serialize(paymentPost, options);

                                var resendAllstart = cardlinkservice.ResendAllStrart(serialized);
                                resendAllstart.Wait();
                                dynamic resendAllResStart =    JsonConvert.DeserializeObject<object>(resendAllstart.Result);    
                                paymentPost.transactionData.resendSessionId = resendAllResStart.transactionData.sessionId;
                                paymentPost.transactionData = data;
                                serialized = JsonSerializer.Serialize(paymentPost, options);

                                var resendAllnext = cardlinkservice.ResendAllNext(serialized);
                                resendAllnext.Wait();
                                dynamic resendAllnextRes = JsonConvert.DeserializeObject<object>(resendAllnext.Result);
                                // Only the exact text "Approved" counts as success. The
                                // transaction id comes from uniquePaymentId and is set on cardpm,
                                // which is the same Card method as pm.
                                if (resendAllnextRes.transactionData.responseCodeMessage == "Approved")
                                {
                                    cardpm.transactionId = resendAllnextRes.transactionData.uniquePaymentId;
                                    cardpm.Approved = true;
                                    _services.InvoiceService.updateLogEvent(selectedCompany.Id, invoice, "Επιτυχής ληψη πληρωμής Cardlink", resendAllnext.Result);

                                    ProviderRequestService provider = new ProviderRequestService(selectedCompany);
                                    _services.InvoiceService.SendSubmitPayment(invoice, selectedCompany,provider);
                                }
                                else
                                {
                                    _services.InvoiceService.updateLogEvent(selectedCompany.Id, invoice, "Αποτυχία λήψης πληρωμής Cardlink", resendAllnext.Result);
                                }
                            }
                            catch
                            {
                                // Any failure in the two calls, the parsing or the submit is
                                // logged with a generic message, and the loop moves on to the next
                                // line.
                                _services.InvoiceService.updateLogEvent(selectedCompany.Id, invoice, "Αποτυχία λήψης πληρωμής Cardlink", "Αγνωστο σφάλμα");
                            }

                        }
                        else if (pm.nspCode == 3) //epay 2.0
                        {
                            var mypm = invoice.PaymentMethods?.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!;

                            // The Epay 2.0 client is built from the company argument with the card
                            // method's terminal and API key. A token is requested before the
                            // intent lookup by Trans_Id is awaited.
                            zenroRia.Services.EpayRequestService EpayService = new zenroRia.Services.EpayRequestService(company, mypm.IntentTerminal, mypm.ApiKey);
                            EpayService.GetToken();
                            var requestpayment = await EpayService.TransactionIntentByID(transId);
                            // The raw reply is logged before parsing, so it is kept even if it
                            // does not deserialize.
                            _services.InvoiceService.updateLogEvent(selectedCompany.Id, invoice, "Απάντηση: ληψη πληρωμής ePay", requestpayment);
                            var res = JsonConvert.DeserializeObject<zenroRia.Models.Epay.ResponseTransactionIntIDEpay>(requestpayment);
                            // A null parse result or a Result other than 1 leaves the card method
                            // untouched.
                            if (res != null)
                            {
                                if (res.Result == 1)
                                {
                                    mypm.transactionId = res.TransactionId;
                                    mypm.Approved = res.TransactionList?.Transaction?.FirstOrDefault()?.Approved ?? false;
                                    _services.InvoiceService.UpdateInvoice(invoice);

                                    ProviderRequestService provider = new ProviderRequestService(selectedCompany);

                                    _services.InvoiceService.SendSubmitPayment(invoice, selectedCompany, provider);
                                }

                            }

                        }
                        else if (pm.nspCode == 4) //nexi
                        {
                            var mypm = invoice.PaymentMethods?.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!;

                            // Nexi replies are parsed with the Epay response model and handled the
                            // same way as in the Epay 2.0 branch, except that the reply is not
                            // logged.
                            zenroRia.Services.NexiRequestService NexiService = new zenroRia.Services.NexiRequestService(company, mypm.IntentTerminal, mypm.ApiKey);
                            NexiService.GetToken();
                            var requestpayment = await NexiService.TransactionIntentByID(transId);

                            var res = JsonConvert.DeserializeObject<zenroRia.Models.Epay.ResponseTransactionIntIDEpay>(requestpayment);
                            if (res.Result == 1)
                            {
                                invoice.PaymentMethods.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!.transactionId = res.TransactionId;
                                invoice.PaymentMethods.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!.Approved = res.TransactionList?.Transaction?.FirstOrDefault()?.Approved ?? false;
                                _services.InvoiceService.UpdateInvoice(invoice);

                                zenroRia.Services.ProviderRequestService provider = new zenroRia.Services.ProviderRequestService(selectedCompany);

                                _services.InvoiceService.SendSubmitPayment(invoice, selectedCompany, provider);
                            }

                        }
                        else if (pm.nspCode == 5) //viva
                        {
                            var mypm = invoice.PaymentMethods?.FirstOrDefault(x => x.type == Enums.PaymentMethods.Card)!;

                            zenroRia.Services.VivaRequestService VivaService = new zenroRia.Services.VivaRequestService(company);

                            VivaService.GetToken();
                            // Viva is queried by session id, using Trans_Id, and its client takes
                            // only the company argument. An "error" reply or a null success value
                            // leaves the invoice unchanged and writes no log entry.
                            var res = VivaService.GetTransactionBySessionId(transId);
                            if (res != "error")
                            {

                                var result = JsonConvert.DeserializeObject<zenroRia.Models.Viva.VivaTransactionResult>(res);
                                if (result.success != null)
                                {
                                    if (result.success == true)
                                    {
                                        mypm.transactionId = result.transactionId;
                                        mypm.CardPAN = result.primaryAccountNumberMasked;
                                        mypm.Approved = result.success.Value;
                                        // currencyCode arrives as text, and int.Parse throws on a
                                        // non-numeric value, which ends the whole method.
                                        mypm.CurrencyCode = int.Parse(result.currencyCode);
                                        mypm.CustomerReference = result.merchantReference;

                                        _services.InvoiceService.updateLogEvent(selectedCompany.Id, invoice, "Επιτυχής λήψη πληρωμής - Viva", res);

                                        ProviderRequestService provider = new ProviderRequestService(selectedCompany);

                                        _services.InvoiceService.SendSubmitPayment(invoice, selectedCompany, provider);

                                    }
                                    else
                                    {
                                        // A false success value is logged together with the raw
                                        // provider reply.
                                        _services.InvoiceService.updateLogEvent(selectedCompany.Id, invoice, "Αποτυχία λήψης πληρωμής - Viva", res);
                                    }

                                }
                            }
                        }
                        // This is reached after every provider branch, including failed checks, so
                        // each invoice found here is added to the reply once.
                        invoices.Add(invoice);
                    }
                }
            }

            // The reply is sent once per call with the DevIssue export option, using
            // selectedCompany and the original client, which may be null.
            _services.InvoiceService.ReplyToLegacy(selectedCompany, (int) Enums.ExportOptions.DevIssue, invoices, client);
        }

    }
}
