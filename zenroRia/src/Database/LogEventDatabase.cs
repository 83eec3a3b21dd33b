using zenroRia.IRepositories;
using zenroRia.Models;
using zenroRia.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zenroRia.Database;
using Microsoft.EntityFrameworkCore;
using System.Data;
using zenroRia.Views;

namespace zenroRia.Database
{
    /// <summary>
    /// Repository for invoice log events. Reads and inserts use a fresh context per call, while
    /// DeleteLogs uses the injected context.
    /// </summary>
    public class LogEventDatabase : ILogEventRepository
    {
        private InvoiceContext _context;

        public LogEventDatabase(InvoiceContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Returns at most the 300 newest log events of the company, newest first, untracked so
        /// they are read-only snapshots.
        /// </summary>
        public List<LogEventModel> GetAllLogEvents(int companyId)
        {
            using (var context = new InvoiceContext())
            {
                var logEvents = context.LogEvents.AsNoTracking()
                    .Where(x=>x.CompanyId==companyId)
                    .OrderByDescending(x=>x.Id).Take(300).ToList();                    
                return logEvents;
            }
        }
    
        public void SaveLogEvent(LogEventModel logEvent)
        {
            using (var context = new InvoiceContext())
            {
                context.LogEvents.Add(logEvent);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes the company's log events that are not linked to any of its invoices, saving
        /// after each removal and reporting progress on the wait view.
        /// </summary>
        public void DeleteLogs(int companyId)
        {
            var counter = 0;
            List<InvoiceModel> inv = _context.Invoices.Where(x => x.CompanyId == companyId).Include(i=>i.LogEvents).ToList();
            List <LogEventModel> log = _context.LogEvents.Where(x => x.CompanyId == companyId).ToList();
            // Keeps only the log events whose id appears in no invoice's LogEvents collection;
            // linked entries are left in place.
            log = log.Where(i => !inv.Any(l => l.LogEvents.Any(a => a.Id == i.Id))).ToList();
            try { 
            foreach (var e in log)
            {
                    // Shows the zero-based count, e.g. "0 από 5" for the first of five entries.
                    string newText = $"{counter++} από {log.Count}";
                    // The progress controls belong to the UI thread, so they are updated through
                    // Invoke.
                    WaitView.progressLabel.Invoke(new MethodInvoker(() =>
                    {
                        WaitView.progressLabel.Text = newText;
                        WaitView.progressLabel.Visible = true;
                        WaitView.progressBar1.Style = ProgressBarStyle.Continuous;
                        WaitView.progressBar1.Maximum = log.Count;
                        WaitView.progressBar1.Minimum = 0;
                        WaitView.progressBar1.Value = counter;
                    }));
                        // SaveChanges runs per entry, so an exception stops the loop but keeps the
                        // removals already saved.
                        _context.LogEvents.Remove(e);
                _context.SaveChanges();
            }
            }
            catch (Exception)
            { }
        }
    }
}
