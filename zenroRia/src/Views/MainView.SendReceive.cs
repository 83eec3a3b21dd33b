/*
 * Processes invoice files received from connected clients and drives the form's manual and
 * automatic send, receive, cancel, resend and sync actions. The fileType handlers resolve the
 * company from the client's Company code, read invoices from the file content, store or reuse them
 * in the database, submit the unsent ones to MyData or to the provider, and always finish by
 * replying to the legacy side through ReplyToLegacy. The button handlers work on the form's shared
 * state (_selectedCompany, _invoices, the date pickers and the grid selection) and refresh the
 * data tables afterwards. Long jobs run inside a modal WaitView or on the thread pool under the
 * _cts cancellation token.
 */
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Models.json;
using zenroRia.Services;
using zenroRia.Views;
using LiveCharts;
using LiveCharts.Wpf;
using Microsoft.IdentityModel.Tokens;
using Microsoft.VisualBasic.Devices;
using MySqlX.XDevAPI.Relational;
using Newtonsoft.Json;
using QRCoder;
using Microsoft.VisualBasic;
using System.Text.Json;
using System.ServiceProcess;
using System.Xml.Linq;
using ClosedXML;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using zenroRia.Properties;
namespace zenroRia.Views
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Handles a file that may hold several invoices; every parsed invoice is stored or
        /// matched, those not yet accepted are submitted one by one, and the whole list, failures
        /// included, is passed to ReplyToLegacy at the end.
        /// </summary>
        private void fileType0(string[] content, int fileType, ConnectedObject client = null)
        {
            // With no client the form's current company is used; with a client the company whose
            // LegacyId equals the client's Company code replaces it, which is null when none
            // matches.
            var selectedCompany = _selectedCompany;
            if (client != null)
            {
                selectedCompany = _companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company));
            }


            var invoices = _services.InvoiceService.getInvoicesFromFile(selectedCompany, content);

            //save in database
            for (int i = 0; i < invoices.Count; i++)
            {
                // Looks the invoice up by company LegacyId together with System, Date, Kinisi,
                // Parast, Katax and ReceivedDate; a non-null result is the stored invoice.
                var invoiceInCompleteness = _services.InvoiceService.IsInvoiceInDatabase(
                                                                            selectedCompany.LegacyId,
                                                                            invoices[i].System,
                                                                            invoices[i].Date,
                                                                            invoices[i].Kinisi,
                                                                            invoices[i].Parast,
                                                                            invoices[i].Katax,
                                                                            invoices[i].ReceivedDate);
                // A missing invoice, or a stored one with TransactionMode 2, is saved as parsed;
                // any other match replaces the parsed entry, so its stored status decides below
                // whether it is sent again.
                if (invoiceInCompleteness == null || invoiceInCompleteness.TransactionMode == 2)
                {
                    _services.InvoiceService.SaveInvoiceToDatabaseTCP(invoices[i]);
                }
                else
                {
                    invoices[i] = invoiceInCompleteness;
                }
                //send to mydata or parochos

                //check status
                if (invoices[i].Status != MyDataStatus.OkMyData)
                {
                    // The file content, not the company, picks the route; a file judged to be for
                    // the provider goes there only if the company has a provider set, and
                    // otherwise keeps its current status without any submission.
                    if (isFileParochos(content))
                    {
                        if (selectedCompany.Provider != Provider.None)
                        {
                        //handle parochos
                        byte[] body = new byte[] { };
                            // The provider route sends an empty body with false and leaves status
                            // handling to the service, so this method reads no response here.
                            _services.InvoiceService.SendInvoiceToParochosTCP(selectedCompany, invoices[i], false, body);
                        }
                    }
                    else
                    {
                        // A fresh InvoiceContext is passed for each send; nothing in it is read
                        // afterwards.
                        InvoiceContext withHolding = new InvoiceContext();

                        //handle mydata
                        string returnXMl = _services.InvoiceService.SendInvoiceToMyDataTCP(selectedCompany, invoices[i], withHolding);

                        //update database
                        long mark = 0;
                        string invoiceUid = "";
                        string qrUrl = "";
                        // Any failure in parsing is caught and turns into ErrorFromMyData,
                        // including a reply that is not XML, a missing invoiceMark (long.Parse of
                        // null throws) or a mark that is not a number.
                        try
                        {
                            XDocument xmlDoc = XDocument.Parse(returnXMl);
                            // The element names carry no XML namespace, so only un-namespaced
                            // elements match, and the first match anywhere in the document is
                            // taken.
                            XElement stausCode = xmlDoc.Descendants("statusCode").FirstOrDefault();
                            if (stausCode?.Value == "Success")
                            {
                                XElement invoiceMarkEl = xmlDoc.Descendants("invoiceMark").FirstOrDefault();
                                XElement invoiceUidEl = xmlDoc.Descendants("invoiceUid").FirstOrDefault();
                                XElement qrUrlEl = xmlDoc.Descendants("qrUrl").FirstOrDefault();
                                // Example: a reply with statusCode Success and invoiceMark 123
                                // sets Mark to 123 and copies invoiceUid and qrUrl as given, which
                                // may be null if those elements are absent.
                                invoices[i].Mark = mark = long.Parse(invoiceMarkEl?.Value);
                                invoices[i].Uid = invoiceUid = invoiceUidEl?.Value;
                                invoices[i].QrUrl = qrUrl = qrUrlEl?.Value;
                                invoices[i].Status = MyDataStatus.OkMyData;
                            }
                            else
                            { invoices[i].Status = MyDataStatus.ErrorFromMyData; }

                        }
                        catch
                        {
                            invoices[i].Status = MyDataStatus.ErrorFromMyData;
                        }
                        // The result is written back on success and on error alike, so a failed
                        // attempt is recorded with ErrorFromMyData.
                        InvoiceDatabase.UpdateInvoiceAfrerMydata(invoices[i]);
                    }
                    // Checked after either route, so only invoices that end up accepted are added
                    // to the chart.
                    if (invoices[i].Status == MyDataStatus.OkMyData)
                    {
                        // Invoke runs the delegate on the form's UI thread and blocks until it
                        // returns, so invoices[i] is read while i still points at this invoice.
                        Invoke(new MethodInvoker(() =>
                        {
                            AddInvoiceToChart(invoices[i]);
                        }));
                    }
                }
            }
            //responce to legacy

            _services.InvoiceService.ReplyToLegacy(selectedCompany, fileType, invoices, client);
        }
        /// <summary>
        /// Handles a file holding a single invoice; the flow matches fileType0, but reuse of a
        /// stored invoice depends on its status rather than on TransactionMode.
        /// </summary>
        private void fileType9(string[] content, int fileType, ConnectedObject client = null)
        {
            var selectedCompany = _selectedCompany;
            if (client != null)
            {
                selectedCompany = _companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company));
            }
        
            var invoice = _services.InvoiceService.getInvoiceFromFile(selectedCompany, content);
            var invoiceInDatabase = _services.InvoiceService.IsInvoiceInDatabase(
                selectedCompany.LegacyId,
                invoice.System,
                invoice.Date,
                invoice.Kinisi,
                invoice.Parast,
                invoice.Katax,
                invoice.ReceivedDate);
            // Only a stored invoice already accepted by MyData is reused unchanged; a stored one
            // in any other status is saved again from the file and resubmitted.
            if (invoiceInDatabase != null && invoiceInDatabase.Status == MyDataStatus.OkMyData)
            {
                invoice = invoiceInDatabase;
            }
            else
            {
                // Saved before sending, so the row exists when UpdateInvoiceAfrerMydata writes the
                // result below.
                _services.InvoiceService.SaveInvoiceToDatabaseTCP(invoice);
                //send to mydata or parochos

                //check status
                if (invoice.Status != MyDataStatus.OkMyData)
                {
                    if (isFileParochos(content))
                    {
                        if (selectedCompany.Provider != Provider.None)
                        {
                            //handle parochos
                            byte[] body = new byte[] { };
                            _services.InvoiceService.SendInvoiceToParochosTCP(selectedCompany, invoice,false, body);
                        }
                    }
                    else
                    {
                        InvoiceContext withHolding = new InvoiceContext();

                        //handle mydata
                        string returnXMl = _services.InvoiceService.SendInvoiceToMyDataTCP(selectedCompany, invoice, withHolding);

                        //update database

                        long mark = 0;
                        string invoiceUid = "";
                        string qrUrl = "";
                        try
                        {
                            // Same reply handling as in fileType0: Success copies mark, uid and QR
                            // link, anything else or any exception yields ErrorFromMyData.
                            XDocument xmlDoc = XDocument.Parse(returnXMl);
                            XElement stausCode = xmlDoc.Descendants("statusCode").FirstOrDefault();
                            if (stausCode?.Value == "Success")
                            {
                                XElement invoiceMarkEl = xmlDoc.Descendants("invoiceMark").FirstOrDefault();
                                XElement invoiceUidEl = xmlDoc.Descendants("invoiceUid").FirstOrDefault();
                                XElement qrUrlEl = xmlDoc.Descendants("qrUrl").FirstOrDefault();
                                invoice.Mark = mark = long.Parse(invoiceMarkEl?.Value);
                                invoice.Uid = invoiceUid = invoiceUidEl?.Value;
                                invoice.QrUrl = qrUrl = qrUrlEl?.Value;
                                invoice.Status = MyDataStatus.OkMyData;
                            }
                            else
                            { invoice.Status = MyDataStatus.ErrorFromMyData; }

                        }
                        catch
                        {
                            invoice.Status = MyDataStatus.ErrorFromMyData;
                        }
                        InvoiceDatabase.UpdateInvoiceAfrerMydata(invoice);
                    }
                }
            }
            // A reused accepted invoice is charted here too, since this check sits outside the
            // save-and-send branch.
            if(invoice.Status == MyDataStatus.OkMyData)
            {
                Invoke(new MethodInvoker(() =>
                {
                    AddInvoiceToChart(invoice);
                }));
            }
            // ReplyToLegacy takes a list, so the single invoice is wrapped in a one-item list.
            List<InvoiceModel> invoices = new List<InvoiceModel>();
            invoices.Add(invoice);
            //responce to legacy
            _services.InvoiceService.ReplyToLegacy(selectedCompany, fileType, invoices, client);
        }
        /// <summary>
        /// Refreshes provider status for the invoices named in the file; a company without a
        /// provider gets no work and no reply at all.
        /// </summary>
        private void fileType10(string[] content, int fileType, ConnectedObject client = null)
        {
            var selectedCompany = _selectedCompany;
            if (client != null)
            {
                selectedCompany = _companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company));
            }
            if (selectedCompany.Provider != Provider.None)
            {
                List<InvoiceModel> invoices = new List<InvoiceModel>();
                // Each external system id in the content is looked up, and ids with no stored
                // invoice are skipped without notice.
                List<string> systemIds = getExternalSystemIds(content);
                foreach (string sysId in systemIds)
                {
                    InvoiceModel inv = _services.InvoiceService.GetInvoiceByExternalSystemId(sysId);
                    if (inv != null)
                    {

                        // An empty result skips the invoice; otherwise index 2 is read as the mark
                        // and indexes 0, 1, 3 and 4 are stored below.
                        List<string> values = getInvoiceStatusFromParochos(selectedCompany, sysId, inv);
                        if (values.Count() > 0)
                        {
                            long mark = 0;
                            try
                            {
                                // A value that does not parse leaves mark at 0, which the next
                                // step treats the same as no mark.
                                mark = long.Parse(values[2]);
                            }
                            catch
                            {
                            }

                            // With no mark the invoice is sent to the provider again as JSON, the
                            // method waits three seconds and queries once more; if that second
                            // answer has fewer than five values the invoice is left out of the
                            // reply.
                            if (mark == 0)
                            {
                                ProviderRequestService resquestService = new ProviderRequestService(selectedCompany);

                                InvoicesParochosDoc parochosDoc = _services.InvoiceService.GetJsonFromInvoice(inv);
                                // A null options argument makes System.Text.Json use its default
                                // settings.
                                string bodyP = System.Text.Json.JsonSerializer.Serialize(parochosDoc, (JsonSerializerOptions)null);
                                // Wait blocks this thread until Send completes, and a failure
                                // inside Send surfaces here as an AggregateException that this
                                // method does not catch.
                                Task.Run(() => { return resquestService.Send(bodyP); }).Wait();
                                values.Clear();
                                System.Threading.Thread.Sleep(3000);
                                values = getInvoiceStatusFromParochos(selectedCompany, sysId, inv);
                                if (values.Count() < 5)
                                {
                                    continue;
                                }
                                try
                                {
                                    mark = long.Parse(values[2]);
                                }
                                catch
                                {
                                }
                                
                            }
                            // The parsed mark is stored rather than the raw text; example: values
                            // a, b, x, c, d store a, b, 0, c, d because x does not parse.
                            InvoiceDatabase.UpdateInvoiceCoreFields(inv, values[0], values[1], mark, values[3], values[4]);

                            invoices.Add(inv);
                        }
                    }
                }
                // Only invoices that reached the update above are included in the reply.
                _services.InvoiceService.ReplyToLegacy(selectedCompany, fileType, invoices, client);
            }
        }
        /// <summary>
        /// Returns full paths of .ims files that have a .ok file with the same base name in the
        /// company's input folder, or an empty list when the folder is missing or listing fails.
        /// </summary>
        public static List<string> GetFileNamesFromFolder(CompanyModel company)
        {
            if (!Directory.Exists(company.InputFolder))
            {
                return new List<string>();
            }
            try
            {
                // Extensions are compared ignoring case, but GroupBy uses the default
                // case-sensitive string comparison on the base name; example: a.ims with a.ok
                // yields a.ims, b.ims alone and c.ok alone yield nothing.
                var files = Directory.GetFiles(company.InputFolder)
                // Filter ONLY files that have a matching counterpart (e.g., "abc.ims" and "abc.ok" both exist)
                .Where(p => p.EndsWith(".ims", StringComparison.OrdinalIgnoreCase) || p.EndsWith(".ok", StringComparison.OrdinalIgnoreCase))
                .GroupBy(p => Path.GetFileNameWithoutExtension(p)) // Group by base filename ignoring extensions
                .Where(g => g.Any(p => p.EndsWith(".ims", StringComparison.OrdinalIgnoreCase)) &&
                            g.Any(p => p.EndsWith(".ok", StringComparison.OrdinalIgnoreCase)))
                .Select(g => g.First(p => p.EndsWith(".ims", StringComparison.OrdinalIgnoreCase))) // Select only .ims files
                                .ToList();
                return files;
            }
            catch
            {
            return new List<string>();
            }
        }
        /// <summary>
        /// Does nothing without a selected company; otherwise runs receiveFromOthers while a modal
        /// WaitView is open and refreshes the log and Triton tables after it closes.
        /// </summary>
        private void receiveFromOthersButton_Click(object sender, EventArgs e)
        {
            if (_selectedCompany == null)
            {
                return;
            }
            using (WaitView active = new(new System.Action(receiveFromOthers)))
            {
                active.ShowDialog(this);
            }
            // The wait cursor covers only the table refresh that follows the dialog.
            Cursor = Cursors.WaitCursor;
            UpdateLogEventDataTable();
            UpdateInvoiceTritonDataTable(true);
            Cursor = Cursors.Default;
        }
        private void receiveFromOthers()
        {
            // The date range comes from the Triton pickers; the fetched invoices are passed
            // straight on to the legacy side.
            var invoicesFromMyData = _services.InvoiceService.GetInvoicesFromMyData(_selectedCompany, fromDateTimeTritonPicker.Value, tillDateTimeTritonPicker.Value,_services.LogEventService);
            _services.InvoiceService.SendIncomingToLegacy(invoicesFromMyData, _selectedCompany,_services.LogEventService);
        }
        private void receiveFromOtherAuto(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Serves a legacy request whose range was stored on the service in fromTriton and
        /// tillTriton; DateTime.MinValue in either field means no pending request, and the method
        /// then returns at once.
        /// </summary>
        private void receiveFromOtherFromLegacy(ConnectedObject client)
        {
            if (_services.InvoiceService.fromTriton == DateTime.MinValue || _services.InvoiceService.tillTriton == DateTime.MinValue)
            {
                return;
            }
            // The fetch and the invoices sent back both use the requested range.
            _services.InvoiceService.GetInvoicesFromMyData(_selectedCompany, _services.InvoiceService.fromTriton, _services.InvoiceService.tillTriton,_services.LogEventService);

            // The reply is built from the invoices stored for the company's Id in that range, read
            // after the MyData fetch above, rather than from the fetch result itself.
            var invocieTrirons = _services.InvoiceService.GetInvoicesByTriton(_selectedCompany.Id, _services.InvoiceService.fromTriton, _services.InvoiceService.tillTriton);
            _services.InvoiceService.SendIncomingToLegacy(invocieTrirons, _selectedCompany,_services.LogEventService, client);
            // Both bounds are reset to MinValue after the reply, so each stored request is served
            // only once.
            _services.InvoiceService.fromTriton = DateTime.MinValue;
            _services.InvoiceService.tillTriton = DateTime.MinValue;

        }
        /// <summary>
        /// Toggles automatic send and receive; turning it on locks the manual controls and starts
        /// AutoRunApp on the thread pool, turning it off cancels that run and unlocks the controls.
        /// </summary>
        private async void autoSendReceiveButton_Click(object sender, EventArgs e)
        {
            if (autoSendRecieve)
            {
                autoSendRecieve = false;
                // Cancel must come before Dispose, since cancelling a disposed source throws
                // ObjectDisposedException; AutoRunApp sees the cancellation through the token it
                // was given.
                _cts.Cancel();
                _cts.Dispose();
                autoSendReceiveButton.Image = Resources.icons8_toggle_off_32;
                // The chained assignment sets every listed control to the same value, true here
                // and false in the other branch.
                receiveFromOthersButton.Enabled = sendOurButton.Enabled
            = cancelInvoiceButton.Enabled
            = ResendButton.Enabled
            = CompanyDataGridView.Enabled
            = addCompanyButton.Enabled
            = EditCompanyButton.Enabled 
            = deleteCompanyButton.Enabled 
            = CompanyDataGridView.Enabled
            = syncToolStripMenuItem.Enabled 
            = rythmisisVasisToolStripMenuItem.Enabled
            = exportToExcelToolStripMenuItem.Enabled
            = VoithitikaToolStripMenuItem.Enabled
            = true;
                CompanyDataGridView.ForeColor = Control.DefaultForeColor;
                tabControl1.SelectedTab = tabInvoices;
            }
            else
            {
                autoSendReceiveButton.Image = Resources.icons8_toggle_on_32;
                autoSendRecieve = true;
                receiveFromOthersButton.Enabled = sendOurButton.Enabled
                  = cancelInvoiceButton.Enabled
                  = ResendButton.Enabled
                  = CompanyDataGridView.Enabled
                  = addCompanyButton.Enabled
                  = EditCompanyButton.Enabled
                  = deleteCompanyButton.Enabled
                  = CompanyDataGridView.Enabled
                  = syncToolStripMenuItem.Enabled
                  = rythmisisVasisToolStripMenuItem.Enabled
                  = exportToExcelToolStripMenuItem.Enabled
                  = VoithitikaToolStripMenuItem.Enabled
                  = false;
                CompanyDataGridView.ForeColor = Color.Gray;
                tabControl1.SelectedTab = tabIstoriko;
                // A new source is created on each start because the previous one was disposed when
                // turning off.
                _cts = new CancellationTokenSource();
                _token = _cts.Token;
                // Called before the run starts, so _selectedCompany is read after it for the
                // AutoMinutes interval.
                GetDefaultCompany();
                try
                {
                    // The await keeps the UI responsive while AutoRunApp runs, and any exception
                    // it throws, cancellation included, is swallowed by the empty catch.
                    await Task.Run(() =>
                    {
                        AutoRunApp(_selectedCompany.AutoMinutes, _token);
                    });
                }
                catch
                {

                }
            }

        }
        /// <summary>
        /// Asks for confirmation, then filters the grid selection down to invoices that may be
        /// cancelled and cancels them in one service call.
        /// </summary>
        private void cancelInvoiceButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Είστε σίγουροι ότι θέλετε να ακυρώσετε τα επιλεγμένα παραστατικά;", "Ακύρωση παραστατικού", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Only invoices in OkMatch or OkMyData may be cancelled; each other selected invoice
            // produces its own message box and is skipped.
            MyDataStatus[] rightStatus = { MyDataStatus.OkMatch,MyDataStatus.OkMyData};
            List<InvoiceModel> invoicesSelcted = GetSelectedInvoices();
            List<InvoiceModel> invoicesToCancel = new List<InvoiceModel>();
            foreach (InvoiceModel invoice in invoicesSelcted)
            {
                if (!rightStatus.Contains(invoice.Status))
                {
                    MessageBox.Show($"Υπάρχει πρόβλημα με το παραστατικό: {invoice.Id}. " +
                        $"Μόνο τα σωστά εσταλμένα παραστατικά μπορούνε να ακυρωθούν!",
                        "Απαράδεκτο Status",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else
                {
                    // An invoice whose Mark is referenced by another invoice that is still
                    // accepted is held back until that other invoice is cancelled first.
                    InvoiceModel correlatedInvoice = _services.InvoiceService.GetCorrelatedInvoice(_selectedCompany.Id, invoice.Mark);
                    if (correlatedInvoice != null && correlatedInvoice.Status == MyDataStatus.OkMyData)
                    {
                        MessageBox.Show($"Για να ακυρώσετε το παταστατικό με κωδικό: {invoice.Id} πρέπει πρώτα να " +
                            $"ακυρώσετε το συσχετιζόμενο του",
                            "Υπάρχει συσχέτιση ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        invoicesToCancel.Add(invoice);
                    }
                }
            }
            // When nothing passes the checks the tables are left as they are.
            if (invoicesToCancel.Count == 0)
            {
                return;
            }
            _services.InvoiceService.CancelInvoice(invoicesToCancel, _selectedCompany,_services.LogEventService);
            UpdateLogEventDataTable();
            UpdateInvoiceDataTable(true);
            UpdateInvoiceLogEventsDataTable();
        }
        /// <summary>
        /// Same selection rules as cancelInvoiceButton_Click, preceded by a warning and ending in
        /// CancelManualInvoice; it also requires a selected company.
        /// </summary>
        private void DeleteManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_selectedCompany != null)
            {
                MessageBox.Show("Η χειροκίνητη ακύρωση παραστατικών γίνεται \n" +
                    "ΜΕ ΔΙΚΉ ΣΑΣ ΕΥΘΎΝΗ! \n" +
                    "Μπόρει να προκαλέσει ανεπανόρθωτη βλάβη στα αρχεία σας.",
                    "Ακύρωση παραστατικού",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                if (MessageBox.Show("Είστε σίγουροι ότι θέλετε να ακυρώσετε τα επιλεγμένα παραστατικά;", "Ακύρωση παραστατικού", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                MyDataStatus[] rightStatus = { MyDataStatus.OkMatch, MyDataStatus.OkMyData };
                List<InvoiceModel> invoicesSelcted = GetSelectedInvoices();
                List<InvoiceModel> invoicesToCancel = new List<InvoiceModel>();
                foreach (InvoiceModel invoice in invoicesSelcted)
                {
                    if (!rightStatus.Contains(invoice.Status))
                    {
                        MessageBox.Show($"Υπάρχει πρόβλημα με το παραστατικό: {invoice.Id}. " +
                            $"Μόνο τα σωστά εσταλμένα παραστατικά μπορούνε να ακυρωθούν!",
                            "Απαράδεκτο Status",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        InvoiceModel correlatedInvoice = _services.InvoiceService.GetCorrelatedInvoice(_selectedCompany.Id, invoice.Mark);
                        if (correlatedInvoice != null && correlatedInvoice.Status == MyDataStatus.OkMyData)
                        {
                            MessageBox.Show($"Για να ακυρώσετε το παταστατικό με κωδικό: {invoice.Id} πρέπει πρώτα να " +
                                $"ακυρώσετε το συσχετιζόμενο του",
                                "Υπάρχει συσχέτιση ",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                        else
                        {
                            invoicesToCancel.Add(invoice);
                        }
                    }
                }
                if (invoicesToCancel.Count == 0)
                {
                    return;
                }
                _services.InvoiceService.CancelManualInvoice(invoicesToCancel, _selectedCompany,_services.LogEventService);
                UpdateLogEventDataTable();
                UpdateInvoiceDataTable(true);
                UpdateInvoiceLogEventsDataTable();
            }
            else
            {
                MessageBox.Show("Δεν υπάρχουν εταιρίες. Παρακαλώ καταχωρήστε πρώτα μια εταιρία.",
                    "Καμία εταιρία",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Sends invoices to the legacy side again with file type 0, after a confirmation.
        /// </summary>
        private void ResendButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Είστε σίγουροι ότι θέλετε να κάνετε επαναποστολή του επιλεγμένου παραστατικού στην εφαρμογή eData;", "Επαναποστολή", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            List<InvoiceModel> selectedInvoices = new List<InvoiceModel>();
            // With the all box checked every invoice of the company in the main date range is
            // resent; otherwise only the grid selection is.
            if (checkBoxAll.Checked)
            {
                selectedInvoices = _services.InvoiceService.GetInvoicesByCompany(_selectedCompany.Id, fromDateTimePicker.Value, tillDateTimePicker.Value);
            }
            else
            {
                selectedInvoices = GetSelectedInvoices();
            }
            // A null list returns here without restoring the default cursor.
            if (selectedInvoices != null)
            {
                _services.InvoiceService.ReplyToLegacy(_selectedCompany, 0, selectedInvoices);
            }
            else
            {
                return;
            }
            // The all box is cleared so the next resend falls back to the grid selection.
            checkBoxAll.Checked = false;
            UpdateLogEventDataTable();
            selectedInvoices.Clear();
            selectedInvoices.TrimExcess();
            selectedInvoices = null;
            // Reloads the current invoice's log events and shows them newest first by Id.
            _selectedInvoice = GetSelectedInvoiceLogEvents();
            if (_selectedInvoice != null)
            {
                invoiceLogDataGridView.DataSource = _selectedInvoice.LogEvents.OrderByDescending(x => x.Id).ToList();
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Syncs the loaded invoice list with the legacy database over the main date range and
        /// shows the service's result text; with no list loaded it shows an error instead.
        /// </summary>
        private void syncButton_Click(object sender, EventArgs e)
        {
            if (_invoices != null)
            {
                var results = _services.InvoiceService.SyncWithLegacyDatabase(_invoices, _selectedCompany, fromDateTimePicker.Value, tillDateTimePicker.Value,_services.LogEventService);
                MessageBox.Show(results, "Συγχρονισμός", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show("Παρακαλώ επιλέξτε ένα παραστατικό", "Δεν υπάρχει επιλεγμέμη γραμμή", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Runs syncWithEdata inside a modal WaitView, then shows the message field that
        /// syncWithEdata set.
        /// </summary>
        private void syncWithEdataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_selectedCompany != null)
            {
                Cursor = Cursors.WaitCursor;
                using (WaitView active = new(new System.Action(syncWithEdata)))
                {
                    active.ShowDialog(this);
                }
                MessageBox.Show(message, "Συγχρονισμός", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Δεν υπάρχουν εταιρίες. Παρακαλώ καταχωρήστε πρώτα μια εταιρία.",
                    "Καμία εταιρία",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Writes its outcome to the message field instead of returning it, so the caller can read
        /// it after the dialog closes.
        /// </summary>
        private void syncWithEdata()
        {
            if (_selectedCompany != null)
            {
                try
                {
                    // progressLabel is reached through the WaitView type and updated on its own
                    // thread via Invoke; any failure to update it is ignored so the sync still
                    // runs.
                    WaitView.progressLabel.Invoke(new MethodInvoker(() =>
                    {
                        WaitView.progressLabel.Text = "Έλεγχος αρχείων. Παρακαλώ περιμένετε...";
                        WaitView.progressLabel.Visible = true;
                    }));
                }
                catch { }
                try
                {
                    // Reads the company's stored invoices for the main date range and compares
                    // them with the legacy side in SyncWithLegacyDatabaseNew.
                    var invoices = _services.InvoiceService.GetInvoicesByCompany(_selectedCompany.Id, fromDateTimePicker.Value, tillDateTimePicker.Value);
                    message = _services.InvoiceService.SyncWithLegacyDatabaseNew(invoices, _selectedCompany, fromDateTimePicker.Value, tillDateTimePicker.Value, _services.LogEventService);
                }
                catch (Exception ex)
                {
                    // On failure the exception text is appended to a fixed heading and shown by
                    // the caller like any other result.
                    message = "Προέκυψε πρόβλημα στον συχρονισμό! \n" + ex.Message;
                }
            }
            else
            {
                MessageBox.Show("Δεν υπάρχουν εταιρίες. Παρακαλώ καταχωρήστε πρώτα μια εταιρία.",
                "Καμία εταιρία",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
