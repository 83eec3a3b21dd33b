/*
 * Holds the fields that the window's partial files read and write, so state set in one part, such
 * as the selected company or invoice, the loaded lists and the flags, is seen by all of them.
 * HEADER_SIZE also sets a panel height in the history layout, so changing it alters that layout as
 * well.
 */
using LiveCharts;
using LiveCharts.Wpf;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Views
{
    // The window's state that its partial files share.
    public partial class MainView
    {
        // Size of the framing header of a TCP message (see SeparateHeaderAndFile).
        private const int HEADER_SIZE = 100;

        /// <summary>
        /// Static, so this list is shared by every MainView instance rather than held per window.
        /// </summary>
        private static List<ConnectedObject> _clients;

        private ServicesCollection _services;
        private SettingsModel settingsModel;
        private BackupSettingsModel _backupSettings;
        private BackupService _backupService;
        private string[] _args;

        private List<CompanyModel> _companies;
        private CompanyModel _selectedCompany;
        private InvoiceModel _selectedInvoice;
        private List<InvoiceModel> _invoices;
        private List<InvoiceGridViewModel> _invoicesGrid;
        private List<InvoiceGridViewModelTriton> _invoicesTritonGrid;
        private List<LogEventModel> _logEvents;
        private int _totalInvoices;
        private int _totalInvoicesTriton;
        private int _tempTotalInvoicePages;
        private int selectedRowCompany;
        private int CurrentRow;

        private ChartValues<double> _values;
        private List<string> _labels;
        private LineSeries _lineSeries;

        private CancellationTokenSource _cts;
        private CancellationToken _token;
        private string _report;
        private string message;

        private bool autoSendRecieve;
        /// <summary>
        /// The only flag here that starts true; the other flags start false.
        /// </summary>
        private bool onboot = true;
        private bool update;
        private bool isClosing;
        private bool tcpDone;
        private bool selectionChange;
        private bool UpdateInv;
    }
}
