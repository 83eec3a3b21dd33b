namespace zenroRia.Models;

/// <summary>
/// Database and TCP connection settings, and the password asked for before a company is deleted
/// (config.json may set another). Ports are held as strings and are not validated here.
/// </summary>
public class SettingsModel
{
    public string Server { get; set; }
    public string Port { get; set; }
    public string Database { get; set; }
    public string UserName { get; set; }
    public string Password { get; set; }
    public string BackupFile { get; set; }
    public string BackupFileSQL { get; set; }

    public string TCPServer { get; set; }
    public string TCPPort { get; set; }

    public string DeleteCompanyPassword { get; set; } = "elanvarel";
}
