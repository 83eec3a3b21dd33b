using zenroRia.Models;
using System.Collections.Generic;

namespace zenroRia.IRepositories
{
    public interface ILogEventRepository
    {
        /// <summary>
        /// Returns only the newest entries of the company, capped at 300.
        /// </summary>
        List<LogEventModel> GetAllLogEvents(int companyId);
        void SaveLogEvent(LogEventModel logEvent);
        /// <summary>
        /// Removes only the log events that are not attached to an invoice.
        /// </summary>
        void DeleteLogs(int companyId);
    }
}
