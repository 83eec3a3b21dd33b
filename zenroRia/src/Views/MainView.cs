/*
 * The main window of a desktop app that moves invoice files from an accounting program to and from
 * a tax-data service. It styles and pages the grids, charts invoice arrivals per minute, and
 * manages company records. The "send" path reads each pending semicolon-delimited file for a
 * company and picks a handler from a type code; the file and its companion ".ok" file are deleted
 * afterwards. Selection, paging counters, chart series and the per-company handlers all go through
 * the shared _selectedCompany field, so a company must be selected or resolved from a client
 * before any of them do work.
 */
using ClosedXML.Excel;
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Services;
using LiveCharts;
using LiveCharts.Wpf;
using Microsoft.EntityFrameworkCore;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using QRCoder;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows;
using Application = System.Windows.Forms.Application;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using Cursors = System.Windows.Forms.Cursors;
using Encoding = System.Text.Encoding;
using Image = System.Drawing.Image;
using MessageBox = System.Windows.Forms.MessageBox;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace zenroRia.Views
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Ceiling of the invoice count divided by 100, so 250 invoices give 3 pages and none give
        /// 0; UpdateTotalPages recomputes it.
        /// </summary>
        private int _totalInvoicePages = 1;
        //Γενικές καταχωρίσεις τιμολογίων

		private int _totalIncomingPages = 1;
        //Καταχωρίσεις εισερχόμενων τριγώνου

        private int _currentInvoicePage = 1;
        //Σελίδα που βρίσκεται το πεδίο Παραστατικά του προγράμματος

		private int _currentIncomingPage = 1;
        //Σελίδα που βρίσκεται το πεδίο IncomingDocuments του προγράμματος

        public List<ConnectedObject> clientToRemove = new();

		/// <summary>
		/// Opened writable; it is null when the Run key does not exist, which MainView_Load checks
		/// before reading value names.
		/// </summary>
		private RegistryKey reg = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        //Ρυθμίσεις του Registry.

		private ProcessThreadCollection currentThreads = Process.GetCurrentProcess().Threads;
        //Οι ενέργειες που εκτελεί το πρόγραμμα αυτή τη στιγμή.

		private string @appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\e-LanvaRel I.K.E.\\MyData";
        //To folder της εφαρμογής εντός του ApplicationData.

		private int pageNumber = 1;

		/// <summary>
		/// Stores the command-line arguments for MainView_Load, which looks for "-startup". It puts
		/// the assembly version in the window title.
		/// </summary>
		public MainView(ServicesCollection services, string[] args)
        {
            // Code page 1253 is not available through Encoding.GetEncoding on .NET Core without
            // this provider, and SendOur and MyDataSync both decode files with it.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            _args = args;
            InitializeComponent();
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            Text = string.Format("e-Lanvarel επικοινωνία με το MyData της ΑΑΔΕ {0}", version);
        }

        /// <summary>
        /// Gives a grid full-row selection, no row headers, fill-width columns and fixed row
        /// heights. The header height is scaled to the screen DPI.
        /// </summary>
        public void StyleDataGridView(DataGridView dgv)
        {
            dgv.EnableHeadersVisualStyles = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.RowHeadersVisible = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.AllowUserToResizeRows = false;

            dgv.BackgroundColor = Color.FromArgb(241, 241, 243);
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.GridColor = Color.LightGray;
            // This fixed height is overwritten just below by the DPI-scaled value.
            dgv.ColumnHeadersHeight = 40;

            using (Graphics g = CreateGraphics())
            {
                // At 144 DPI the scale is 1.5, so the header becomes 60 pixels; at 96 DPI it stays
                // 40.
                float scale = g.DpiY / 96f; // typical DPI for 100%
                dgv.ColumnHeadersHeight = (int)(40 * scale);
            }
        }

        /// <summary>
        /// Opens its own MySQL connection from the EF Core connection string and widens
        /// LogEvents.EventDetails to LONGTEXT when it has another type.
        /// </summary>
        public static void CheckIfColumnDataType(InvoiceContext context)
        {
            using (var conn = new MySqlConnection(context.Database.GetConnectionString()))
            {
                conn.Open();

                // DATABASE() limits the lookup to the schema named in the connection string.
                string checkTypeQuery = @"
                SELECT DATA_TYPE 
                FROM INFORMATION_SCHEMA.COLUMNS 
                WHERE TABLE_SCHEMA = DATABASE() 
                AND TABLE_NAME = 'LogEvents' 
                AND COLUMN_NAME = 'EventDetails'";

                using (var checkCmd = new MySqlCommand(checkTypeQuery, conn))
                {
                    var result = checkCmd.ExecuteScalar();

                    // A null result means the column or table was not found, and nothing is
                    // altered. Upper-casing lets "longtext" count as already correct.
                    if (result != null && result.ToString().ToUpper() != "LONGTEXT")
                    {
                        string alterQuery = "ALTER TABLE logevents MODIFY COLUMN EventDetails LONGTEXT;";

                        using (var alterCmd = new MySqlCommand(alterQuery, conn))
                        {
                            alterCmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins the date as yyyyMMdd with the four other values, adding no separator or padding.
        /// For example, System 1, Kinisi 2, Parast "A" and Katax 7 give the eight date digits
        /// followed by "12A7".
        /// </summary>
        private string CreateRelatedExtSystemId(DateTime Date, short System, short Kinisi, string Parast, short Katax)
        {
            StringBuilder xmlbuild = new StringBuilder();
            xmlbuild.Append(Date.ToString("yyyyMMdd"));
            xmlbuild.Append(System);
            xmlbuild.Append(Kinisi);
            xmlbuild.Append(Parast);
            xmlbuild.Append(Katax);

            return xmlbuild.ToString();
        }

        /// <summary>
        /// Rebuilds the arrival chart for the selected company, one point per minute that has at
        /// least one received invoice. The series holds _values and the X axis gets a copy of
        /// _labels, which AddInvoiceToChart later updates.
        /// </summary>
        public void InitializeChart()
        {
            if (_selectedCompany != null)
            {
                List<InvoiceModel> invoices = _services.InvoiceService.GetTodayLast30Invoices(_selectedCompany.Id);

                _values = new ChartValues<double>();
                _labels = [];

                // Seconds are dropped, so invoices received at 10:15:05 and 10:15:50 count
                // together as one point of value 2 labelled "10:15". Minutes with no invoices get
                // no point at all.
                foreach (var group in invoices.GroupBy(x => new DateTime(
                             x.ReceivedDate.Year,
                             x.ReceivedDate.Month,
                             x.ReceivedDate.Day,
                             x.ReceivedDate.Hour,
                             x.ReceivedDate.Minute, 0))
                             .OrderBy(g => g.Key)
                             .ToList())
                {
                    _labels.Add(group.Key.ToString("HH:mm"));
                    _values.Add(group.Count());
                }

                cartesianChart1.Series.Clear();

                // _values is the series' own collection, so later additions to it show up on the
                // chart without rebuilding the series.
                _lineSeries = new LiveCharts.Wpf.LineSeries
                {
                    Values = _values,
                    PointGeometry = null,
                    LineSmoothness = 0.5,
                    StrokeThickness = 1,
                    Fill = new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromArgb(30, 30, 144, 255)),
                };

                cartesianChart1.Series.Add(_lineSeries);

                cartesianChart1.AxisX.Clear();
                // Step 1 asks for a label on every point.
                cartesianChart1.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Labels = _labels.ToArray(),
                    LabelsRotation = 45,
                    FontSize = 8,
                    Separator = new LiveCharts.Wpf.Separator
                    {
                        Step = 1,
                        IsEnabled = false,
                    }
                });

                cartesianChart1.AxisY.Clear();
                cartesianChart1.AxisY.Add(new LiveCharts.Wpf.Axis
                {
                    ShowLabels = true,
                    MinValue = 0,
                    LabelFormatter = val => val.ToString("N0")
                });
            }
        }

        /// <summary>
        /// Adds one invoice to the live chart. It does nothing until InitializeChart has built the
        /// series.
        /// </summary>
        public void AddInvoiceToChart(InvoiceModel invoice)
        {
            if (_lineSeries == null) return;

            var timeKey = new DateTime(
                invoice.ReceivedDate.Year,
                invoice.ReceivedDate.Month,
                invoice.ReceivedDate.Day,
                invoice.ReceivedDate.Hour,
                invoice.ReceivedDate.Minute, 0);

            var label = timeKey.ToString("HH:mm");

            // Labels hold only HH:mm, so an invoice counts into the point whose hour and minute
            // match, whatever its day.
            int index = _labels.IndexOf(label);
            if (index >= 0)
            {
                _values[index] += 1;
            }
            else
            {
                _values.Add(1);
                _labels.Add(label);
            }

            // Keep only last 25 entries
            if (_values.Count > 25)
            {
                // At most one point is dropped per call. A 26th minute removes the oldest, but a
                // chart built with more than 25 groups shrinks only one point per new invoice.
                _values.RemoveAt(0);
                _labels.RemoveAt(0);
            }

            // The axis keeps a copy from ToArray, so it must be given a fresh array after _labels
            // changes.
            cartesianChart1.AxisX[0].Labels = _labels.ToArray();
        }

        /// <summary>
        /// Draws a single filled line from the values in l, with labels from h on the X axis. The Y
        /// axis is fixed from 0 to 4 with no labels, so points above 4 fall outside the drawn
        /// range.
        /// </summary>
        private void CreateLineChart(LiveCharts.WinForms.CartesianChart lineChart, List<double> l, List<string> h)
        {
            lineChart.Series.Clear();
            lineChart.AxisX.Clear();
            lineChart.AxisY.Clear();

            lineChart.Series = new SeriesCollection
            {
                new LineSeries
                {
                    Values = new ChartValues<double>(l),
                    PointGeometry = null,
                    LineSmoothness = 0.5,
                    StrokeThickness = 1,
                    Fill = new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromArgb(30, 30, 144, 255)
                    ),
                }
            };

            lineChart.AxisX.Add(new LiveCharts.Wpf.Axis
            {
                Labels = h.ToArray(),
                LabelsRotation = 45,
                FontSize = 8,
                Separator = new LiveCharts.Wpf.Separator
                {
                    Step = 1,
                    IsEnabled = false
                },
            });

            lineChart.AxisY.Add(new LiveCharts.Wpf.Axis
            {
                ShowLabels = false,
                MinValue = 0,
                MaxValue = 4,
                LabelFormatter = val => val.ToString("N0")
            });
        }

        //Methodos

		#region MainView_Load


		private void MainView_Load(object sender, EventArgs e)
        {
            // Empty axes without labels keep the chart blank until InitializeChart fills it for a
            // company.
            cartesianChart1.AxisX.Add(new LiveCharts.Wpf.Axis() { ShowLabels = false });
            cartesianChart1.AxisY.Add(new LiveCharts.Wpf.Axis() { ShowLabels = false });

			Cursor = Cursors.AppStarting;
            //Definition χρωμάτων dgv

			StyleDataGridView(invoiceDataGridView);
            StyleDataGridView(invoiceLogDataGridView);
            StyleDataGridView(CompanyDataGridView);
            StyleDataGridView(invoiceTritonDataGridView);
            StyleDataGridView(invoiceTritonLogDataGridView);
            StyleDataGridView(LogDataGridView);

            invoiceLogDataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            invoiceLogDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            invoiceDataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            invoiceDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

            invoiceTritonLogDataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            invoiceTritonLogDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            invoiceTritonDataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            invoiceTritonDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

            // The startup menu item mirrors whether the Run key holds the "MyData e-LanvaRel"
            // value; a missing Run key counts as not set.
            if (reg != null && reg.GetValueNames().Contains("MyData e-LanvaRel"))
            {
                startupToolStripMenuItem.Checked = true;
            }
            else
            {
                startupToolStripMenuItem.Checked = false;
            }
            // Launched with "-startup", the window is minimized and hidden, so it opens without
            // being shown.
            if (_args != null && _args.Contains("-startup"))
            {
                WindowState = FormWindowState.Minimized;
                Hide();
            }

            // DefaultThreadCurrentCulture affects threads created later. The two lines after it
            // change the culture of the thread running this handler.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("el-GR");
            CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";
            CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";

			CompanyDataGridView.AutoGenerateColumns = false;
            LogDataGridView.AutoGenerateColumns = false;
            invoiceDataGridView.AutoGenerateColumns = false;
            invoiceLogDataGridView.AutoGenerateColumns = false;
            invoiceTritonDataGridView.AutoGenerateColumns = false;
            invoiceTritonLogDataGridView.AutoGenerateColumns = false;
            invoiceTritonLogDataGridView.VirtualMode = true;
            // Both invoice ranges start as the whole current year, Jan 1 to Dec 31, so the first
            // queries cover that year.
            fromDateTimePicker.Value = new DateTime(DateTime.Now.Year, 1, 1);
            tillDateTimePicker.Value = new DateTime(DateTime.Now.Year, 12, 31);
            timer1.Start();

            fromDateTimeTritonPicker.Value = new DateTime(DateTime.Now.Year, 1, 1);
            tillDateTimeTritonPicker.Value = new DateTime(DateTime.Now.Year, 12, 31);
        }

        #endregion

        //Καταχωρίσεις buttons Menu

		#region rythmisisToolStripMenuItem_Click

		private void rythmisisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSettings();
        }

        #endregion

        //Καταχωρίσεις buttons εταιρειών

		#region backupΒutton_Click


		private void backupΒutton_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by hand because forms shown with ShowDialog are not disposed
            // when they close.
            BackupView backupView = new BackupView(_services);
            backupView.ShowDialog();
            backupView.Dispose();
            // The refresh is skipped while the window is closing.
            if(!isClosing)
            UpdateCompanyDataTable();
        }

        #endregion

        #region addCompanyButton_Click

        private void addCompanyButton_Click(object sender, EventArgs e)
        {
            AddEditCompany(insert: true);
        }

        #endregion

        #region EditCompanyButton_Click

        private void EditCompanyButton_Click(object sender, EventArgs e)
        {
            AddEditCompany(insert: false);
        }

        #endregion

        #region deleteCompanyButton_Click

        private void deleteCompanyButton_Click(object sender, EventArgs e)
        {
            if (_selectedCompany == null)
            {
                MessageBox.Show("Παρακαλώ επιλέξτε μία εταιρεία", "Δεν υπάρχει επιλεγμέμη γραμμή", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DeleteCompany deleteCompany = new DeleteCompany();
            if (deleteCompany.ShowDialog() == DialogResult.Yes)
            {
                // The password is checked only after the dialog returns Yes, and the comparison
                // with the settings file is exact and case-sensitive.
                if (deleteCompany._password == SettingsService.GetSettingsFromJson().DeleteCompanyPassword)
                {
                    // The company row is removed first, then its invoices, then its log events,
                    // all keyed by the same company object.
                    _services.CompanyService.DeleteCompany(_selectedCompany);
                    _services.CompanyService.DeleteInvoices(_selectedCompany);
                    _services.CompanyService.DeleteLogevents(_selectedCompany);

                    UpdateCompanyDataTable();
                    // After the grid reloads, the selection is read again so _selectedCompany does
                    // not point at the deleted company.
                    _selectedCompany = GetSelectedCompany();
                }
                else
                {
                    MessageBox.Show("Λάθος κωδικός. Η εταιρεία δεν διαγράφηκε.", "Λάθος κωδικός", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        #endregion

        //Methodi DataTables/Datagrids

		#region CompanyDataGridView_SelectionChanged

		private void CompanyDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Changing company always returns the invoice grid to page 1 of the chosen date
                // range. If GetSelectedCompany yields null, reading .Id throws, the catch below
                // swallows it and the grid keeps its old rows.
                _selectedCompany = GetSelectedCompany();
                _currentInvoicePage = 1;
                _invoicesGrid = _services.InvoiceService.GetInvoicesByCompany(_selectedCompany.Id, _currentInvoicePage, fromDateTimePicker.Value, tillDateTimePicker.Value);

                // Wrap in SortableBindingList
                var sortableList = new SortableBindingList<InvoiceGridViewModel>(_invoicesGrid);

                // Binding the sortable wrapper replaces the previous company's rows in one step.
                invoiceDataGridView.DataSource = sortableList;
                UpdateTotalPages();

                labelTotalInvoices.Text = "Σύνολο Παραστατικών: " + _totalInvoices;

                tabControl1.SelectedTab = tabInvoices;
            }
            catch
            {
            }
            // Reached on both success and failure, so the wait cursor never stays on.
            Cursor = Cursors.Default;
        }

        #endregion

        //Methodi pages invoiceDataGridView
		private void UpdateTotalPages()
        {
            if (_selectedCompany == null)
                return;

            // Counts the selected company's invoices between the two date pickers. The result
            // drives the page total and labelTotalInvoices.
            _totalInvoices = _services.InvoiceService.GetInvoicesSum(_selectedCompany.Id, fromDateTimePicker.Value, tillDateTimePicker.Value);

            // 100 rows per page: 101 invoices give ceiling(1.01) = 2 pages.
            _totalInvoicePages = (int)Math.Ceiling(_totalInvoices / 100.00f);

            // With zero pages the page box is disabled. Invoke marshals every text box update to
            // the UI thread, so this method can run from a worker thread once the window handle
            // exists.
            if (_totalInvoicePages == 0)
                Invoke(new MethodInvoker(() => curentInvPageTextBox.Enabled = false));
            else
            {
                Invoke(new MethodInvoker(() =>
                {
                    curentInvPageTextBox.Enabled = true;
                }));
            }

            // Clamps the current page when a narrower date range leaves fewer pages. With zero
            // pages the current page is left as it was.
            if (_totalInvoicePages != 0 && _currentInvoicePage > _totalInvoicePages)
                _currentInvoicePage = _totalInvoicePages;

            Invoke(new MethodInvoker(() =>
            {
                curentInvPageTextBox.Text = _currentInvoicePage.ToString();
                totalInvoicesTextBox.Text = _totalInvoicePages.ToString();
            }));
            // Keeps a copy of the page total in _tempTotalInvoicePages.
            _tempTotalInvoicePages = _totalInvoicePages;
        }

        //Methodi pages Triton
        private void UpdateTotalIncomingPages()
        {
            if (_selectedCompany == null)
                return;

            // Same paging rule as UpdateTotalPages, using the incoming-document count and its own
            // pair of date pickers.
            _totalInvoicesTriton = _services.InvoiceService.GetIncomingSum(_selectedCompany.Id, fromDateTimeTritonPicker.Value, tillDateTimeTritonPicker.Value);

            // 100 rows per page; 0 documents give 0 pages and a disabled page box.
            _totalIncomingPages = (int)Math.Ceiling(_totalInvoicesTriton / 100.00f);

            if (_totalIncomingPages == 0)
                currentIncPageTextBox.Enabled = false;
            else
                currentIncPageTextBox.Enabled = true;

            // Unlike UpdateTotalPages, the controls here are set directly, with no Invoke.
            if (_totalIncomingPages != 0 && _currentIncomingPage > _totalIncomingPages)
                _currentIncomingPage = _totalIncomingPages;

            currentIncPageTextBox.Text = _currentIncomingPage.ToString();
            totalIncomingTextBox.Text = _totalIncomingPages.ToString();
        }

        #region invoiceDataGridView_SelectionChanged

        private void invoiceDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            UpdateInvoiceLogEventsDataTable();
        }

        #endregion

        #region invoiceTritonDataGridView_SelectionChanged

        private void invoiceTritonDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            UpdateInvoiceTritonLogEventsDataTable();
        }

        #endregion

        //Methodi Buttons Send/Receive

		#region sendOurButton_Click

		private async void sendOurButton_Click(object sender, EventArgs e)
        {
            if (_selectedCompany == null)
                return;

            // WaitView is given SendOur as a delegate. ShowDialog blocks this handler until the
            // dialog closes, and the grids are refreshed only after that.
            using (var loadingForm = new WaitView(() =>
            {
                // This runs in background
                SendOur();
            }))
            {
                loadingForm.ShowDialog(this);
            }

            Cursor = Cursors.WaitCursor;
            UpdateLogEventDataTable();
            UpdateInvoiceDataTable(true);
            Cursor = Cursors.Default;
        }

        public void SendOur(ConnectedObject client = null)
        {
            // Without a client, files are sent for the company selected in the grid. With a
            // client, the company is the one whose LegacyId equals the client's Company value read
            // as an integer, or null if none matches.
            var companyId = _selectedCompany;
            if (client != null)
            {
                companyId = _companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company));
            }

            foreach (var item in GetFileNamesFromFolder(companyId))
            {
                // Each pending file is read as text in code page 1253. ProcessMyDataRequest
                // deletes it once handled, so each file is processed once.
                string[] content = System.IO.File.ReadAllLines(item, Encoding.GetEncoding(1253));

                if (client != null)
                {
                    // pass client to processMyData
                    ProcessMyDataRequest(item, companyId, content, client);
                    continue;
                }

                ProcessMyDataRequest(item, companyId, content);
            }
        }

        public List<string> getExternalSystemIds(string[] content)
        {
            //external system ids list with all line from file
            List<string> extSystemIdList = new List<string>();

            // Collects field 20 of every key line, meaning lines whose second field is "1".
            foreach (var line in content)
            {
                // split line to array
                string[] lineArray = line.Split(';');

                //line is not a key line
                if (lineArray.Length < 2 || lineArray[1] != "1")
                    continue;
                // A key line with fewer than 21 fields throws on lineArray[20] and is skipped here
                // instead of stopping the scan.
                try
                {
                    // check if this line has an external system id and add it to extSystemIdList
                    if (lineArray.Length > 1) extSystemIdList.Add(lineArray[20]);
                }
                catch
                {
                    continue;
                }
            }
            return extSystemIdList;
        }

        /// <summary>
        /// Reads the file's second line and returns true only when its field 44 is "1".
        /// </summary>
        public bool isFileParochos(string[] content)
        {
            // title line with invoice info and client details
            string[] lineArray = content[1].Split(';');

            // if line is parochos then return true
            if (lineArray.Length > 1)
            {
                // This index needs at least 45 fields; the Length check above only guarantees 2.
                if (lineArray[44] == "1")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the handler for the file's type code and then deletes the file and its ".ok"
        /// companion. The deletion happens for every type code, including those with no handler.
        /// </summary>
        public void ProcessMyDataRequest(string file, CompanyModel company, string[] content, ConnectedObject client = null)
        {
            // Both 0 and 3 go to fileType0 with their own code. 2 and 4 take the company, 5, 9 and
            // 10 take the client, and 4 gets no client.
            int filetype = getType(content);
            switch (filetype)
            {
                case 0:
                    fileType0(content, filetype, client);
                    break;
                case 3:
                    fileType0(content, filetype, client);
                    break;
                case 2:
                    fileType2(content, company, client);
                    break;
                case 4:
                    fileType4(content, company);
                    break;
                case 5:
                    fileType5(content, filetype, client);
                    break;
                case 9:
                    fileType9(content, filetype, client);
                    break;
                case 10:
                    fileType10(content, filetype, client);
                    break;
                // Types 1, 7 and 8 are accepted but do nothing, so their files are simply deleted.
                case 1:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                // Any other code is reported through FileTypeMissingError with the company and
                // file path before the file is deleted.
                default:
                    _services.InvoiceService.FileTypeMissingError(company, file);
                    break;
            }

            // Deleting here stops the next SendOur pass from reading the same file again.
            if (System.IO.File.Exists(file))
                System.IO.File.Delete(file);
            // "a.ims" or "a.IMS" maps to "a.ok". Other capitalizations leave the name unchanged,
            // so the path checked is the file already deleted and nothing more is removed.
            string ok = file.Replace(@".ims", @".ok").Replace(@".IMS", @".ok");
            if (System.IO.File.Exists(ok))
                System.IO.File.Delete(ok);
        }

        /// <summary>
        /// Handles type-5 (cancellation) files. Invoices found in the database or carrying a mark
        /// are queued and cancelled together after the loop. Lines with neither are answered to the
        /// accounting program straight away as DeletedFromMyData.
        /// </summary>
        private void fileType5(string[] content, int filetype, ConnectedObject client = null)
        {
            var companyId = _selectedCompany;
            if (client != null)
            {
                companyId = _companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company));
            }

            // Any exception, such as a parse failure, a line with too few fields or a null
            // company, ends the method silently. Invoices queued so far are then not cancelled,
            // while replies already sent stay sent.
            try
            {
                List<InvoiceModel> invoicesToCancel = new List<InvoiceModel>();
                foreach (string line in content)
                {
                    string[] lineArray = line.Split(';');
                    // Non-key lines, and lines with no ';' at all (such as a blank line), are skipped.
                    if (lineArray.Length < 2 || lineArray[1] != "1")
                    {
                        continue;
                    }
                    // Fields 4 to 8 identify the document: legacy id, issue date, series, number
                    // (aa) and type. Dates are parsed with the current culture.
                    int legacyId = int.Parse(lineArray[4]);
                    DateTime issueDate = DateTime.Parse(lineArray[5]);
                    int series = int.Parse(lineArray[6]);
                    string aa = lineArray[7];
                    int type = int.Parse(lineArray[8]);
                    // The mark is in field 72, so a key line needs at least 73 fields or the whole
                    // file is abandoned.
                    string mark = lineArray[72];
                    // Field 9 holds yyyyMMdd and field 10 holds HHmmss, and they are joined before
                    // parsing, so field 10 "093000" means 09:30:00.
                    DateTime receivedDate = DateTime.ParseExact(lineArray[9] + lineArray[10],"yyyyMMddHHmmss", Application.CurrentCulture);
                    // The lookup matches the company's LegacyId and all six line values; null
                    // means no stored invoice matches.
                    InvoiceModel invoice = _services.InvoiceService.IsInvoiceInDatabase(companyId.LegacyId,legacyId, issueDate, series, aa, type, receivedDate);
                    // A non-empty mark means the document was registered with the service and must
                    // be cancelled there, even if it is not stored here.
                    if (mark != "")
                    {
                        if (invoice != null)
                        {
                            invoicesToCancel.Add(invoice);
                        }
                        else
                        {
                            // The mark is copied into the invoice built from the line so
                            // CancelInvoice can target it. It has to be numeric or long.Parse
                            // throws.
                            InvoiceModel invoiceTmp = _services.InvoiceService.GetInvoiceFromLine(lineArray);
                            invoiceTmp.Mark = long.Parse(mark);
                            invoiceTmp.Status = MyDataStatus.DeletedFromMyData;
                            invoicesToCancel.Add(invoiceTmp);
                        }
                    }
                    else
                    {
                        // With no mark and no stored invoice there is nothing to cancel remotely,
                        // so the line is answered at once.
                        if (invoice != null)
                            invoicesToCancel.Add(invoice);
                        else
                        {
                            //Αποστολή απάντησης στο πρόγραμμα λογιστικής.
                            InvoiceModel invoiceTmp = _services.InvoiceService.GetInvoiceFromLine(lineArray);
                            // The reply uses reply type 5 with a one-item list, one reply per such
                            // line.
                            invoiceTmp.Status = MyDataStatus.DeletedFromMyData;
                            List<InvoiceModel> invoicesList = [];
                            invoicesList.Add(invoiceTmp);
                            _services.InvoiceService.ReplyToLegacy(companyId, 5, invoicesList, client);
                        }
                    }
                }

                // All queued invoices go to CancelInvoice in one call, with the file type and the
                // client.
                if (invoicesToCancel.Count > 0)
                {
                    _services.InvoiceService.CancelInvoice(invoicesToCancel, companyId, _services.LogEventService, filetype, client);
                }
            }
            catch
            {
                // Leaves with nothing logged; ProcessMyDataRequest still deletes the file.
                return;
            }
        }

        /// <summary>
        /// Re-sends replies for the stored invoices in a date range read from the file's first
        /// line, then refreshes the log grid.
        /// </summary>
        private void fileType4(string[] content, CompanyModel company)
        {
            try
            {
                // The header line holds the range start in field 5 and the end in field 6.
                string[] line = content[0].Split(';');
                DateTime fromDate = DateTime.Parse(line[5]);
                DateTime tillDate = DateTime.Parse(line[6]);

                // A null result skips the resend; the list is copied before being handed on.
                List<InvoiceModel> toSendIncomingToLegacy = _services.InvoiceService.GetInvoicesByCompany(company.Id, fromDate, tillDate);
                
                if (toSendIncomingToLegacy != null)
                {
                    _services.InvoiceService.ResendReplyToLegacy(new List<InvoiceModel>(toSendIncomingToLegacy), company, _services.LogEventService);
                }

                // Runs only when nothing above threw.
                UpdateLogEventDataTable();
            }
            catch
            {
                // A failure anywhere above skips both the resend and the log refresh.
                return;
            }
        }

        /// <summary>
        /// Fetches invoices from the service for the date range in the first line and forwards them
        /// to the accounting program, passing the client through.
        /// </summary>
        private void fileType2(string[] content, CompanyModel company, ConnectedObject client = null)
        {
            try
            {
                string[] line = content[0].Split(';');
                DateTime fromDate = DateTime.Parse(line[5]);
                DateTime tillDate = DateTime.Parse(line[6]);

                // fileType2 and fileType4 read the range from the same fields 5 and 6 of the
                // header line.
                List<InvoiceModel> incomingInvoices = _services.InvoiceService.GetInvoicesFromMyData(company, fromDate, tillDate, _services.LogEventService);
                
                _services.InvoiceService.SendIncomingToLegacy(incomingInvoices, company, _services.LogEventService, client);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Takes the raw file bytes, decodes them as Windows-1253 and uses only the first non-empty
        /// CRLF-separated line for the date range. It stores the sync result in the message field.
        /// </summary>
        private void MyDataSync(byte[] content, CompanyModel company, ConnectedObject client = null)
        {
            try
            {
                // Splitting only on "\r\n" means content with bare "\n" endings stays a single
                // line, and the header fields are then read from the whole text.
                string[] line = Encoding.GetEncoding("Windows-1253").GetString(content).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0].Split(';');
                DateTime fromDate = DateTime.Parse(line[5]);
                DateTime tillDate = DateTime.Parse(line[6]);

                List<InvoiceModel> invoicesToSync = _services.InvoiceService.GetInvoicesByCompany(company.Id, fromDate, tillDate);
                
                // The stored invoices in the range are compared against the accounting database,
                // and the returned text replaces message.
                message = _services.InvoiceService.SyncWithLegacyDatabaseNew(invoicesToSync, company, fromDate, tillDate, _services.LogEventService, client);
            }
            catch
            {
                // On failure message keeps its previous value.
                return;
            }
        }
        
        #endregion
    }
}
