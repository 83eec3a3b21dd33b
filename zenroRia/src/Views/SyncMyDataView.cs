/*
 * Lets the user fetch the invoices of one company that need syncing with MyData, review them
 * colour-coded by status, and apply the sync. The search button passes Start to a modal WaitView;
 * Start stores the service result in _invoices, then the grid is rebuilt from that list and the
 * sync button is enabled if the list is non-empty. Syncing and invoice viewing both work from
 * _invoices, so they depend on an earlier successful search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zenroRia.Models;
using zenroRia.Properties;
using zenroRia.Services;

namespace zenroRia.Views;

public partial class SyncMyDataView : Form
{
    private readonly InvoiceService _invoiceServices;
    private readonly LogEventService _logEventService;
    private CompanyModel _company;
    private List<InvoiceModel> _invoices;
    private InvoiceModel _selectedInvoice;

    public SyncMyDataView(ServicesCollection services, CompanyModel company)
    {
        InitializeComponent();
        _invoiceServices = services.InvoiceService;
        _logEventService = services.LogEventService;
        _company = company;
    }

    /// <summary>
    /// If Start reports an error, _invoices keeps its previous value (null before any search), so
    /// the enable check and grid rebuild reflect that older list.
    /// </summary>
    private void startButton_Click(object sender, EventArgs e)
    {
        using (var formWait = new WaitView(Start))
        {
            formWait.ShowDialog(this);
        }

        if (_invoices != null && _invoices.Count > 0) syncButton.Enabled = true;
        UpdateInvoiceDataTable();
    }

    private void Start()
    {
        var result = _invoiceServices.GetInvoicesToSync(_company, _logEventService);
        if (result.IsErr)
        {
            MessageBox.Show(result.Err, "Σφάλμα συγχρονισμού", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            return;
        }

        _invoices = result.Ok;
    }

    private void syncButton_Click(object sender, EventArgs e)
    {
        IEnumerable<InvoiceModel> conflictedInvoice = _invoices.Where(i => i.Status == MyDataStatus.Conflict);
        foreach (var invoice in conflictedInvoice)
        {
            // Each Conflict invoice is paired with the RecievedTransmitted invoice that has the
            // same Mark.
            var correleted =
                _invoices.FirstOrDefault(i =>
                    i.Status == MyDataStatus.RecievedTransmitted && i.Mark == invoice.Mark);
            // The status is set to OkMyData only for the UpdateInvoice call and then restored, so
            // the delete step below still selects this record.
            correleted.Status = MyDataStatus.OkMyData;
            _invoiceServices.UpdateInvoice(correleted, invoice);
            correleted.Status = MyDataStatus.RecievedTransmitted;
        }

        // Removes ToBeDeleted records and every RecievedTransmitted record, including the ones
        // just used to update conflicted invoices.
        _invoiceServices.DeleteInvoices(_invoices.Where(i =>
            i.Status == MyDataStatus.ToBeDeleted || i.Status == MyDataStatus.RecievedTransmitted).ToList());
        // Records marked ToBeCreated are switched to OkMyData and saved in one batch.
        var invoices = _invoices.Where(i => i.Status == MyDataStatus.ToBeCreated).ToList();
        invoices.ForEach(i => i.Status = MyDataStatus.OkMyData);
        _invoiceServices.UpdateInvoices(invoices);
        MessageBox.Show(this, "Συχρονιμός με Mydata ολοκληρώθηκε", "Συχρονιμός με Mydata", MessageBoxButtons.OK,
            MessageBoxIcon.Information);
        Close();
    }

    private void UpdateInvoiceDataTable()
    {
        Cursor.Current = Cursors.WaitCursor;
        // Clearing first keeps repeated searches from stacking duplicate rows.
        invoiceDataGridView.Rows.Clear();
        invoiceDataGridView.Refresh();

        if (_invoices != null)
        {
            // Values are added in column order; cell 0 holds Id, which the colouring and
            // GetSelectedInvoice read back to find the invoice.
            foreach (var invoice in _invoices)
                invoiceDataGridView.Rows.Add(
                    invoice.Id,
                    invoice.ReceivedDate,
                    invoice.Kinisi,
                    invoice.Date,
                    invoice.InvoiceSeries,
                    invoice.InvoiceNumber,
                    invoice.InvoiceType,
                    invoice.Status.DescriptionAttr(),
                    invoice.CorrelatedMark,
                    invoice.InvoiceSum
                );

            // Colours match the legend squares: pink for Conflict, green for ToBeCreated, yellow
            // for RecievedTransmitted, white otherwise.
            foreach (DataGridViewRow row in invoiceDataGridView.Rows)
                switch (_invoices.FirstOrDefault(x => x.Id == Convert.ToInt64(row.Cells[0].Value)).Status)
                {
                    case MyDataStatus.Conflict:
                        row.DefaultCellStyle.BackColor = Color.LightPink;
                        break;
                    case MyDataStatus.ToBeCreated:
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                        break;
                    case MyDataStatus.RecievedTransmitted:
                        row.DefaultCellStyle.BackColor = Color.LightYellow;
                        break;
                    default:
                        row.DefaultCellStyle.BackColor = Color.White;
                        break;
                }
        }

        Cursor.Current = Cursors.Default;
    }

    private void ShowInvoiceButton_Click(object sender, EventArgs e)
    {
        _selectedInvoice = GetSelectedInvoice();
        if (_selectedInvoice != null)
        {
            var formInvoice = new InvoiceViewNew(_selectedInvoice);
            formInvoice.ShowDialog();
            formInvoice.Dispose();
        }
    }

    private InvoiceModel GetSelectedInvoice()
    {
        var id = 0L;
        if (invoiceDataGridView.CurrentRow != null)
        {
            // The Id in the first cell is parsed to long and matched against _invoices.
            id = Convert.ToInt64(invoiceDataGridView.CurrentRow.Cells[0].Value.ToString());
            invoiceDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            return _invoices.FirstOrDefault(x => x.Id == id);
        }

        // With no current row the user is told to pick one, and null makes ShowInvoiceButton_Click
        // open nothing.
        MessageBox.Show("Παρακαλώ επιλέξτε ένα παραστατικό", "Δεν υπάρχει επιλεγμέμη γραμμή", MessageBoxButtons.OK,
            MessageBoxIcon.Error);
        return null;
    }
}
