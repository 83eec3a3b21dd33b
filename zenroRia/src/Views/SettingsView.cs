using System.Net;
using System.Net.Sockets;
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Views
{
    /// <summary>
    /// Edits the database and TCP server settings of config.json. Closes with OK once they are
    /// saved; the backup folders in the same file are kept as they are.
    /// </summary>
    public partial class SettingsView : Form
    {
        private SettingsModel _settings;

        public SettingsView()
        {
            InitializeComponent();
        }

        private void SettingsView_Load(object sender, EventArgs e)
        {
            _settings = SettingsService.GetSettingsFromJson();

            serverComboBox.Text = _settings.Server;
            portTextBox.Text = _settings.Port;
            databaseTextBox.Text = _settings.Database;
            userNameTextBox.Text = _settings.UserName;
            passwordTextBox.Text = _settings.Password;
            tcpServerTextBox.Text = _settings.TCPServer;
            tcpPortTextBox.Text = _settings.TCPPort;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            _settings.Server = serverComboBox.Text.Trim();
            _settings.Port = portTextBox.Text.Trim();
            _settings.Database = databaseTextBox.Text.Trim();
            _settings.UserName = userNameTextBox.Text.Trim();
            _settings.Password = passwordTextBox.Text;
            _settings.TCPServer = tcpServerTextBox.Text.Trim();
            _settings.TCPPort = tcpPortTextBox.Text.Trim();

            SettingsService.SaveSettingsToJson(_settings);

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Lists the hosts of this machine's /24 network that answer on the port given.
        /// </summary>
        private async void searchButton_Click(object sender, EventArgs e)
        {
            var address = Dns.GetHostAddresses(Dns.GetHostName())
                             .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
            if (address == null)
                return;

            string prefix = string.Join(".", address.ToString().Split('.').Take(3));
            int port = int.TryParse(portTextBox.Text, out int p) ? p : MySqlDiscoverer.DefaultMySqlPort;

            Cursor = Cursors.WaitCursor;
            searchButton.Enabled = false;
            var hosts = await MySqlDiscoverer.DiscoverMySqlInstancesAsync(prefix, port);
            serverComboBox.Items.Clear();
            serverComboBox.Items.AddRange(hosts.ToArray());
            if (hosts.Count > 0)
                serverComboBox.DroppedDown = true;
            searchButton.Enabled = true;
            Cursor = Cursors.Default;
        }
    }
}
