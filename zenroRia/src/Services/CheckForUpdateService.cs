/*
 * Checks a remote XML manifest for a different application version, downloads the matching
 * installer into the temp folder and launches it. The calls must run in the order CheckForUpdate,
 * DownloadNewVersion, RunUpdate. The download reads the installer addresses from the manifest
 * stored by the check, and the run starts the file that the download wrote.
 */
using zenroRia.Models;
using System.Diagnostics;
using System.Net;
using System.Reflection;

namespace zenroRia.Services
{
    public class CheckForUpdateService
    {
        private Version _currentVersion;
        private const string xmlURL = "https://peltaTec.example/downloads/upds/MyDataConnector/update.xml";
        private AppInfoModel _appInfo;
        private bool _is64bit;
        private string _filePath = Path.Combine(Path.GetTempPath(), "installer.exe");

        public CheckForUpdateService()
        {
            _currentVersion = Assembly.GetExecutingAssembly().GetName().Version!;
            // A pointer size of 8 bytes means a 64-bit process, which selects the 64-bit
            // installer.
            if(IntPtr.Size ==8)
            {
                _is64bit = true;
            }
        }

        public string CheckForUpdate()
        {
            try
            {
                WebClient client = new WebClient();
                string xmlString = client.DownloadString(xmlURL);
                _appInfo = CustomToolsService.Deserialize<AppInfoModel>(xmlString);

                return _appInfo.Version != _currentVersion.ToString(4) ? _appInfo.Version : string.Empty;
            }
            catch
            {
                return "error";
            }
        }

        public bool DownloadNewVersion()
        {
            try
            {
                if (File.Exists(_filePath))
                {
                    File.Delete(_filePath);
                }

                using (WebClient client = new WebClient())
                {
                    if(_is64bit)
                    {
                        client.DownloadFile(_appInfo.Installer, _filePath);
                    }
                    else
                    {
                        client.DownloadFile(_appInfo.installer_32bit, _filePath);
                    }
                }

                return true;                

            }
            catch
            {
                return false;
            }



        }

        public bool RunUpdate()
        {
            try
            {
                Process.Start(new ProcessStartInfo(_filePath)
                {
                    UseShellExecute = true,
                    Verb = "runas"
                });

                // Exit ends the process once the installer has started, so true is never returned.
                // If starting fails, for example when elevation is refused, false is returned.
                Environment.Exit(0);

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
