/*
 * Passes log-event reads, saves and per-company deletes straight to an injected repository, adding
 * no logic of its own; use the repository-taking constructor, since the parameterless one leaves
 * the field null.
 */
using zenroRia.IRepositories;
using zenroRia.Models;

namespace zenroRia.Services
{
    public class LogEventService
    {
        private ILogEventRepository _logEvent;

        public LogEventService()
        {
        }

        public LogEventService(ILogEventRepository logEvent)
        {
            _logEvent = logEvent;
        }

        public List<LogEventModel> GetLogEvents(int companyId)
        {
            return _logEvent.GetAllLogEvents(companyId);
        }

        public void SaveLogEvent(LogEventModel logEvent)
        {
            _logEvent.SaveLogEvent(logEvent);
        }

        public void DeleteLogs(int companyId)
        {
            _logEvent.DeleteLogs(companyId);
        }
    }
}
