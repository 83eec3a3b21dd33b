/*
 * Drives the grids on the main form: companies, outgoing invoices, the Triton invoice list and
 * their log events, plus the dialogs opened from them. The chosen company (_selectedCompany)
 * decides which invoices load. The date pickers and pages (_currentInvoicePage,
 * _currentIncomingPage) decide which rows of those invoices are fetched from the services and
 * bound as SortableBindingList data sources. Selecting a row reads the id in its first cell and
 * asks the invoice service for full details. That result goes into the shared _selectedInvoice,
 * which the log-event lookups then read, so it must be set before them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Metrics;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Views
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Does nothing until an invoice page has been loaded into _invoicesGrid; otherwise fetches
        /// fresh details for the current row and shows them modally.
        /// </summary>
        private void ShowInvoiceButton_Click(object sender, EventArgs e)
        {
            if (_invoicesGrid == null)
            {
                return;
            }

                // With no current row the id passed to the service is 0, so whether the dialog
                // opens then depends on what GetInvoiceDetails returns for that id.
                _selectedInvoice = GetSelectedInvoice();
                if (_selectedInvoice != null)
                {
                    var invoiceForm = new InvoiceViewNew(_selectedInvoice);
                    invoiceForm.ShowDialog();
                }
            

        }

        /// <summary>
        /// Same flow as ShowInvoiceButton_Click, but for the Triton grid; the details still come
        /// from the shared GetInvoiceDetails lookup.
        /// </summary>
        private void ShowInvoiceTritonButton_Click(object sender, EventArgs e)
        {
            if (_invoicesTritonGrid == null)
            {
                return;
            }

            _selectedInvoice = GetSelectedInvoiceTriton();
            if (_selectedInvoice != null)
            {
                var invoiceForm = new InvoiceViewNew(_selectedInvoice);
                invoiceForm.ShowDialog();
            }
        }
       

        private void showLogButton_Click(object sender, EventArgs e)
        {
            ShowLogEventView();
        }

        private void showLogTritonButton_Click(object sender, EventArgs e)
        {
            ShowLogTritonEventView();
        }

        /// <summary>
        /// A new date range starts again from page 1, and passing true makes UpdateInvoiceDataTable
        /// recount the total pages before fetching.
        /// </summary>
        private void frombutton_Click(object sender, EventArgs e)
        {
            _currentInvoicePage = 1;
            UpdateInvoiceDataTable(true);


        }

        /// <summary>
        /// Same reset and reload as frombutton_Click, for the end date.
        /// </summary>
        private void tillbutton_Click(object sender, EventArgs e)
        {
            _currentInvoicePage = 1;
            UpdateInvoiceDataTable(true);
        }

        /// <summary>
        /// The Triton grid pages with _currentIncomingPage, so that counter is the one reset here
        /// before recounting pages.
        /// </summary>
        private void fromTritonbutton_Click(object sender, EventArgs e)
        {
            _currentIncomingPage = 1;
            UpdateInvoiceTritonDataTable(true);
        }

        private void tillTritonbutton_Click(object sender, EventArgs e)
        {
            _currentIncomingPage = 1;
            UpdateInvoiceTritonDataTable(true);
        }

        /// <summary>
        /// Reloads and recolours the company log grid on demand.
        /// </summary>
        private void Logbutton_Click(object sender, EventArgs e)
        {
            UpdateLogEventDataTable();
        }

        /// <summary>
        /// Enter pressed in the start picker acts like clicking frombutton; Keys.Return has code
        /// 13, so this matches the carriage-return character.
        /// </summary>
        private void fromDateTimePicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {

                // Focus leaves the picker before the reload, which then reads
                // fromDateTimePicker.Value.
                frombutton.Focus();
                _currentInvoicePage = 1;
                UpdateInvoiceDataTable(true);
            }
        }

        /// <summary>
        /// Enter in the end picker acts like clicking tillbutton, with the same page reset.
        /// </summary>
        private void tillDateTimePicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                tillbutton.Focus();
                _currentInvoicePage = 1;
                UpdateInvoiceDataTable(true);
            }
        }

        /// <summary>
        /// Enter in the Triton start picker reloads the Triton grid from its first page.
        /// </summary>
        private void fromDateTimeTritonPicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                fromTritonbutton.Focus();
                _currentIncomingPage = 1;
                UpdateInvoiceTritonDataTable(true);
            }
        }

        /// <summary>
        /// Enter in the Triton end picker reloads the Triton grid from its first page.
        /// </summary>
        private void tillDateTimeTritonPicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                tillTritonbutton.Focus();
                _currentIncomingPage = 1;
                UpdateInvoiceTritonDataTable(true);
            }
        }

        /// <summary>
        /// Shows the settings dialog. Only an OK result leads to the notice and the process exit;
        /// cancelling returns with nothing changed. Any exception, including one from the dialog
        /// itself, is swallowed.
        /// </summary>
        private void OpenSettings()
        {
            try
            {
                using (var form = new SettingsView())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Restart needed
                        System.Windows.Forms.MessageBox.Show(
                            this,
                            "Οι νέες ρυθμίσεις αποθηκεύτηκαν. Η εφαρμογή θα κλείσει για επανεκκίνηση.",
                            "Restart required",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information
                        );

                        // Environment.Exit ends the whole process with code 0 at once, so nothing
                        // after this line and no further form code runs.
                        System.Environment.Exit(0);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the selected log event of the selected invoice. _selectedInvoice is refreshed
        /// first because GetSelectedLogEvent searches _selectedInvoice.LogEvents. Each missing
        /// piece ends the method quietly.
        /// </summary>
        private void ShowLogEventView()
        {
            if (_invoicesGrid==null)
            {
                return;
            }

            _selectedInvoice = GetSelectedInvoice();
            if (_selectedInvoice == null)
            {
                return;
            }

            // Null when the log grid has no current row or its id is not among the invoice's log
            // events.
            var logEvent = GetSelectedLogEvent();
            if (logEvent == null)
            {
                return;
            }

            var logEventForm = new LogEventView(logEvent);
            logEventForm.ShowDialog();
            // A form shown with ShowDialog is only hidden when closed, not disposed, so it is
            // released here by hand.
            logEventForm.Dispose();


        }

        /// <summary>
        /// Triton counterpart of ShowLogEventView, reading the Triton grid and the Triton log grid
        /// in the same order.
        /// </summary>
        private void ShowLogTritonEventView()
        {
            if (_invoicesTritonGrid == null)
            {
                return;
            }
            _selectedInvoice = GetSelectedInvoiceTriton();
            if (_selectedInvoice == null)
            {
                return;
            }

            var logEvent = GetSelectedTritonLogEvent();
            if (logEvent == null)
            {
                return;
            }

            var logEventForm = new LogEventView(logEvent);
            logEventForm.ShowDialog();
            logEventForm.Dispose();
        }

        /// <summary>
        /// true creates a blank CompanyModel; false edits _selectedCompany, which is the only way
        /// company can be null here. That case shows an error box and returns.
        /// </summary>
        private void AddEditCompany(bool insert)
        {
            var company = insert ? new CompanyModel() : _selectedCompany;
            if (company == null)
            {
                System.Windows.Forms.MessageBox.Show("Παρακαλώ επιλέξτε μία εταιρεία", "Δεν υπάρχει επιλεγμέμη γραμμή", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The dialog gets the company service and saves through it itself.
            var companyForm = new CompanyView(insert, _services.CompanyService, company);
            companyForm.ShowDialog();
            // The company grid is reloaded only when the dialog has disposed itself by the time
            // ShowDialog returns; a dialog merely closed leaves the grid as it was.
            if (companyForm.IsDisposed)
            {
                UpdateCompanyDataTable();
            }

        }

        /// <summary>
        /// Reads the id from the first cell of the current row and matches it against the cached
        /// _companies list, not the service. With no current row the id stays 0 and the result is
        /// null unless a company has id 0.
        /// </summary>
        private CompanyModel GetSelectedCompany()
        {
            int id = 0;


            if (CompanyDataGridView.CurrentRow != null)
            {
                id = Convert.ToInt32(CompanyDataGridView.CurrentRow.Cells[0].Value.ToString());
                // Switches the grid to whole-row selection as a side effect of reading the
                // selection.
                CompanyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }

            return _companies.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Makes the row flagged Default the current company. When no row has the flag, the company
        /// whose id is in the first displayed cell is loaded. That company is marked Default and
        /// saved through the service, and row 0 is then selected.
        /// </summary>
        private void GetDefaultCompany()
        {
            int selectedrow = -1;
            foreach (DataGridViewRow row in CompanyDataGridView.Rows)
            {
                // Equals(true) compares the boxed cell value, so a non-bool or false value does
                // not match; a null Value would throw here.
                if (row.Cells["Default"].Value.Equals(true))
                {
                    selectedrow = row.Index;
                    break;
                }
            }
            if (selectedrow == -1)
            {
                int id = Convert.ToInt32(CompanyDataGridView.FirstDisplayedCell.Value);
                _selectedCompany = _services.CompanyService.GetCompanyById(id);
                _selectedCompany.Default = true;
                _services.CompanyService.UpdateCompany(_selectedCompany);
                selectedrow = 0;
            }
            // Selection alone does not move CurrentRow; setting CurrentCell does, and
            // GetSelectedCompany reads CurrentRow.
            CompanyDataGridView.Rows[selectedrow].Selected = true;
            CompanyDataGridView.CurrentCell = CompanyDataGridView.Rows[selectedrow].Cells[0];
            _selectedCompany = GetSelectedCompany();

        }
        /// <summary>
        /// Needs _selectedCompany to be non-null, since its Id scopes the log-event query; with no
        /// current row the invoice id sent is 0.
        /// </summary>
        private InvoiceModel GetSelectedInvoiceLogEvents()
        {
            var id = (long)0;


            if (invoiceDataGridView.CurrentRow != null)
            {
                id = Convert.ToInt64(invoiceDataGridView.CurrentRow.Cells[0].Value.ToString());
            }

            return _services.InvoiceService.GetInvoiceLogEvents(id,_selectedCompany.Id);
        }

        /// <summary>
        /// Always goes back to the service for full details of the current row's id, instead of
        /// using the grid's bound row object.
        /// </summary>
        private InvoiceModel GetSelectedInvoice()
        {
            var id = (long)0;


            if (invoiceDataGridView.CurrentRow != null)
            {
                id = Convert.ToInt64(invoiceDataGridView.CurrentRow.Cells[0].Value.ToString());
            }

            return _services.InvoiceService.GetInvoiceDetails(id);
        }
        /// <summary>
        /// Reads the Triton grid but resolves the id through the same GetInvoiceDetails call as the
        /// invoice grid, so both grids share one id space for details.
        /// </summary>
        private InvoiceModel GetSelectedInvoiceTriton()
        {
            var id = (long)0;


            if (invoiceTritonDataGridView.CurrentRow != null)
            {
                id = Convert.ToInt64(invoiceTritonDataGridView.CurrentRow.Cells[0].Value.ToString());
            }

            return _services.InvoiceService.GetInvoiceDetails(id);
        }
        /// <summary>
        /// Unlike GetSelectedInvoiceLogEvents, the Triton log query takes only the invoice id, with
        /// no company id.
        /// </summary>
        private InvoiceModel GetSelectedInvoiceTritonLogevents()
        {
            var id = (long)0;


            if (invoiceTritonDataGridView.CurrentRow != null)
            {
                id = Convert.ToInt64(invoiceTritonDataGridView.CurrentRow.Cells[0].Value.ToString());
            }

            return _services.InvoiceService.GetInvoiceLogEventsTriton(id);
        }

        /// <summary>
        /// Collects the ids of every selected row, skipping the placeholder new row. An empty
        /// selection sends an empty list to the service.
        /// </summary>
        private List<InvoiceModel> GetSelectedInvoices()
        {
            var ids = invoiceDataGridView.SelectedRows
            .OfType<DataGridViewRow>()
            .Where(row => !row.IsNewRow)
            .Select(row => Convert.ToInt64(row.Cells[0].Value))
            .ToList();

            // Search for invoices with the retrieved IDs
            var invoices = _services.InvoiceService.GetSelectedInvoices(ids);

            return invoices;
        }

        /// <summary>
        /// Same as GetSelectedInvoices but for the Triton grid, resolved through the same
        /// GetSelectedInvoices service call.
        /// </summary>
        private List<InvoiceModel> GetSelectedIncoming()
        {
            // Get the IDs of the selected rows
            var ids = invoiceTritonDataGridView.SelectedRows
           .OfType<DataGridViewRow>()
           .Where(row => !row.IsNewRow)
           .Select(row => Convert.ToInt64(row.Cells[0].Value))
           .ToList();

            // Vres ta invoices me ta sugkekrimena ids
            var invoices = _services.InvoiceService.GetSelectedInvoices(ids);

            return invoices;
        }
        /// <summary>
        /// Requires _selectedInvoice to be set. With no current row in invoiceLogDataGridView it
        /// returns null.
        /// </summary>
        private LogEventModel GetSelectedLogEvent()
        {
            if (invoiceLogDataGridView.CurrentRow == null)
                return null;
            var id = Convert.ToInt64(invoiceLogDataGridView.CurrentRow.Cells[0].Value.ToString());
            // Reading the selection also switches the log grid to whole-row selection.
            invoiceLogDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Searches only the log events already loaded on _selectedInvoice; an id from another
            // invoice gives null.
            return _selectedInvoice.LogEvents.FirstOrDefault(x => x.Id == id);
        }
        /// <summary>
        /// Triton counterpart of GetSelectedLogEvent; it also needs _selectedInvoice set first and
        /// searches only its LogEvents.
        /// </summary>
        private LogEventModel GetSelectedTritonLogEvent()
        {
            if (invoiceTritonLogDataGridView.CurrentRow == null)
                return null;
            var id = Convert.ToInt64(invoiceTritonLogDataGridView.CurrentRow.Cells[0].Value.ToString());
            invoiceTritonLogDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            return _selectedInvoice.LogEvents.FirstOrDefault(x => x.Id == id);
        }
        /// <summary>
        /// Reloads the companies and then the first invoice page of the chosen company. Every
        /// control change goes through Invoke, which marshals to the UI thread and runs at once
        /// when already on it. Any exception is swallowed, which can leave the grids only partly
        /// refreshed.
        /// </summary>
        private void UpdateCompanyDataTable()
        {

            try
            {
                if (CompanyDataGridView.CurrentCell !=null)
                {
                    // Keeps the index of the row that was current before the grid is unbound.
                    selectedRowCompany = CompanyDataGridView.CurrentCell.RowIndex;
                }
                selectionChange = false;
                CompanyDataGridView.DataSource = null;
                Invoke(new MethodInvoker(() => CompanyDataGridView.Refresh()));
                _companies = _services.CompanyService.GetAllCompanies();

                var companies = new SortableBindingList<CompanyModel>(_companies);
                // selectionChange ends up true only while onboot is set; otherwise it stays false
                // after this reload.
                if (onboot)
                {
                    selectionChange = true;
                }
                // Both SelectionChanged handlers are detached while the data source is swapped, so
                // rebinding does not trigger their reloads. Removing with a new EventHandler works
                // because delegates compare equal by target and method.
                invoiceDataGridView.SelectionChanged -= new EventHandler(invoiceDataGridView_SelectionChanged);
                CompanyDataGridView.SelectionChanged -= new EventHandler(CompanyDataGridView_SelectionChanged);
                Invoke(new MethodInvoker(() => { CompanyDataGridView.DataSource = companies; }));
                invoiceDataGridView.SelectionChanged += new EventHandler(invoiceDataGridView_SelectionChanged);
                CompanyDataGridView.SelectionChanged += new EventHandler(CompanyDataGridView_SelectionChanged);

                // Reads whichever row is current after the rebind, so the selected company can
                // change when the list order changes.
                _selectedCompany = GetSelectedCompany();

                if (_selectedCompany != null)
                {

                    // A new company always starts at invoice page 1 with the current date-picker
                    // range.
                    _currentInvoicePage = 1;
                    _invoicesGrid = _services.InvoiceService.GetInvoicesByCompany(_selectedCompany.Id, _currentInvoicePage, fromDateTimePicker.Value, tillDateTimePicker.Value);

                    Invoke((MethodInvoker)(() =>
                    {
                        var invoices = new SortableBindingList<InvoiceGridViewModel>(_invoicesGrid);
                        invoiceDataGridView.DataSource = invoices;
                    }));

                    // Page totals are recounted after the fetch, and _totalInvoices is then shown
                    // in the label.
                    UpdateTotalPages();

                    Invoke(new MethodInvoker(() => { labelTotalInvoices.Text = "Σύνολο Παραστατικών: " + _totalInvoices.ToString(); }));
                }
            }
            catch { }

        }

        /// <summary>
        /// Row index -1 is the header, which is left alone. isActive booleans are shown as Yes/No
        /// in Greek, and environment enum values as their description text; null values are left as
        /// they are.
        /// </summary>
        private void CompanyDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (this.CompanyDataGridView.Columns[e.ColumnIndex].Name == "isActive")
            {
                if (e.Value == null)
                {
                    return;
                }

                if ((bool)e.Value == true)
                {
                    e.Value = "Ναι";
                }
                else
                {
                    e.Value = "Όχι";
                }

            }

            if (this.CompanyDataGridView.Columns[e.ColumnIndex].Name == "environment")
            {
                if (e.Value == null)
                {
                    return;
                }

                var enumDescription = ((AppEnvironment)e.Value).DescriptionAttr<AppEnvironment>();
                e.Value = enumDescription;
            }


        }

        /// <summary>
        /// Shows the company's log events and colours each row by keywords in its event text. When
        /// neither the invoice nor the Triton grid has any pages, the log grid is emptied instead.
        /// With no selected company the previously loaded _logEvents are recoloured unchanged.
        /// </summary>
        private void UpdateLogEventDataTable()
        {

            Cursor = Cursors.WaitCursor;
            if (_totalIncomingPages == 0 && _totalInvoicePages == 0)
            {
                LogDataGridView.DataSource = null;
                Cursor = Cursors.Default;
                return;
            }

            if (_selectedCompany != null)
            {
                _logEvents = _services.LogEventService.GetLogEvents(_selectedCompany.Id);
                LogDataGridView.DataSource = _logEvents;
            }
            LogDataGridView.Update();
            LogDataGridView.Refresh();
            // Each row's log object is found by matching the id in its first cell against
            // _logEvents.
            foreach (DataGridViewRow row in LogDataGridView.Rows)
            {
                var log = _logEvents.FirstOrDefault(x => x.Id == Convert.ToInt64(row.Cells[0].Value));

                // Rows missing either text keep whatever colour they already had.
                if (log.WhatEvent == null || log.EventDetails == null)
                {
                    continue;
                }

                // The tests run in order and the first match wins: a text containing both Σφάλμα
                // and επιτυχ gets the failure colour #FF9999, not the success colour.
                if (log.WhatEvent.Contains("Αποτυχία") || log.WhatEvent.Contains("Σφάλμα") || log.WhatEvent.Contains("σφάλμα") || log.WhatEvent.Contains("λανθασμένος") || log.WhatEvent.Contains("Αποτυχ"))
                {
                    row.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#FF9999");
                }
                else if (log.WhatEvent.Contains("Επιτυχ") || log.WhatEvent.Contains("επιτυχ"))
                {
                    row.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#DDF9F0");
                }
                else if (log.WhatEvent.Contains("eData"))
                {
                    row.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#F3E5F5");
                }
                else if (log.WhatEvent.Contains("Πάροχο"))
                {
                    row.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#F0F8FF");
                }
                else
                {
                    row.DefaultCellStyle.BackColor = Color.White;
                }

                // Bolding is checked apart from the colour chain, so a row can be both coloured
                // and bold.
                if (log.WhatEvent.Contains("ΦΗΜΑΣ"))
                {
                    // The bold font is built from the row's own font, or from the grid's font when
                    // the row has none set.
                    var baseFont = row.DefaultCellStyle.Font ?? LogDataGridView.Font;
                    row.DefaultCellStyle.Font = new Font(baseFont, FontStyle.Bold);
                }
            }
            Cursor = Cursors.Default;

        }
        private void LogDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }
        /// <summary>
        /// Reloads the current page of outgoing invoices while trying to keep the user's selected
        /// row and scroll position. It may run on a worker thread, so each control access checks
        /// InvokeRequired and marshals to the UI thread. update=true recounts pages first.
        /// </summary>
        private void UpdateInvoiceDataTable(bool update)
        {
            // Both stay -1 when the grid is empty or nothing is selected.
            int selectedinvoice = -1;
            int scrollindex = -1;
            if (invoiceDataGridView.InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    Cursor = Cursors.WaitCursor;
                    if (invoiceDataGridView.Rows.Count > 0)
                    {
                        try
                        {
                            // SelectedRows[0] throws when no row is selected; the empty catch then
                            // leaves both indexes at -1.
                            selectedinvoice = invoiceDataGridView.SelectedRows[0].Index;
                            scrollindex = invoiceDataGridView.FirstDisplayedScrollingRowIndex;
                        }
                        catch { }
                    }
                }));
            }
            else
            {
                try
                {
                    if (invoiceDataGridView.Rows.Count > 0)
                    {
                        selectedinvoice = invoiceDataGridView.SelectedRows[0].Index;
                        scrollindex = invoiceDataGridView.FirstDisplayedScrollingRowIndex;
                    }
                }
                catch { }
            }

            if (update)
            {
                UpdateTotalPages();
            }

            // With no pages the cached list is cleared and the grid unbound. This return skips the
            // log, totals and UpdateInv steps below.
            if (_totalInvoicePages == 0)
            {
                // Καθαρισμός προηγούμενων αποτελεσμάτων
                if (_invoices != null)
                {
                    _invoices.Clear();
                }
                if (invoiceDataGridView.InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        invoiceDataGridView.DataSource = null;
                    }));
                }
                else
                {
                    invoiceDataGridView.DataSource = null;
                }
                Invoke(new MethodInvoker(() => Cursor = Cursors.Default));
                return;
            }
            if (_selectedCompany != null)
            {
                // Fetches only page _currentInvoicePage within the two date pickers' values.
                _invoicesGrid = _services.InvoiceService.GetInvoicesByCompany(_selectedCompany.Id, _currentInvoicePage, fromDateTimePicker.Value, tillDateTimePicker.Value);
                var invoices = new SortableBindingList<InvoiceGridViewModel>(_invoicesGrid);
               

                // Detaching SelectionChanged around the rebind stops the new data source from
                // firing the selection reload.
                invoiceDataGridView.SelectionChanged -= new EventHandler(invoiceDataGridView_SelectionChanged);
                if (invoiceDataGridView.InvokeRequired)
                {
                    invoiceDataGridView.Invoke(new Action(() =>
                    {
                        invoiceDataGridView.DataSource = invoices;
                    }));
                }
                else
                {
                    invoiceDataGridView.DataSource = invoices;
                }

                invoiceDataGridView.SelectionChanged += new EventHandler(invoiceDataGridView_SelectionChanged);
            }

            if (invoiceDataGridView.InvokeRequired)
            {
                invoiceDataGridView.Invoke(new Action(() =>
                {
                    invoiceDataGridView.Update();
                    invoiceDataGridView.Refresh();
                }));
            }
            else
            {
                invoiceDataGridView.Update();
                invoiceDataGridView.Refresh();
            }

            // Moves the current cell to row CurrentRow. If that index is past the new page's rows,
            // the catch falls back to row 0 when any rows exist.
            Invoke(new MethodInvoker(() =>
            {
                try
                {
                    if (invoiceDataGridView.CurrentCell != null)
                    {
                        invoiceDataGridView.CurrentCell = invoiceDataGridView.Rows[CurrentRow].Cells[0];
                        invoiceDataGridView.Rows[CurrentRow].Selected = true;
                    }
                }
                catch
                {
                    if (invoiceDataGridView.Rows.Count > 0)
                    {
                        invoiceDataGridView.CurrentCell = invoiceDataGridView.Rows[0].Cells[0];
                    }
                }
            }));

            // Log events and totals are recomputed after the current row has been placed, since
            // both depend on the new page.
            UpdateInvoiceLogEventsDataTable();
            CalculateAndDisplayTotal();
            // Reapplies the saved selection and scroll. If the saved row was 30 and the new page
            // has 10 rows, Rows[30] throws after ClearSelection, leaving nothing selected. A saved
            // -1 ends the same way.
            if (invoiceDataGridView.InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    if (invoiceDataGridView.Rows.Count > 0)
                    {
                        try
                        {
                            invoiceDataGridView.ClearSelection();
                            invoiceDataGridView.Rows[selectedinvoice].Selected = true;
                            invoiceDataGridView.FirstDisplayedScrollingRowIndex = scrollindex;
                        }
                        catch { }

                    }
                    Cursor = Cursors.Default;
                }));
            }
            else
            {
                if (invoiceDataGridView.Rows.Count > 0)
                {
                    try
                    {
                        invoiceDataGridView.ClearSelection();
                        invoiceDataGridView.Rows[selectedinvoice].Selected = true;
                        invoiceDataGridView.FirstDisplayedScrollingRowIndex = scrollindex;
                    }
                    catch { }

                }
                Cursor = Cursors.Default;
            }

            // Set only on the path that reached the binding steps.
            UpdateInv = true;
        }

        /// <summary>
        /// Runs for every cell painted and recolours the whole row from its bound item's Status
        /// each time. Error and manual-delete statuses give red, OK statuses green, deleted gray,
        /// awaiting payment gold and failed payment orange; any other status gives white.
        /// Exceptions are swallowed and the cell keeps its raw value.
        /// </summary>
        private void invoiceDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            try
            {

                if (e.RowIndex < 0)
                {
                    return;
                }
                // The bound item is cast to InvoiceGridViewModel, the element type that
                // UpdateInvoiceDataTable binds.
                var application2 = (InvoiceGridViewModel)invoiceDataGridView.Rows[e.RowIndex].DataBoundItem;
                if (application2 == null)
                {
                    return;
                }

                switch (application2.Status)
                {
                    case MyDataStatus.ErrorFromMyData:
                    case MyDataStatus.ErrorFromLegacy:
                    case MyDataStatus.ConnectionError:
                    case MyDataStatus.TechnicalError:
                    case MyDataStatus.ErrorMatch:
                    case MyDataStatus.DeleteManual:
                        invoiceDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#E57373");
                        break;
                    case MyDataStatus.OkMyData:
                    case MyDataStatus.OkMatch:
                        invoiceDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#66CDAA");
                        break;
                    case MyDataStatus.DeletedFromMyData:
                        invoiceDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGray;
                        break;
                    case MyDataStatus.AwaitingPayment:
                        invoiceDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#F4C430"); // Χρυσή/Καθαρή Κίτρινη
                        break;

                    case MyDataStatus.FailedPayment:
                        invoiceDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#FB8C00"); // Επείγον Πορτοκαλί
                        break;

                    default:
                        // Επαναρρύθμιση χρώματος προεπιλογής αν καμία συνθήκη δεν ισχύει
                        invoiceDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        break;
                }

                // The date is shown as two-digit day and month with a four-digit year, separated
                // by slashes.
                if (this.invoiceDataGridView.Columns[e.ColumnIndex].Name == "invoiceDate")
                {
                    e.Value = application2.Date.ToString("dd/MM/yyyy");
                }
                if (this.invoiceDataGridView.Columns[e.ColumnIndex].Name == "status")
                {
                    var enumDescription = application2.Status.DescriptionAttr<MyDataStatus>();
                    e.Value = enumDescription;
                }
                // Expence true shows the Greek word for expense, false the word for income.
                if (this.invoiceDataGridView.Columns[e.ColumnIndex].Name == "Type")
                {
                    if (application2.Expence)
                    {
                        e.Value = "Έξοδο";
                    }
                    else
                    {
                        e.Value = "Έσοδο";
                    }
                }
                // The column name is compared exactly as written, so only a column with this exact
                // name gets Yes/No text.
                if (this.invoiceDataGridView.Columns[e.ColumnIndex].Name == "ΙsProvider")
                {
                    if (application2.isProvider)
                    {
                        e.Value = "Ναι";
                    }
                    else
                    {
                        e.Value = "Όχι";
                    }

                }
            }
            catch { }

        }


        /// <summary>
        /// Triton counterpart of UpdateInvoiceDataTable, but it touches the controls directly with
        /// no Invoke checks, so it must run on the UI thread. It also does not restore the previous
        /// selection or scroll position.
        /// </summary>
        private void UpdateInvoiceTritonDataTable(bool update)
        {

            Cursor = Cursors.WaitCursor;
          
            if (update)
            {
                // update=true recounts the Triton pages before the zero check below.
                UpdateTotalIncomingPages();
            }

            // With no pages, the list is cleared and the grid unbound, and the method returns
            // before any fetch.
            if (_totalIncomingPages == 0)
            {
                // Καθαρισμός προηγούμενων αποτελεσμάτων
                if (_invoicesTritonGrid != null)
                {
                    _invoicesTritonGrid.Clear();
                }

                invoiceTritonDataGridView.DataSource = null;
                Cursor = Cursors.Default;
                return;
            }

     

            if (_selectedCompany != null)
            {
                _invoicesTritonGrid = _services.InvoiceService.GetInvoicesByTriton(_selectedCompany.Id, _currentIncomingPage, fromDateTimeTritonPicker.Value, tillDateTimeTritonPicker.Value);
                var invoices = new SortableBindingList<InvoiceGridViewModelTriton>(_invoicesTritonGrid);
                // The grid is bound to a plain List ordered newest date first, not to the
                // SortableBindingList built on the line above.
                invoiceTritonDataGridView.DataSource = invoices.OrderByDescending(x => x.Date).ToList();
            }
            
            invoiceTritonDataGridView.Update();
            invoiceTritonDataGridView.Refresh();

            // Totals are recomputed from the newly loaded Triton page.
            CalculateAndDisplayTotalTriton();
            Cursor = Cursors.Default;
        }
    }
}
