using zenroRia.Models;
using System.Net;

namespace zenroRia.Services
{
    /// <summary>
    /// Moves invoice/trigger pairs between local folders and FTP. The trigger marks its invoice as
    /// complete, so in both directions the invoice moves first and the trigger last.
    /// </summary>
    public class FtpConnectionService
    {
        private string _connStr, _extTrigger, _extFile;
        private NetworkCredential _credits;
        private CompanyModel _company;

        public FtpConnectionService(CompanyModel company, string ext, string trig)
        {
            _connStr = $"ftp://{company.FtpServer}:{company.FtpPort}";
            _credits = new NetworkCredential(company.FtpUser, company.FtpPassword);
            _company = company;
            _extFile = ext;
            _extTrigger = trig;
        }

        private FtpWebRequest GetConnection(string fileName, string method)
        {
            FtpWebRequest conn = (FtpWebRequest)WebRequest.Create(_connStr + fileName);

            conn.Credentials = _credits;
            conn.UseBinary = true;
            // KeepAlive lets consecutive requests reuse the same control connection.
            conn.KeepAlive = true;
            conn.Method = method;

            return conn;
        }

        private void FtpDownload(string name, string toFileName)
        {
            // gets the response of an FTP request
            using (var response = GetConnection(name, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            {
                // Get the FTP Server's Response Stream
                var downloadStream = response.GetResponseStream();
                // Open a File Stream to Write the Downloaded File
                using (Stream localFileStream = File.Create(toFileName))
                {
                    // Copy the Download Stream to the Local File
                    downloadStream.CopyTo(localFileStream);
                }
            }
        }

        private void FtpUpload(string name, string fromFileName)
        {
            // Only the remote file name is lowercased, the folder is kept: "/Out/INV1.xml" becomes
            // "/Out/inv1.xml".
            int slash = name.LastIndexOf('/');
            name = name.Substring(0, slash + 1) + name.Substring(slash + 1).ToLower();
            using (var inputStream = GetConnection(name, WebRequestMethods.Ftp.UploadFile).GetRequestStream())
            using (FileStream outputStream = new FileStream(fromFileName, FileMode.Open, FileAccess.Read))
            {
                // The whole local file is read into memory and sent in one write.
                byte[] buffer = new byte[outputStream.Length];
                outputStream.Read(buffer, 0, (int)outputStream.Length);
                inputStream.Write(buffer, 0, (int)outputStream.Length);
            }
        }

        private void FtpDelete(string name)
        {
            // FtpWebRequest signals failure by throwing a WebException, so a failed delete aborts
            // the rest of the transfer.
            using (FtpWebResponse response = (FtpWebResponse)GetConnection(name, WebRequestMethods.Ftp.DeleteFile).GetResponse())
            {
                string result = response.StatusDescription;
            }
        }

        /// <summary>
        /// Migrate Files from Url to Local Directory
        /// </summary>
        public string TransferFilesToLocal()
        {
            string errorMessage = string.Empty;

            try
            {
                //First Check If There are Any Sents in url
                FtpWebRequest ftpRequest = GetConnection(_company.FtpInputFolder, WebRequestMethods.Ftp.ListDirectory);

                List<string> triggerFiles = new List<string>();

                using (FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    string line = reader.ReadLine();
                    while (line != null)
                    {
                        // The download side matches "." + _extTrigger exactly, case-sensitive. The
                        // invoice name swaps the extension: "inv1.ok" becomes "inv1.xml" when
                        // _extFile is "xml".
                        if (Path.GetExtension(line) == "." + _extTrigger)
                        {
                            string fileName = Path.GetFileName(line);
                            triggerFiles.Add(fileName);
                        }
                        line = reader.ReadLine();
                    }
                    reader.Close();
                }

                foreach (string trigger in triggerFiles)
                {
                    string fileForDevi = Path.GetFileNameWithoutExtension(trigger) + "." + _extFile;
                    string trigPath1 = Path.Combine(_company.InputFolder, trigger);
                    string filePath1 = Path.Combine(_company.InputFolder, fileForDevi);
                    //FirstLly Transfer the invoice
                    FtpDownload(_company.FtpInputFolder + fileForDevi, filePath1);

                    //Down last the Trigger File in Order to Avoid Duplicants
                    FtpDownload(_company.FtpInputFolder + trigger, trigPath1);

                    //After Transfer Files from Url Delete Them
                    FtpDelete(_company.FtpInputFolder + fileForDevi);
                    // Remote files are deleted only after both downloads succeed. A failed
                    // download leaves them on the server for the next run.
                    FtpDelete(_company.FtpInputFolder + trigger);
                }


                //Second Check If There are Any Sents in url
                ftpRequest = GetConnection(_company.TcpFtpInputFolder, WebRequestMethods.Ftp.ListDirectory);

                List<string> tcpTriggerFiles = new List<string>();

                using (FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    string line = reader.ReadLine();
                    while (line != null)
                    {
                        if (Path.GetExtension(line) == "." + _extTrigger)
                        {
                            string fileName = Path.GetFileName(line);
                            tcpTriggerFiles.Add(fileName);
                        }
                        line = reader.ReadLine();
                    }
                    reader.Close();
                }

                foreach (string trigger in tcpTriggerFiles)
                {
                    string fileForDevi = Path.GetFileNameWithoutExtension(trigger) + "." + _extFile;
                    string trigPath1 = Path.Combine(_company.TcpInputFolder, trigger);
                    string filePath1 = Path.Combine(_company.TcpInputFolder, fileForDevi);
                    //FirstLly Transfer the invoice
                    FtpDownload(_company.TcpFtpInputFolder + fileForDevi, filePath1);

                    //Down last the Trigger File in Order to Avoid Duplicants
                    FtpDownload(_company.TcpFtpInputFolder + trigger, trigPath1);

                    //After Transfer Files from Url Delete Them
                    FtpDelete(_company.TcpFtpInputFolder + fileForDevi);
                    FtpDelete(_company.TcpFtpInputFolder + trigger);
                }

                //Third Check If There are Any FIMAS files in url
                FtpWebRequest ftpRequestFimas = GetConnection(_company.FtpFimasFolder, WebRequestMethods.Ftp.ListDirectory);

                List<string> fimasTriggerFiles = new List<string>();

                using (FtpWebResponse response = (FtpWebResponse)ftpRequestFimas.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    string line = reader.ReadLine();
                    while (line != null)
                    {
                        // FIMAS files have no trigger; each ".fim" file is transferred on its own.
                        if (Path.GetExtension(line) == ".fim")
                        {
                            string fileName = Path.GetFileName(line);

                            fimasTriggerFiles.Add(fileName);
                        }
                        line = reader.ReadLine();
                    }
                    reader.Close();
                }

                foreach (string trigger in fimasTriggerFiles)
                {
                    string fileForDevi = Path.GetFileNameWithoutExtension(trigger) + ".fim";
                    string filePath1 = Path.Combine(_company.FimasFolder, fileForDevi);
                    //FirstLly Transfer the invoice
                    FtpDownload(_company.FtpFimasFolder + fileForDevi, filePath1);

                    //After Transfer Files from Url Delete Them
                    FtpDelete(_company.FtpFimasFolder + fileForDevi);
                }

            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }

            return errorMessage;
        }

        /// <summary>
        ///  Migrate Files from Local Directory to Url
        /// </summary>
        public string TransferFileToRemote()
        {
            string errorMessage = string.Empty;

            try
            {
                //Check If There are Trigger files in Local Directory
                Dictionary<string, string> triggerFiles = new Dictionary<string, string>();

                //Get all trigger files from company directory/output
                foreach (var file in Directory.GetFiles(Path.Combine(_company.OutputFolder), "*." + _extTrigger))
                {
                    string triggerToAdd = Path.Combine(_company.OutputFolder, (Path.GetFileNameWithoutExtension(file) + "." + _extTrigger));
                    string fileToAdd = Path.Combine(_company.OutputFolder, (Path.GetFileNameWithoutExtension(file) + "." + _extFile));

                    //Check If there is a Folder to Work With
                    if (!File.Exists(fileToAdd))
                    {
                        //delete file - trigger due to that will cause infinity loop
                        File.Delete(triggerToAdd);
                    }
                    else
                    {
                        // Keys and values are already full paths. Path.Combine returns a rooted
                        // second argument unchanged, so trigPath1 and filePath1 below equal them.
                        triggerFiles.Add(triggerToAdd, fileToAdd);
                    }
                }

                foreach (var trigger in triggerFiles)
                {
                    string trigPath1 = Path.Combine(_company.OutputFolder, trigger.Key);
                    string filePath1 = Path.Combine(_company.OutputFolder, trigger.Value);

                    // First migrate the invoice
                    FtpUpload(_company.FtpOutputFolder + Path.GetFileName(trigger.Value), filePath1);

                    // At last migrate the Trigger File to Prevent Duplicant Files
                    FtpUpload(_company.FtpOutputFolder + Path.GetFileName(trigger.Key), trigPath1);

                    //Then delete file to Local Directory
                    File.Delete(filePath1);

                    File.Delete(trigPath1);
                }


                //The Same for TCP Files
                Dictionary<string, string> tcpTriggerFiles = new Dictionary<string, string>();

                //Get all trigger files from company directory/output
                foreach (var file in Directory.GetFiles(Path.Combine(_company.TcpOutputFolder), "*." + _extTrigger))
                {
                    string triggerToAdd = Path.Combine(_company.TcpOutputFolder, (Path.GetFileNameWithoutExtension(file) + "." + _extTrigger));
                    string fileToAdd = Path.Combine(_company.TcpOutputFolder, (Path.GetFileNameWithoutExtension(file) + "." + _extFile));

                    //Check If there is a Folder to Work With
                    if (!File.Exists(fileToAdd))
                    {
                        File.Delete(triggerToAdd);
                    }
                    else
                    {
                        tcpTriggerFiles.Add(triggerToAdd, fileToAdd);
                    }
                }

                foreach (var trigger in tcpTriggerFiles)
                {
                    string trigPath1 = Path.Combine(_company.TcpOutputFolder, trigger.Key);
                    string filePath1 = Path.Combine(_company.TcpOutputFolder, trigger.Value);

                    // First migrate the invoice
                    FtpUpload(_company.TcpFtpOutputFolder + Path.GetFileName(trigger.Value), filePath1);

                    // At last migrate the Trigger File to Prevent Duplicant Files
                    FtpUpload(_company.TcpFtpOutputFolder + Path.GetFileName(trigger.Key), trigPath1);

                    //Then delete file to Local Directory
                    File.Delete(filePath1);

                    File.Delete(trigPath1);
                }

                // The FIMAS upload is skipped when the folder setting is an empty string.
                if (_company.FimasFolder != "")
                {
                    //The Same for FIMAS Files
                    List<string> fimasTriggerFiles = new List<string>();

                    //Get all FIMAS files from company FIMAS directory
                    foreach (var file in Directory.GetFiles(Path.Combine(_company.FimasFolder), "*." + _extFile))
                    {
                        string fileToAdd = Path.Combine(_company.FimasFolder, (Path.GetFileNameWithoutExtension(file) + "." + _extFile));

                        fimasTriggerFiles.Add(fileToAdd);
                    }

                    foreach (string trigger in fimasTriggerFiles)
                    {
                        // Path.Combine with a single element returns it unchanged.
                        string filePath1 = Path.Combine(new[] { trigger });

                        // First migrate the invoice
                        FtpUpload(_company.FtpFimasFolder + Path.GetFileName(trigger), filePath1);

                        //Then delete file to Local Directory
                        File.Delete(filePath1);
                    }
                }

            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }

            return errorMessage;
        }

    }
}
