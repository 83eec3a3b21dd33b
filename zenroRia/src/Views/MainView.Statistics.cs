/*
 * Event handlers on the main form for statistics and logs. One handler loads every invoice and
 * splits it by status, provider flag, and sales versus expenses. Another opens the statistics
 * dialog for the selected company. A double-click on the log grid opens a detail view for that
 * entry.
 */
using zenroRia.Models;
using zenroRia.Services;
using LiveCharts;
using LiveCharts.Wpf;
using MySqlConnector;
using System.Net.Http.Headers;

namespace zenroRia.Views
{
    public partial class MainView : Form
    {
        private void button53_Click(object sender, EventArgs e)
        {
            var invoices = _services.InvoiceService.GetAllInvoices(null);
            var ok = invoices.Where(x => x.Status == MyDataStatus.OkMyData).ToList();
            var error = invoices.Where(x => x.Status == MyDataStatus.ErrorFromMyData).ToList();
            var provider = invoices.Where(x => x.isProvider).ToList();
            // Sales and expences split every invoice by its Expence flag, so together they cover
            // the whole list.
            var sales = invoices.Where(x => !x.Expence).ToList();
            var expences = invoices.Where(x => x.Expence).ToList();
        }

        private void StatistikatoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a selected company, no dialog opens and an information message is shown
            // instead.
            if (_selectedCompany != null)
            {
                List<string> logServices = new List<string>();
                foreach (DataGridViewRow row in CompanyDataGridView.Rows)
                {
                    // Each row gives column 4, a separator, then column 1.
                    logServices.Add(row.Cells[4].Value.ToString() + " | " + row.Cells[1].Value.ToString());
                }
                // The dialog gets the shared services and the currently selected company before it
                // is shown.
                Statistika frm = new Statistika(_services)
                {
                    _selectedCompany = _selectedCompany
                };
                frm.ShowDialog();
            }
            else
                MessageBox.Show("Δεν υπάρχουν εταιρίες. Παρακαλώ καταχωρήστε πρώτα μια εταιρία.", "Καμία εταιρία", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void LogDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (LogDataGridView.CurrentRow != null)
            {
                var EventDetails = LogDataGridView.CurrentRow.Cells[3].Value;
                var WhatEvent = LogDataGridView.CurrentRow.Cells[2].Value;
                // Only the details cell decides whether the dialog opens.
                if (EventDetails != null)
                {
                    LogEventView logev = new LogEventView(new LogEventModel()
                    {
                        EventDetails = EventDetails.ToString(),
                        WhatEvent = WhatEvent.ToString()
                    });
                    logev.ShowDialog();
                }
            }
        }
    }
}
