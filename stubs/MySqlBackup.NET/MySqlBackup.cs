// Stand-in for the MySqlBackup.NET package (MySql.Data flavour, not served here). It keeps the
// MySql.Data command that selveVan hands it and passes the export on to the served
// MySqlBackup.NET.MySqlConnector, over a MySqlConnector connection to the same server.
namespace MySql.Data.MySqlClient
{
    public class MySqlBackup : IDisposable
    {
        private readonly MySqlCommand _command;

        public MySqlBackup(MySqlCommand command)
        {
            _command = command;
        }

        public void ExportToFile(string filePath)
        {
            // Once opened, MySql.Data leaves the password out of ConnectionString (Persist Security
            // Info), so the connection's own settings are read instead.
            var settings = (MySqlConnectionStringBuilder)typeof(MySqlConnection)
                .GetProperty("Settings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(_command.Connection);
            using var conn = new MySqlConnector.MySqlConnection(settings.ConnectionString);
            using var cmd = conn.CreateCommand();
            using var backup = new MySqlConnector.MySqlBackup(cmd);
            conn.Open();
            backup.ExportToFile(filePath);
        }

        public void Dispose() { }
    }
}
