/*
 * Provides the main window's grid formatting, log-event refresh, menu actions, paging, auto-run
 * loop, update and backup flows, and Excel export for two invoice lists: a main invoice grid and a
 * Triton grid, each with its own log grid. Selection in either invoice grid feeds its log grid
 * through the selected-invoice field, which both refresh methods overwrite. Paging handlers keep a
 * current page within one and the known total and then reload the matching grid. The update flag
 * set by UpdateVersion suppresses the backup prompt in the closing handler, and the onboot flag
 * decides whether "no update" and error messages are shown.
 */
using zenroRia.Models;
using zenroRia.Services;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using QRCoder;
using System.IO;
using System.Reflection;
using ClosedXML.Excel;
using System.Collections.Generic;
using Microsoft.Win32;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.IO.Compression;
using static QRCoder.PayloadGenerator;
using System.Windows.Media;

namespace zenroRia.Views {
    public partial class MainView : Form {

        /// <summary>
        /// Formats Triton grid cells for display only. It rewrites the date column and converts the
        /// status value into its description text.
        /// </summary>
        private void invoiceTritonDataGridView_CellFormatting(object? sender, DataGridViewCellFormattingEventArgs? e) {
            // A negative row index is the header row, which has no data value to format.
            if (e.RowIndex < 0) {
                return;
            }

            if (invoiceTritonDataGridView.Columns[e.ColumnIndex].Name == "dateTriton") {
                if (e.Value == null) {
                    return;
                }
                // The cast assumes the bound value is a DateTime. For example, the 5th of a month
                // at any time of day is shown as 05/MM/yyyy with no time part.
                var inputDate = (DateTime) e.Value;
                e.Value = inputDate.ToString("dd/MM/yyyy");
            }

            if (invoiceTritonDataGridView.Columns[e.ColumnIndex].Name == "statusTriton") {
                if(e.Value == null) {
                    return;
                }
                // The bound value is cast to MyDataStatus, and the text taken from its Description
                // attribute replaces the raw enum value in the cell.
                var status = CustomToolsService.DescriptionAttr((MyDataStatus) e.Value);
                e.Value = status;

                // This runs each time a status cell is formatted and recolours every row, not just
                // the one being formatted. The greying therefore follows changes in
                // _invoicesTritonGrid.
                foreach (DataGridViewRow? row in invoiceTritonDataGridView.Rows) {
                    // Rows are matched to the backing list by the Id held in the first cell. An
                    // empty cell converts to 0, which matches only an item whose Id is 0.
                    InvoiceGridViewModelTriton? inv = _invoicesTritonGrid?.FirstOrDefault(x => x.Id == Convert.ToInt64(row.Cells[0].Value));
                    // A non-zero CancelledByMark marks the row grey. Rows whose mark is zero are
                    // left unchanged rather than reset, so they keep whatever back colour they
                    // already have.
                    if (inv != null && inv.CancelledByMark != 0L) {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    }
                }

            }
        }

        /// <summary>
        /// Rebinds the main invoice log grid to the events of the selected invoice, newest first.
        /// It can be called from any thread.
        /// </summary>
        private void UpdateInvoiceLogEventsDataTable() {
            // When called off the UI thread, the same steps are marshalled through Invoke, because
            // WinForms controls may only be changed on the thread that created them. Both branches
            // do identical work.
            if (invoiceDataGridView.InvokeRequired) {
                invoiceDataGridView.Invoke(new Action(() => {
                    // With no selected row, the log grid is unbound so it does not keep showing
                    // the events of an invoice that is no longer selected.
                    if (invoiceDataGridView.SelectedRows.Count == 0) {
                        invoiceLogDataGridView.DataSource = null;
                        return;
                    }


                    // The result is stored in the shared selected-invoice field, which the Triton
                    // refresh also writes. The field holds whichever invoice was loaded last.
                    _selectedInvoice = GetSelectedInvoiceLogEvents();
                    if (_selectedInvoice != null) {
                        // Ordering by descending Id puts the most recently added event at the top.
                        // ToList gives the grid a concrete list to bind to.
                        invoiceLogDataGridView.DataSource = _selectedInvoice.LogEvents.OrderByDescending(x => x.Id).ToList();
                    } else {
                        invoiceLogDataGridView.DataSource = null;
                    }

                    invoiceLogDataGridView.Update();
                    invoiceLogDataGridView.Refresh();
                }));
            } else {
                if (invoiceDataGridView.SelectedRows.Count == 0) {
                    invoiceLogDataGridView.DataSource = null;
                    return;
                }


                _selectedInvoice = GetSelectedInvoiceLogEvents();
                if (_selectedInvoice != null) {
                    invoiceLogDataGridView.DataSource = _selectedInvoice.LogEvents.OrderByDescending(x => x.Id).ToList();
                } else {
                    invoiceLogDataGridView.DataSource = null;
                }

                invoiceLogDataGridView.Update();
                invoiceLogDataGridView.Refresh();


            }
        }

        /// <summary>
        /// Rebinds the Triton log grid to the selected Triton invoice's events, newest first.
        /// Unlike the main version it does not marshal, so it must be called on the UI thread.
        /// </summary>
        private void UpdateInvoiceTritonLogEventsDataTable() {
            _selectedInvoice = GetSelectedInvoiceTritonLogevents();
            // The grid is unbound before the null check, so an empty selection leaves the log grid
            // empty instead of showing a stale invoice.
            invoiceTritonLogDataGridView.DataSource = null;
            if (_selectedInvoice == null) {
                return;
            }
            invoiceTritonLogDataGridView.Rows.Clear();
            // The Triton grid's SelectionChanged handler is detached while the log grid is rebound
            // and reattached afterwards, so that handler does not run in the middle of the rebind.
            invoiceTritonDataGridView.SelectionChanged -= invoiceTritonDataGridView_SelectionChanged;
            invoiceTritonLogDataGridView.DataSource = _selectedInvoice.LogEvents.OrderByDescending(x => x.Id).ToList();
            invoiceTritonDataGridView.SelectionChanged += invoiceTritonDataGridView_SelectionChanged;
            invoiceTritonLogDataGridView.Update();
            invoiceTritonLogDataGridView.Refresh();
        }

        /// <summary>
        /// Loops until the token is cancelled. Each round waits the given number of minutes, then
        /// runs the send handler and then the receive handler on the UI thread, in that order.
        /// </summary>
        private void AutoRunApp(int minutes, CancellationToken token) {
            // Any value below one is raised to one, so the wait is never shorter than 60 seconds.
            if (minutes < 1) {
                minutes = 1;
            }
            while (!token.IsCancellationRequested) {
                // The wait is split into one-second sleeps so a cancellation is seen within about
                // a second. For example, minutes = 5 gives 300 sleeps. Because it sleeps
                // synchronously, calling it on the UI thread would freeze the form.
                for (int i = 0; i < minutes*60; i++) {
                    Thread.Sleep(1000);
                    if (token.IsCancellationRequested) {
                        return;
                    }
                }
                // Invoke blocks until each handler finishes, so a receive never starts before the
                // send of the same round has completed.
                this.Invoke(new Action(() => {
                    sendOurButton_Click(sendOurButton, new EventArgs());
                }));
                this.Invoke(new Action(() => {
                    receiveFromOtherAuto(receiveFromOthersButton, new EventArgs());
                }));
            }
        }

        private void exodosToolStripMenuItem_Click(object? sender, EventArgs? e) {
            this.Close();
        }

        /// <summary>
        /// Opens the backup/restore dialog modally. Afterwards it reloads the selected company and
        /// the company grid unless the dialog's isClosing flag is set.
        /// </summary>
        private void backupRestoreToolStripMenuItem_Click(object? sender, EventArgs? e) {
            var backupRestoreView = new BackupView(_services);
            backupRestoreView.ShowDialog();
            backupRestoreView.Dispose();
            if (!backupRestoreView.isClosing) {
                _selectedCompany = GetSelectedCompany();
                UpdateCompanyDataTable();
            }
        }

        /// <summary>
        /// Manual update check. Clearing onboot makes UpdateVersion show its "no new version" and
        /// error messages, and update is cleared again once the attempt returns.
        /// </summary>
        private void AnavathmisiToolStripMenuItem_Click(object? sender, EventArgs e) {
            onboot = false;
            UpdateVersion();
            update = false;
        }


        /// <summary>
        /// Runs the check, download and install sequence, stopping at the first step that reports
        /// failure. While it runs, update is true, so a form close during this time skips the
        /// backup-before-exit prompt.
        /// </summary>
        private void UpdateVersion() {
            // try update
            update = true;
            try {
                string res = _services.UpdateService.CheckForUpdate();
                // An empty result means no newer version, and the literal "error" means the check
                // failed. Any other value is treated as the new version text and shown to the
                // user.
                if (string.IsNullOrEmpty(res)) {
                    if (!onboot) {
                        MessageBox.Show(this, "Δεν εντοπίστηκε νέα έκδοση", "Ελεγχος για ενημερώσεις MyData e-LanvaRel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                }
                if (res == "error") {
                    if (!onboot) {
                        MessageBox.Show(this, "Σφάλμα κατά την αναζήτηση της νεότερης έκδοσης", "Ελεγχος για ενημερώσεις MyData e-LanvaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                // Choosing No ends the attempt before anything is downloaded.
                if (MessageBox.Show(this, "Βρέθηκε νέα έκδοση!\nΗ νεότερη έκδοση: " + res + ". \nΕπιθυμείτε να γίνει ενημέρωση;", "Ελεγχος για ενημερώσεις", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                var ok = _services.UpdateService.DownloadNewVersion();
                if (!ok) {
                    MessageBox.Show(this, "Σφάλμα κατά τη λήψη του προγράμματος εγκατάστασης", "Ελεγχος για ενημερώσεις MyData e-LanvaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The installer is run only after a successful download.
                ok = _services.UpdateService.RunUpdate();
                if (!ok) {
                    MessageBox.Show(this, "Σφάλμα κατά την εκτέλεση του προγράμματος εγκατάστασης.", "Ελεγχος για ενημερώσεις MyData e-LanvaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch {
            }
        }

        /// <summary>
        /// Writes a backup into the per-user application data folder under a timestamped name. It
        /// also stores that folder path in the appData field.
        /// </summary>
        private void BackupBeforeUpdate() {
            appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\e-LanvaRel I.K.E.\MyData";
            _backupSettings.Path = appData;
            // The name is "MDbackup" followed by day, month, year, an underscore and 24-hour time.
            // For example, 14:05:09 ends the name with _140509.
            _backupSettings.FileName = string.Format("{0}{1}", "MDbackup", DateTime.Now.ToString("ddMMyyyy_HHmmss")); ;
            _backupService.Backup(_backupSettings, true);
        }

        /// <summary>
        /// Looks for a fixed-name MDbackup.json in the application data folder. If it is found, the
        /// method reports completion, archives the file and exits the application. If it is absent,
        /// it only makes sure the Backup subfolder exists.
        /// </summary>
        private void RestoreAfterUpdate() {
            var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\e-LanvaRel I.K.E.\MyData";
            var f = appData + @"\MDbackup.json";
            var backupFilesDir = appData + @"\Backup";
            if (!Directory.Exists(backupFilesDir)) {
                Directory.CreateDirectory(backupFilesDir);
            }

            if (File.Exists(f)) {
                MessageBox.Show("Το restore ολοκληρώθηκε.", "Restore", MessageBoxButtons.OK, MessageBoxIcon.Information);

                try {
                    // The file is moved into the Backup subfolder under a timestamped name, so a
                    // later call no longer finds it at the fixed path. A failed move is ignored.
                    File.Move(f, backupFilesDir + string.Format(@"\{0}{1}.json", "MDbackup", DateTime.Now.ToString("ddMMyyyy_HHmmss")));
                } catch {
                }

                MessageBox.Show("Η αναβάθμιση ολοκληρώθηκε.\nΠαρακαλώ επανεκκινήστε το πρόγραμμα.", "Αναβάθμιση", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
            }
        }

        /// <summary>
        /// Shows the total invoice count in its label. When called off the UI thread it marshals
        /// through the label's Invoke and returns, so the label is set exactly once.
        /// </summary>
        public void CalculateAndDisplayTotal() {
            if (labelTotalInvoices.InvokeRequired) {
                labelTotalInvoices.Invoke(new System.Windows.Forms.MethodInvoker(() => {
                    labelTotalInvoices.Text = "Σύνολο Παραστατικών: " + _totalInvoices.ToString();
                }));
                return;
            }
            labelTotalInvoices.Text = "Σύνολο Παραστατικών: " + _totalInvoices.ToString();
        }

        /// <summary>
        /// Has no Invoke check, so it must be called on the UI thread.
        /// </summary>
        public void CalculateAndDisplayTotalTriton() {
            labelTotalInvoicesTriton.Text = "Σύνολο Παραστατικών: " + _totalInvoicesTriton.ToString();
        }

        /// <summary>
        /// Every click refreshes the total label and the status-bar text. A click in the column at
        /// index 5 also makes the clicked row's company the only default one.
        /// </summary>
        private void CompanyDataGridView_CellClick(object? sender, DataGridViewCellEventArgs e) {
            CalculateAndDisplayTotal();
            ypolipoParochouToolStripStatusLabel.Text = getYpolipoParochou();
            int id;

            // RowIndex is -1 for header clicks, so only data-row clicks in column 5 change the
            // defaults.
            if (e.RowIndex >= 0 && e.ColumnIndex == 5) {
                foreach (DataGridViewRow? row in CompanyDataGridView.Rows) {
                    // EditedFormattedValue reads the cell as currently shown, including a value
                    // still being edited.
                    id = Convert.ToInt32(row.Cells["Id"].EditedFormattedValue);
                    // _selectedCompany ends up holding the clicked row's company.
                    var company = _services.CompanyService.GetCompanyById(id);
                    if (row.Index == e.RowIndex) {
                        row.Cells["Default"].Value = true;
                        company.Default = true;
                        _selectedCompany = company;
                    } else {
                        row.Cells["Default"].Value = false;
                        company.Default = false;
                    }
                    // Each company is loaded and saved separately, so n rows cost n reads and n
                    // updates. The default flag is written for every row, not only for the rows
                    // that changed.
                    _services.CompanyService.UpdateCompany(company);
                }
            }

        }

        /// <summary>
        /// Restores the main window to normal and visible in the taskbar, then sets Opacity to 100
        /// on any open form named "WaitView".
        /// </summary>
        public void ShowWaitView() {
            FormCollection fc = Application.OpenForms;

            Show();
            ShowInTaskbar = true;
            WindowState = FormWindowState.Normal;

            foreach (Form frm in fc) {
                if (frm.Name == "WaitView") {
                    frm.Opacity = 100;
                }
            }
        }

        private void MainView_Resize(object sender, EventArgs e) {
            // Minimizing shows the tray balloon only when automatic send/receive is on.
            if (FormWindowState.Minimized == WindowState) {
                if (autoSendRecieve) {
                    notifyIcon1.ShowBalloonTip(1000);
                }
            }
            // Returning to the normal state also brings back any open wait form through
            // ShowWaitView.
            if (this.WindowState == FormWindowState.Normal) {
                ShowWaitView();
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
            ShowWaitView();
        }

        private void toolStripMenuItem1_Click(object? sender, EventArgs? e) {

            Show();
            ShowInTaskbar = true;
            WindowState = FormWindowState.Normal;
            ShowWaitView();
        }

        /// <summary>
        /// Adds or removes a value under the current user's Run key, which starts the program at
        /// Windows logon. The checkbox state decides which is done, and any registry error is
        /// ignored.
        /// </summary>
        private void startupToolStripMenuItem_Click(object? sender, EventArgs? e) {
            try {
                if (startupToolStripMenuItem.Checked) {
                    reg = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    // The executable path is quoted so that a path with spaces is read as a single
                    // command, and the -startup argument is passed on launch.
                    reg.SetValue(@"MyData e-LanvaRel", "\"" + Application.ExecutablePath.ToString() + "\" -startup");
                    reg.Close();


                } else {
                    reg = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    // Passing false means no exception is thrown if the value is already missing.
                    reg.DeleteValue(@"MyData e-LanvaRel", false);
                    reg.Close();
                }
            } catch {

            }
        }

        /// <summary>
        /// Opens the sync dialog modally for the selected company, then reloads the invoice grid.
        /// Without a selected company, it only shows a message.
        /// </summary>
        private void syncWithMyDataToolStripMenuItem_Click(object? sender, EventArgs? e) {
            if (_selectedCompany != null) {
                var syncView = new SyncMyDataView(_services, _selectedCompany);
                syncView.ShowDialog();
                syncView.Dispose();
                UpdateInvoiceDataTable(true);
            } else {
                MessageBox.Show("Δεν υπάρχουν εταιρίες. Παρακαλώ καταχωρήστε πρώτα μια εταιρία.", "Καμία εταιρία", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void exodosToolStripMenuItem_Click_1(object? sender, EventArgs? e) {
            this.Close();
        }

        /// <summary>
        /// Asks whether to back up before closing. Yes runs the backup button's handler on the UI
        /// thread, and No sets isClosing to false.
        /// </summary>
        private void askForBackupBeforeExit() {
            var result = MessageBox.Show("Θέλετε να πάρετε Backup πριν εξέλθετε;",
                                                   "Backup",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question,
                                                    MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes) {
                this.Invoke(new Action(() => {
                    backupΒutton_Click(sendOurButton, new EventArgs());
                }));
            } else {
                isClosing = false;
            }
        }

        /// <summary>
        /// Backs up into the configured folder, or into a fixed default folder when none is set.
        /// The backup runs only if path validation returns empty or whitespace; otherwise the
        /// returned text is shown as the error.
        /// </summary>
        private void Backup() {
            _backupSettings.Path = settingsModel.BackupFile == null ? @"C:\BackupEmsMyData\" : settingsModel.BackupFile;
            _backupSettings.FileName = string.Format("{0}{1}", "MDbackup", DateTime.Now.ToString("ddMMyyyy_HHmmss")); ;
            string result = _backupService.ValidateBackupPath(_backupSettings.Path);
            if (string.IsNullOrWhiteSpace(result)) {
                _backupService.Backup(_backupSettings, true);
            } else {
                MessageBox.Show(this, result, "Backup error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MainView_FormClosing(object? sender, FormClosingEventArgs? e) {
            // During an update attempt the prompt is skipped, so an installer-driven close is not
            // interrupted by a dialog.
            if (!update) {
                askForBackupBeforeExit();
            }
        }

        /// <summary>
        /// Sends Triton invoices to the legacy system, then refreshes the log grid. With the "all"
        /// checkbox set, it sends every invoice for the company in the picked date range; otherwise
        /// it sends only the selected rows.
        /// </summary>
        private void incomingToLegacyButton_Click(object? sender, EventArgs? e) {
            var incomToSend = new List<InvoiceModel>();
            this.Cursor = Cursors.WaitCursor;
            if (checkBoxAllTriton.Checked) {
                // The company Id is cast to long without a null check, so a company must be
                // selected before this button is used.
                incomToSend = _services.InvoiceService.GetInvoicesByTriton((long) _selectedCompany.Id, fromDateTimeTritonPicker.Value, tillDateTimeTritonPicker.Value);
            } else {
                incomToSend = GetSelectedIncoming();
            }
            _services.InvoiceService.SendIncomingToLegacy(incomToSend, _selectedCompany, _services.LogEventService);
            // Unchecking "all" afterwards fires its CheckedChanged handler, which enables the
            // Triton grid again.
            checkBoxAllTriton.Checked = false;
            UpdateLogEventDataTable();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The paging handlers keep the page within 1 and the known total. Each one updates the
        /// page text box and reloads with false, which is the same argument used for every page
        /// change in this file.
        /// </summary>
        private void prePageInvButton_Click(object? sender, EventArgs? e) {
            if (_currentInvoicePage <= 1) {
                return;
            }
            _currentInvoicePage--;
            curentInvPageTextBox.Text = _currentInvoicePage.ToString();
            UpdateInvoiceDataTable(false);
        }

        private void nextPageInvButton_Click(object? sender, EventArgs? e) {
            if (_currentInvoicePage >= _totalInvoicePages) {
                return;
            }
            _currentInvoicePage++;
            curentInvPageTextBox.Text = _currentInvoicePage.ToString();
            UpdateInvoiceDataTable(false);
        }

        private void curentInvPageTextBox_KeyDown(object? sender, KeyEventArgs? e) {
            if (e.KeyCode == Keys.Enter) {
                // SafeInt turns the typed text into a number. Any entry that is out of range, or
                // equal to the current page, just restores the text box to the current page, so
                // for example typing 7 when there are 4 pages changes nothing.
                var pageNo = CustomToolsService.SafeInt(curentInvPageTextBox.Text);
                if (pageNo > 0 && pageNo <= _totalInvoicePages && pageNo != _currentInvoicePage) {
                    _currentInvoicePage = pageNo;
                    UpdateInvoiceDataTable(false);
                } else {
                    curentInvPageTextBox.Text = _currentInvoicePage.ToString();
                }
            }
        }

        /// <summary>
        /// Same paging rules as the invoice pager, applied to the incoming page counters, and it
        /// reloads the Triton grid instead.
        /// </summary>
        private void prePageIncButton_Click(object? sender, EventArgs? e) {
            if (_currentIncomingPage <= 1) {
                return;
            }
            _currentIncomingPage--;
            currentIncPageTextBox.Text = _currentIncomingPage.ToString();
            UpdateInvoiceTritonDataTable(false);
        }

        private void nextPageIncButton_Click(object? sender, EventArgs? e) {
            if (_currentIncomingPage >= _totalIncomingPages) {
                return;
            }
            _currentIncomingPage++;
            currentIncPageTextBox.Text = _currentIncomingPage.ToString();
            UpdateInvoiceTritonDataTable(false);
        }

        private void currentIncPageTextBox_KeyDown(object? sender, KeyEventArgs? e) {
            if (e.KeyCode == Keys.Enter) {
                var pageNo = CustomToolsService.SafeInt(currentIncPageTextBox.Text);
                if (pageNo > 0 && pageNo <= _totalIncomingPages && pageNo != _currentIncomingPage) {
                    _currentIncomingPage = pageNo;
                    UpdateInvoiceTritonDataTable(false);
                } else {
                    currentIncPageTextBox.Text = _currentIncomingPage.ToString();
                }
            }
        }

        /// <summary>
        /// In "all" mode the Triton grid is disabled, greyed and cleared of selection, because the
        /// send then works on the date range rather than on selected rows.
        /// </summary>
        private void checkBoxAllTriton_CheckedChanged(object? sender, EventArgs? e) {
            if (checkBoxAllTriton.Checked) {
                invoiceTritonDataGridView.Enabled = false;
                invoiceTritonDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                invoiceTritonDataGridView.ClearSelection();
            } else {
                invoiceTritonDataGridView.Enabled = true;
                invoiceTritonDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Same behaviour for the main invoice grid and its own "all" checkbox.
        /// </summary>
        private void checkBoxAll_CheckedChanged(object? sender, EventArgs? e) {
            if (checkBoxAll.Checked) {
                invoiceDataGridView.Enabled = false;
                invoiceDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                invoiceDataGridView.ClearSelection();
            } else {
                invoiceDataGridView.Enabled = true;
                invoiceDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Writes one worksheet and offers to open the saved file. Rows 1 to 3 hold the title, date
        /// range and company; row 4 holds the headers; data starts at row 5. When invoices is null,
        /// the Triton list is exported instead.
        /// </summary>
        public void exportToExcel(string report, List<InvoiceExportModel>? invoices = null, List<InvoiceGridViewModelTriton>? invoicesTriton = null, DateTime? from = null, DateTime? till = null) {
            _report = report;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CreatePrompt = false;
            // The suggested name adds a timestamp to the report name, and the same report name is
            // also kept in the _report field.
            saveFileDialog.FileName = _report + "_" + DateTime.Now.ToString("dd-MM-yyyy_H-mm-ss");
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                Cursor = Cursors.WaitCursor;
                try {
                    using (XLWorkbook wb = new XLWorkbook()) {
                        var ws = wb.Worksheets.Add("Δεδομένα Τιμολογίων");

                        if (invoices != null) {
                            // Headers come from every public property of the model, named by
                            // GetDisplayName. They line up with the data only if the anonymous
                            // projection below lists its values in the same order and number as
                            // those properties.
                            var headers = ((IList<PropertyInfo>) typeof(InvoiceExportModel).GetProperties()).Select(p => GetDisplayName(p))
                            .ToList();

                            // The true argument writes the header list across the row instead of
                            // down the column.
                            ws.Cell(4, 1).InsertData(headers, true);


                            var records = (from x in invoices
                                           select new
                                           {
                                               x.Id,
                                               x.ReceivedDate,
                                               x.Kinisi,
                                               x.Date,
                                               x.InvoiceSeries,
                                               x.InvoiceNumber,
                                               x.CounterPartName,
                                               x.CounterPartVAT,
                                               x.InvoiceType,
                                               BoolIntoStringIE = x.Expence ? "Έξοδο":"Έσοδο",
                                               DescriptionAttr = CustomToolsService.DescriptionAttr(x.Status),
                                               BoolIntoStringC = x.CorrelatedMark == 0 ?"Όχι":"Ναι",
                                               BoolIntoStringP = x.isProvider ? "Ναι":"Όχι",
                                               x.InvoiceSum
                                           }).ToList();
                            ws.Cell(5, 1).InsertData(records);
                        } else {
                            var headers = ((IList<PropertyInfo>) typeof(InvoiceGridViewModelTriton).GetProperties()).Select(p => GetDisplayName(p))
                            .ToList();
                            ws.Cell(4, 1).InsertData(headers, true);


                            var records = (from x in invoicesTriton
                                           select new
                                           {
                                               x.Id,
                                               x.ReceivedDate,
                                               x.Kinisi,
                                               x.Date,
                                               x.InvoiceSeries,
                                               x.InvoiceNumber,
                                               x.InvoiceType,
                                               x.IssuerVat,
                                               DescriptionAttr = CustomToolsService.DescriptionAttr(x.Status),
                                               BoolIntoStringC = x.CancelledByMark == 0 ? "Όχι" : "Ναι",
                                               x.InvoiceSum
                                           }).ToList();
                            ws.Cell(5, 1).InsertData(records);
                        }
                        // The title rows are written only when a company is selected. Null dates
                        // in the range are written as empty text.
                        if (_selectedCompany != null) {
                            ws.Cell(1, 1).SetValue(string.Format("{0}", report));
                            ws.Cell(2, 1).SetValue(string.Format("Από: {0} - Εως: {1}", from, till));
                            ws.Cell(3, 1).SetValue(_selectedCompany.Id.ToString() + " - " + _selectedCompany.Name);
                            // Starting the auto-fit at row 4 keeps the long title rows from
                            // widening the columns.
                            ws.Columns().AdjustToContents(4);
                        }
                        wb.SaveAs(saveFileDialog.FileName);
                    }
                    var url = saveFileDialog.FileName;
                    if (MessageBox.Show(string.Format("Επιτυχής εξαγωγή αρχείου Excel\n\n{0}\n\nΘέλετε να ανοίξετε το αρχείο;", url),
                                "Αρχείο Excel",
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                        // UseShellExecute opens the file with whatever program the system
                        // associates with .xlsx files.
                        Process.Start(new ProcessStartInfo() { FileName = url, UseShellExecute = true });
                    }
                } catch (Exception e) {
                    MessageBox.Show("Προέκυψε σφάλμα κατά την εξαγωγή: " + e.Message, "Σφάλμα Εξαγωγής", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } finally {
                    Cursor = Cursors.Default;
                }

            }

        }

        /// <summary>
        /// Returns the Name set in a DataAnnotations Display attribute. If the attribute is absent
        /// or its Name is blank, it falls back to the property's own name.
        /// </summary>
        public static string GetDisplayName(PropertyInfo property) {
            var att = property.GetCustomAttribute<System.ComponentModel.DataAnnotations.DisplayAttribute>();
            if (att != null && !string.IsNullOrWhiteSpace(att.Name)) {
                return att.Name;
            }
            return property.Name;
        }


    }


}
