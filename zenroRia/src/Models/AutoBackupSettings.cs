/*
 * Holds database connection details and a backup schedule. The three list properties start as
 * empty lists, so a new instance never has them null, although a caller can still assign null.
 */
namespace zenroRia.Models
{
    public class AutoBackupSettings
    {
        public string Server { get; set; }
        public string Port { get; set; }
        public string Database { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string BackupFile { get; set; }
        public bool IsEnabled { get; set; }
        public int Frequency { get; set; }
        public string ExecutionTime { get; set; }
        public List<int> SelectedMonths { get; set; } = new();
        public bool ScheduleType { get; set; }
        public List<int> DaysOfWeek { get; set; } = new();
        public List<int> DaysOfMonth { get; set; } = new();
    }
}
