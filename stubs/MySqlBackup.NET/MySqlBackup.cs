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
            var settings = new MySqlConnectionStringBuilder(_command.Connection.ConnectionString);
            using var conn = new MySqlConnector.MySqlConnection(settings.ConnectionString);
            using var cmd = conn.CreateCommand();
            using var backup = new MySqlConnector.MySqlBackup(cmd);
            conn.Open();
            backup.ExportToFile(filePath);
        }

        public void Dispose() { }
    }
}
