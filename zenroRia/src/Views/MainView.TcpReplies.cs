/*
 * Runs the TCP side of the main window and its grid, menu and startup handlers. A request arrives
 * as a ConnectedObject. TcpSendAutoInv disables the form, runs TCPSendOur (read from the legacy
 * system, send, reply back), then closes the client and sets the shared tcpDone flag. FimasSend
 * also sets tcpDone when it finishes; it starts the external Fimas executable and, for FTP
 * companies, waits for its answer file. Worker threads change the UI only through BeginInvoke. At
 * startup MainView_Shown loads settings, migrates the database, builds the shared _services used
 * by almost every handler, and may start TCPServer on a background thread.
 */
using ClosedXML.Excel;
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Models.json;
using zenroRia.Services;
using LiveCharts;
using LiveCharts.WinForms;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Documents;
using System.Windows.Forms;

namespace zenroRia.Views
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Runs one full upload cycle for the client's company and file. It blocks the calling
        /// thread until TCPSendOur finishes, and touches the UI only through BeginInvoke, so it can
        /// be called from a socket thread. If no company has the client's LegacyId, currentCompany
        /// is null and is passed to GetFileNamesFromFolder as is.
        /// </summary>
        public void TcpSendAutoInv(ConnectedObject client)
        {
            string[] ServerListFolder;
            CompanyModel currentCompany = _companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company));
            ServerListFolder = GetFileNamesFromFolder(currentCompany).ToArray();
            foreach (string filename in ServerListFolder)
            {
                continue; //taken care by fimas sender
            }


            // The title change and mainformDisable are queued before the blocking wait, so the
            // form shows it is busy during the upload. mainformEnable is queued only after the
            // wait returns.
            this.BeginInvoke(new Action(() => { this.Text = "e-LanvaRel myDATA Connector - Uploading"; mainformDisable(); }));
            // Task.Run with an async lambda returns the unwrapped task, so Wait covers all three
            // awaited steps of TCPSendOur. An exception from them is rethrown here as an
            // AggregateException, and then the steps below are not reached.
            Task.Run(() => TCPSendOur(client.Company, client.FileName)).Wait();
            this.BeginInvoke(new Action(() => { UpdateLogEventDataTable(); }));
            this.BeginInvoke(new Action(() => { mainformEnable(); }));
            // Closes the socket and drops it from the static _clients list before tcpDone reports
            // completion.
            CloseClient(client);
            tcpDone = true;
        }

        /// <summary>
        /// Returns false only when the file can be opened for reading with FileShare.None, meaning
        /// nobody else holds it. Only IOException is mapped to true; other exception types, such as
        /// access denial, propagate to the caller.
        /// </summary>
        protected virtual bool IsFileLocked(string file)
        {
            try
            {
                using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }

            //file is not locked
            return false;
        }


        /// <summary>
        /// Being async void, callers cannot await it, and tcpDone is its only completion signal.
        /// The company is found by LegacyId and the method quietly returns when none matches. For
        /// FTP companies, legacy invoices are imported before the executable starts. The executable
        /// gets the IP, the request/answer file pair and either custom or default trailing
        /// arguments. For FTP companies the method then waits for the answer and uploads it.
        /// Finally it logs the command line.
        /// </summary>
        public async void FimasSend(ConnectedObject client)
        {
            CompanyModel compF = await Task.Run(() => { return _companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company)); });
            if (compF == null)
            {
                return;
            }
            string fimasPath = compF.FimasPathExeFolder;
            string archiveExtension = ".ans";
            // The answer file shares the request's base name, e.g. "inv.txt" becomes "inv.ans".
            string archiveFileName = Path.GetFileNameWithoutExtension(client.FileName) + archiveExtension;
            // Two full paths joined by a semicolon, request first and answer second. With
            // FimasFolder "C:\f" and FileName "inv.txt" this gives "C:\f\inv.txt;C:\f\inv.ans",
            // which is passed as a single argument.
            string archiveFilePath = compF.FimasFolder + "\\" + client.FileName + ";" + compF.FimasFolder + "\\" + archiveFileName;
            string cParams = string.Empty;
            StringBuilder tmp = new StringBuilder();
            if (compF.HasFtp) //prwta hfaira apo ton ftp mexri na grapsei kai to invoices.txt name=NUMBER
            {
                _services.InvoiceService.GetinvoicesFromLegacy(compF, _services.LogEventService, null);
            }
            // ArgumentList quotes each entry on its own, so archiveFilePath stays one argument
            // even if it contains spaces. cParams is only a text copy of the command line, kept
            // for the log entry.
            ProcessStartInfo fimasStartInfo = new ProcessStartInfo(fimasPath);
            fimasStartInfo.ArgumentList.Add(compF.FimasIP);
            fimasStartInfo.ArgumentList.Add(archiveFilePath);
            // Custom parameters are used only when the check flag is on and the string is
            // non-empty. Otherwise the fixed trailer "0 lpt0: 0" is sent.
            if (compF.FimasParamsCheck && compF.FimasParams != String.Empty)
            {
                // Splitting on a single space with StringSplitOptions.None keeps empty entries
                // where spaces repeat. Those entries are skipped for ArgumentList but still
                // appended to tmp. For example, "a  b" passes the arguments a and b, while the log
                // text reads "a  b ".
                foreach (string arr in compF.FimasParams.Split(" ", StringSplitOptions.None))
                {
                    tmp.Append(arr + " ");
                    if (arr != string.Empty)
                        fimasStartInfo.ArgumentList.Add(arr);
                }
                cParams = compF.FimasIP + " " + archiveFilePath + " " + tmp + "";
            }
            else
            {
                cParams = compF.FimasIP + " " + archiveFilePath + " 0 lpt0: 0";
                fimasStartInfo.ArgumentList.Add("0");
                fimasStartInfo.ArgumentList.Add("lpt0:");
                fimasStartInfo.ArgumentList.Add("0");
            }
            // Process.Start returns without waiting for the executable to exit, so the answer is
            // detected below by polling for the file.
            Process.Start(fimasStartInfo);



            //CHECK FOR ANSWER
            if (compF.HasFtp)
            {
                string filans = compF.FimasFolder + "\\" + archiveFileName;

                // Polls until the .ans file exists, pausing HEADER_SIZE milliseconds between
                // checks so the thread is not kept busy. There is no timeout, so the method stays
                // suspended for as long as the file is absent.
                do
                {
                    await Task.Delay(HEADER_SIZE); // add a small delay to avoid busy waiting
                }
                while (!File.Exists(filans));

                // The answer file is handed to FtpConnectionService, which transfers it to the
                // remote side once it has appeared.
                FtpConnectionService ftpConnectionService = new FtpConnectionService(compF, "ans", "");
                ftpConnectionService.TransferFileToRemote();
            }
            try
            {

                // The log entry records cParams, the text form of the command line. Any failure
                // while saving or refreshing is swallowed, and tcpDone is set afterwards either
                // way.
                var logEvent = new LogEventModel
                {
                    CompanyId = compF.Id,
                    Date = DateTime.Now,
                    WhatEvent = "Αποστολή παραστατικού στον ΦΗΜΑΣ",
                    EventDetails = cParams,
                };

                await Task.Run(() => { _services.LogEventService.SaveLogEvent(logEvent); });
                this.BeginInvoke(new Action(() => { UpdateLogEventDataTable(); }));

            }
            catch (Exception)
            {
            }
            tcpDone = true;

        }

        /// <summary>
        /// Frames the message between two lines of 60 asterisks. The three separate WriteToLog
        /// calls mean each line gets its own timestamp.
        /// </summary>
        public static void PrintConnectionState(string msg)
        {
            string border = new string('*', 60);

            WriteToLog(border);
            WriteToLog(msg);
            WriteToLog(border);
        }

        /// <summary>
        /// Used both on the finished-upload path and when starting a send raises a SocketException.
        /// The socket is closed before the client leaves the shared static _clients list.
        /// </summary>
        private static void CloseClient(ConnectedObject client)
        {
            PrintConnectionState("Client disconnected");
            client.Close();
            if (_clients.Contains(client))
            {
                _clients.Remove(client);
            }
        }

        /// <summary>
        /// Builds the outgoing message on the client, converts it to bytes and starts an
        /// asynchronous send, passing the client as the callback state. A SocketException at start
        /// closes and drops the client. Any other exception is only logged, and the client is kept.
        /// </summary>
        private static void SendReply(ConnectedObject? client, string message)
        {
            if (client == null)
            {
                WriteToLog("Unable to send reply: client null");
                return;
            }

            client.CreateOutgoingMessage(message);
            byte[] data = client.OutgoingMessageToBytes();
            try
            {
                client.Socket.BeginSend(data, 0, data.Length, SocketFlags.None, new AsyncCallback(SendReplyCallback), client);
            }
            catch (SocketException)
            {
                CloseClient(client);
            }
            catch (Exception ex)
            {
                WriteToLog(ex.Message);
            }
        }

        /// <summary>
        /// Completion callback for SendReply; it only writes a log line.
        /// </summary>
        private static void SendReplyCallback(IAsyncResult ar)
        {
            WriteToLog("Reply Sent");
        }

        /// <summary>
        /// Check to client if state is to proceed with async operation
        /// </summary>
        /// <param name="ar"></param>
        /// <param name="err"></param>
        /// <param name="client"></param>
        /// <returns></returns>
        private static bool CheckState(IAsyncResult ar, out string err, out ConnectedObject? client)
        {
            // Both outputs are reset first, so callers always receive defined values; on success
            // err stays empty.
            client = null;
            err = "";
            if (ar == null)
            {
                err = "Async result null";
                return false;
            }

            // AsyncState is whatever object was passed as state to the Begin call; SendReply
            // passes the ConnectedObject. A state of any other type makes this cast throw
            // InvalidCastException.
            client = (ConnectedObject?)ar.AsyncState;
            if (client == null)
            {
                err = "Client null";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs three steps strictly in sequence, each on the thread pool. First it imports the
        /// given file's invoices from the legacy system. Then it sends the company's invoices and
        /// keeps the returned list. Last, it replies to the legacy side with that list. The company
        /// string is turned into a LegacyId by SafeInt.
        /// </summary>
        public async Task TCPSendOur(string company, string filename)
        {
            CompanyModel comp = _services.CompanyService.GetCompanyByLegacyId(CustomToolsService.SafeInt(company));
            List<InvoiceModel> invoices = new List<InvoiceModel>();

            await Task.Run(() => _services.InvoiceService.GetinvoicesFromLegacy(comp, _services.LogEventService, filename));
            // invoices is assigned inside the lambda; awaiting it guarantees ReplyToLegacy sees
            // the returned list rather than the empty initial one.
            await Task.Run(() => invoices = _services.InvoiceService.SendInvoicesToMyData(comp));
            await Task.Run(() => _services.InvoiceService.ReplyToLegacy(invoices, comp, _services.LogEventService));
        }


        /// <summary>
        /// Appends one timestamped line to a per-day log file under the user's ApplicationData
        /// folder, creating the Log folder when needed. Write errors are swallowed, so logging
        /// never throws to callers, including socket callbacks.
        /// </summary>
        public static void WriteToLog(string ms)
        {
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\e-LanvaRel I.K.E.\MyData";
            string path = basePath + @"\Log\";
            VerifyDir(path);
            // Day, month and year are not zero-padded; for example, day 5 of month 3 gives a name
            // starting "5-3-" followed by the year. The leading backslash plus the trailing one on
            // path produces a doubled separator, which Windows path handling accepts.
            string filename = @"\" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString() + @"_emsTcpServer.log";

            try
            {
                // Lines end with a bare "\n" rather than "\r\n".
                string msg = DateTime.Now.ToString() + " \t " + ms + " \n";
                using (StreamWriter swriter = new StreamWriter(path + filename, true))
                {
                    swriter.Write(msg);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates the directory only if it is missing. Every exception is ignored, so a failure
        /// surfaces only as a failed write in WriteToLog, which is itself silent.
        /// </summary>
        public static void VerifyDir(string path)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                if (!dir.Exists)
                    dir.Create();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the selected invoice in a modal InvoiceViewNew; nothing happens when
        /// GetSelectedInvoice returns null.
        /// </summary>
        private void invoiceDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            _selectedInvoice = GetSelectedInvoice();
            if (_selectedInvoice != null)
            {

                var invoceView = new InvoiceViewNew(_selectedInvoice);
                invoceView.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the outgoing grid handler, but for the Triton grid, with a wait cursor shown
        /// while the dialog is loading and open.
        /// </summary>
        private void invoiceTritonDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _selectedInvoice = GetSelectedInvoiceTriton();
            if (_selectedInvoice != null)
            {

                var invoceView = new InvoiceViewNew(_selectedInvoice);
                invoceView.ShowDialog();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Both a selected invoice and a selected log event are required, and the cursor is reset
        /// on every early return. The dialog is disposed after it closes.
        /// </summary>
        private void invoiceLogDataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _selectedInvoice = GetSelectedInvoice();
            if (_selectedInvoice == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            var _logEvent = GetSelectedLogEvent();
            if (_logEvent == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            var logView = new LogEventView(_logEvent);
            logView.ShowDialog();
            logView.Dispose();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Triton counterpart of the log double-click handler, without any cursor change.
        /// </summary>
        private void invoiceTritonLogDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            _selectedInvoice = GetSelectedInvoiceTriton();
            if (_selectedInvoice == null)
            {
                return;
            }
            var _logEvent = GetSelectedTritonLogEvent();
            if (_logEvent == null)
            {
                return;
            }
            var logView = new LogEventView(_logEvent);
            logView.ShowDialog();
            logView.Dispose();
        }

        /// <summary>
        /// Runs deleteLogs inside the modal WaitView. The log grid is refreshed only after the
        /// dialog has closed.
        /// </summary>
        private void DeleteLogEventsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            using (WaitView waitView = new WaitView(deleteLogs))
            {
                waitView.ShowDialog(this);
            }
            UpdateLogEventDataTable();
        }

        public void deleteLogs()
        {

            // Uses _selectedCompany directly, so it throws NullReferenceException if no company is
            // selected.
            _services.LogEventService.DeleteLogs(_selectedCompany.Id);
        }

        /// <summary>
        /// After a Yes confirmation, BackupSQL clears every table and all grids are reloaded. The
        /// result box then shows either a success message or the text gathered in
        /// backupSQL._logMessages when success is not true.
        /// </summary>
        private async void διαγράφηΔεδομένωνToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var confirmResult = MessageBox.Show(
    "Είστε σίγουροι ότι θέλετε να διαγράψετε ΟΛΑ τα δεδομένα από τη βάση δεδομένων; \n\n" +
    "Αυτή η ενέργεια είναι μη αναστρέψιμη.",
    "Επιβεβαίωση Διαγραφής Δεδομένων",
    MessageBoxButtons.YesNo,
    MessageBoxIcon.Warning);
            if (confirmResult == DialogResult.Yes)
            {
                BackupSQL backupSQL = new BackupSQL();
                await backupSQL.ClearAllTableDataAsync();
                UpdateCompanyDataTable();
                UpdateInvoiceDataTable(true);
                UpdateInvoiceTritonDataTable(true);
                UpdateLogEventDataTable();
                UpdateInvoiceLogEventsDataTable();
                invoiceLogDataGridView.Update();
                invoiceLogDataGridView.Refresh();
                // The invoice log grid ends up unbound after the refreshes, so it shows no rows
                // until it is bound again.
                invoiceLogDataGridView.DataSource = null;
                if (backupSQL.success == true)
                {
                    MessageBox.Show(this, "Όλα τα δεδομένα διαγράφηκαν επιτυχώς.", "Διαγραφή δεδομένων", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    MessageBox.Show(this, backupSQL._logMessages.ToString(), "Διαγραφή δεδομένων", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Recomputing on every binding completion keeps the Triton total in step with each new
        /// data source.
        /// </summary>
        private void invoiceTritonDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            CalculateAndDisplayTotalTriton();
        }

        private void invoiceDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Loads data only when a tab is opened. The Triton tab rebinds its grid for the selected
        /// company, page and date range, and refreshes its log, page count and total. The history
        /// tab reloads the log table. Other tabs load nothing.
        /// </summary>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (sender is TabControl tabControl)
            {
                // Get the selected TabPage
                TabPage selectedTabPage = tabControl.SelectedTab;
                string selectedTabPageName = selectedTabPage.Name;

                if (selectedTabPage.Name== "tabInvoicesTriton")
                {
                    _selectedCompany = GetSelectedCompany();
                    if (_selectedCompany != null)
                    {
                        _invoicesTritonGrid = _services.InvoiceService.GetInvoicesByTriton(_selectedCompany.Id, _currentIncomingPage, fromDateTimePicker.Value, tillDateTimePicker.Value);
                        // SelectionChanged is detached while DataSource is replaced, so the
                        // rebinding does not run the handler for the temporary selection. It is
                        // attached again right after.
                        invoiceTritonDataGridView.SelectionChanged -= new EventHandler(this.invoiceTritonDataGridView_SelectionChanged);
                        SortableBindingList<InvoiceGridViewModelTriton> incomingInvoicesbindingList = new SortableBindingList<InvoiceGridViewModelTriton>(_invoicesTritonGrid);
                        invoiceTritonDataGridView.DataSource = incomingInvoicesbindingList;
                        invoiceTritonDataGridView.SelectionChanged += new EventHandler(this.invoiceTritonDataGridView_SelectionChanged);
                        UpdateInvoiceTritonLogEventsDataTable();
                        UpdateTotalIncomingPages();
                        CalculateAndDisplayTotalTriton();
                    }

                }
                else if (selectedTabPage.Name == "tabIstoriko")
                {
                    UpdateLogEventDataTable();
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Blocks input on the main controls and shows the progress panel; mainformEnable reverses
        /// exactly these changes. Both must run on the UI thread, which is why worker code queues
        /// them with BeginInvoke.
        /// </summary>
        private void mainformDisable()
        {
            invoiceDataGridView.Enabled = false;
            tabControl1.Enabled = false;
            menuStrip1.Enabled = false;
            addCompanyButton.Enabled = false;
            EditCompanyButton.Enabled = false;
            deleteCompanyButton.Enabled = false;
            CompanyDataGridView.Enabled = false;
            progressPanel.Visible = true;
        }

        private void mainformEnable()
        {
            progressPanel.Visible = false;
            invoiceDataGridView.Enabled = true;
            tabControl1.Enabled = true;
            menuStrip1.Enabled = true;
            addCompanyButton.Enabled = true;
            EditCompanyButton.Enabled = true;
            deleteCompanyButton.Enabled = true;
            CompanyDataGridView.Enabled = true;
        }

        /// <summary>
        /// Startup order: settings, then status labels, then the database and TCP server, then the
        /// company table. Any exception is swallowed. The finally block always re-enables the form,
        /// loads invoices and the provider balance when a company list exists, and builds the
        /// chart.
        /// </summary>
        private async void MainView_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            mainformDisable();
            try
            {
                settingsModel = SettingsService.GetSettingsFromJson();

                serverToolStripStatusLabel.Text = "Διακομιστής βάσης: " + settingsModel.Server;
                portStripStatusLabel.Text = "Θύρα: " + settingsModel.Port;
                databseToolStripStatusLabel.Text = "Όνομα βάσης: " + settingsModel.Database;
                usernameToolStripStatusLabel.Text = "Όνομα χρήστη: " + settingsModel.UserName;

                await ConnectToDatabase_TCPServerAsync();

                await UpdateCompanyDataTableAsync();
            }
            catch
            {
            }
            finally
            {
                mainformEnable();
                // The null-conditional makes this false when _companies is null, so the window is
                // restored and shown only when a loaded list is empty.
                if (_companies?.Count == 0)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Show();
                }
                if (_companies?.Count == 0)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Show();
                }
                if (_companies != null)
                {
                    UpdateInvoiceDataTable(true);
                    ypolipoParochouToolStripStatusLabel.Text = getYpolipoParochou();
                }
                InitializeChart();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs UpdateCompanyDataTable on the thread pool so the startup await does not block the
        /// UI thread.
        /// </summary>
        private Task UpdateCompanyDataTableAsync()
        {
            return Task.Run(() => UpdateCompanyDataTable());
        }

        /// <summary>
        /// On the thread pool it migrates the schema, runs CheckIfColumnDataType and builds the
        /// ServicesCollection. On failure it shows the error and the settings dialog; saving
        /// settings exits the process for a restart. If the dialog is cancelled, contextBase stays
        /// null, so _services and the backup service get null.
        /// </summary>
        private Task ConnectToDatabase_TCPServerAsync()
        {
            return Task.Run(async () =>
            {
                InvoiceContext context = new InvoiceContext();
                ServicesCollection contextBase = null!;
                try
                {
                    // waitLabel is changed through BeginInvoke because this code runs off the UI
                    // thread.
                    waitLabel.BeginInvoke(new Action(() => { waitLabel.Text = waitLabel.Text + " έλεγχος/ δημιουργία βάσης"; }));

                    context.Database.Migrate();
                    CheckIfColumnDataType(context);

                    contextBase = new ServicesCollection(context);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Υπάρχει πρόβλημα σύνδεσης με την βάση δεδομένων ή το πρόγραμμα τρέχει για πρώτη φορα.\nΠαρακαλώ ελέγξτε τις ρυθμίσεις σας.\n\n" + "(" + ex.Message.ToString() + ")", "Πρόβλημα σύνδεσης", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    using (SettingsView settings = new SettingsView())
                    {
                        if (settings.ShowDialog() == DialogResult.OK)
                        {
                            MessageBox.Show(this, "Οι νέες ρυθμίσεις αποθηκεύτηκαν. Η εφαρμογή θα κλείσει για επανεκκίνηση.", "Restart required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Environment.Exit(0);
                        }
                    }
                }
                _backupSettings = new BackupSettingsModel();
                _backupService = new BackupService(contextBase);
                _services = contextBase;
                onboot = true;
                update = false;
                onboot = false;

                // The listener starts only when a TCPServer setting is present. It runs on a
                // background thread, so it does not keep the process alive after the form closes.
                if (!string.IsNullOrEmpty(settingsModel.TCPServer))
                {
                    //open the port
                    Thread serverThread = new Thread(() => TCPServer())
                    {
                        IsBackground = true
                    };
                    serverThread.Start();
                }
            });
        }


        /// <summary>
        /// Refreshes the clock and date labels on every timer tick, using 24-hour time and
        /// day/month/year.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            clockToolStripStatusLabel1.Text = DateTime.Now.ToString("HH:mm:ss");
            dateToolStripStatusLabel.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// The provider balance is refreshed only when a company row is selected.
        /// </summary>
        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            if (CompanyDataGridView.SelectedRows.Count != 0)
            {
                ypolipoParochouToolStripStatusLabel.Text = getYpolipoParochou().ToString();
            }
        }

        /// <summary>
        /// Builds the status text from the selected company's LegacyId. For Provider.Parochos it
        /// appends balance / total from the last element of the JSON array returned by UsageInfo.
        /// For example, a last element with total 1000 and balance 250 yields "250 / 1000". The
        /// call blocks on Wait. Any error, a null result or an empty array leaves only the company
        /// part.
        /// </summary>
        public string getYpolipoParochou()
        {
            string total = "0";
            string balance = "0";
            string company = "";
            string ysoli = "";
            if (_selectedCompany != null)
            {
                company = _selectedCompany.LegacyId.ToString();

                if (_selectedCompany.Provider == zenroRia.Provider.Parochos)
                {
                    try
                    {
                        ProviderRequestService resquestService = new ProviderRequestService(_selectedCompany);
                        Task<string> tsk = null!;
                        tsk = Task.Run(() => resquestService.UsageInfo()!);
                        tsk.Wait();

                        if (tsk.Result != null)
                        {
                            JArray itemsJson = JArray.Parse(tsk.Result);

                            if (itemsJson.Count > 0)
                            {
                                JObject lastElement = (JObject)itemsJson[itemsJson.Count - 1];
                                total = lastElement["total"].ToString();
                                balance = lastElement["balance"].ToString();

                                ysoli = " - Υπόλ. μον. παρόχου: " + balance + " / " + total;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return "Εταιρία: " + company + ysoli;
        }

        /// <summary>
        /// Logs the request, makes a blocking Get to the provider and logs the raw response. When
        /// the response has "status", it returns five strings in fixed order: authenticationCode,
        /// uid, mark, processId, qrCode. Any exception, such as a missing "signing" object, ends
        /// the method with whatever was collected so far, so the list may hold fewer than five
        /// items.
        /// </summary>
        private List<string> getInvoiceStatusFromParochos(CompanyModel company, string externalSystemId, InvoiceModel invoice)
        {
            List<string> errorList = new List<string>();

            try
            {
                ProcessExternalSystemId processExternalSystemId = new ProcessExternalSystemId();
                processExternalSystemId.ExternalSystemId = externalSystemId;
                string pro = System.Text.Json.JsonSerializer.Serialize(processExternalSystemId);
                _services.InvoiceService.updateLogEvent(company.Id, invoice, "Παραλαβή κατάστασης παραστατικού από πάροχο", pro);
                ProviderRequestService resquestService = new ProviderRequestService(company);

                Task<string?> tsk = null!;
                tsk = Task.Run(() => resquestService.Get(pro));

                tsk.Wait();
                _services.InvoiceService.updateLogEvent(company.Id, invoice, "Απαντηση: παραλαβή κατάστασης παραστατικού από πάροχο", tsk.Result);
                JObject jsonitem = (JObject)JsonConvert.DeserializeObject<dynamic>(tsk.Result);
                if (jsonitem["status"] != null)
                {
                    // Braces are stripped from each value, e.g. "{abc}" becomes "abc".
                    errorList.Add(jsonitem["signing"]["authenticationCode"].ToString().Replace("{", "").Replace("}", ""));
                    errorList.Add(jsonitem["signing"]["uid"].ToString().Replace("{", "").Replace("}", ""));
                    errorList.Add(jsonitem["signing"]["mark"].ToString().Replace("{", "").Replace("}", ""));
                    errorList.Add(jsonitem["processId"].ToString().Replace("{", "").Replace("}", ""));
                    errorList.Add(jsonitem["signing"]["qrCode"].ToString().Replace("{", "").Replace("}", ""));
                }
            }
            catch
            {
            }
            return errorList;
        }

        /// <summary>
        /// Ctrl+Shift+Alt+D deletes the selected invoices after a confirmation, then reloads the
        /// invoice grid for the selected company and date range and updates the page count and
        /// total label. Any exception is swallowed.
        /// </summary>
        private void invoiceDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Check if the pressed keys are the Shift+Control+Alt+D combination
            bool isShiftControlD = (e.Modifiers & Keys.Control) == Keys.Control &&
                                   (e.Modifiers & Keys.Shift) == Keys.Shift &&
                                   (e.Modifiers & Keys.Alt) == Keys.Alt;

            bool isDPressed = e.KeyCode == Keys.D;

            if (isShiftControlD && isDPressed)
            {
                try
                {
                    List<InvoiceModel> invoices = GetSelectedInvoices();

                    if (invoices.Count > 0)
                    {
                        var confirmResult = MessageBox.Show(
     "Θέλετε να διαφράψετε τις επιλεγμένες εγγραφές?\n\n" +
     "Θα διαγραφούν μόνο τα παραστατικά που δεν έχουν πάει στο myData."
     ,
     "Επιβεβαίσω διαγραφής",
     MessageBoxButtons.YesNo,
     MessageBoxIcon.Warning);

                        if (confirmResult != DialogResult.Yes)
                        {
                            return;
                        }

                        foreach (InvoiceModel invoice in invoices)
                        {
                            // Only invoices whose Status is not OkMyData are deleted; the rest are
                            // silently kept.
                            if (invoice.Status != MyDataStatus.OkMyData)
                            {
                                _services.InvoiceService.DeleteInvoice(invoice);
                            }
                        }
                        UpdateInvoiceDataTable(false);
                        _selectedCompany = GetSelectedCompany();
                        _invoicesGrid = _services.InvoiceService.GetInvoicesByCompany(_selectedCompany.Id, _currentInvoicePage, fromDateTimePicker.Value, tillDateTimePicker.Value);
                        SortableBindingList<InvoiceGridViewModel> invoicesbindingList = new SortableBindingList<InvoiceGridViewModel>(_invoicesGrid);
                        invoiceDataGridView.DataSource = invoicesbindingList;
                        _currentInvoicePage = 1;
                        UpdateTotalPages();
                        labelTotalInvoices.Text = "Σύνολο Παραστατικών: " + _totalInvoices.ToString();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A double click on a company row opens the company editor through AddEditCompany(false),
        /// with a wait cursor meanwhile.
        /// </summary>
        private void CompanyDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AddEditCompany(false);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The first tab exports all of the selected company's outgoing invoices, and the second
        /// exports its Triton invoices, both with null date bounds. Other tabs export nothing.
        /// Without a selected company, the user is told to add one first.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (_selectedCompany != null)
            {
                if (tabControl1.SelectedTab == tabControl1.TabPages[0])
                {
                    List<InvoiceExportModel> _outgoingList = _services.InvoiceService.GetAllInvoiceExportByCompany(_selectedCompany.Id, null, null);
                    exportToExcel("Ευρετήριο Παραστατικών Mydata", _outgoingList, null, null, null);
                }
                else if (tabControl1.SelectedTab == tabControl1.TabPages[1])
                {
                    List<InvoiceGridViewModelTriton> _incomingList = _services.InvoiceService.GetAllInvoicesTritonByCompany(_selectedCompany.Id, null, null);
                    exportToExcel("Ευρετήριο Παραστατικών Τρίτων Mydata", null, _incomingList, null, null);
                }
            }
            else
            {
                MessageBox.Show("Δεν υπάρχουν εταιρίες. Παρακαλώ καταχωρήστε πρώτα μια εταιρία.", "Καμία εταιρία", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Cursor = Cursors.Default;
        }



        /// <summary>
        /// Colours rows by substrings of column index 2. The success, eData and Πάροχο checks are
        /// exclusive, but the failure check runs afterwards and overrides them. For example, a
        /// status containing both "Πάροχο" and "σφάλμα" ends up red and bold.
        /// </summary>
        private void invoiceLogDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Check the value of the "Κατάσταση" column
                object? statusValue = invoiceLogDataGridView.Rows[e.RowIndex].Cells[2].Value;

                if (statusValue != null)
                {
                    string status = statusValue.ToString();

                    if (status.Contains("Επιτυχής"))
                    {
                        e.CellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#DDF9F0");
                    }
                    else if (status.Contains("eData"))
                    {
                        e.CellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#F3E5F5");
                    }
                    else if (status.Contains("Πάροχο"))
                    {
                        e.CellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#F0F8FF");
                    }
                    if (status.Contains("Αποτυχ") || status.Contains("σφάλμα") || status.Contains("Σφάλμα"))
                    {
                        // Set the background color for the row to light red for "Αποτυχ" or "σφάλμα"
                        e.CellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF9999");
                        // A new bold Font is created on every formatting call for a failed row,
                        // based on the grid's default cell font.
                        e.CellStyle.Font = new Font(invoiceLogDataGridView.DefaultCellStyle.Font, FontStyle.Bold);
                    }
                }
            }
        }

        private void statistikaTabPage_Click(object sender, EventArgs e)
        {
       
        }
    }
}
