/*
 * Runs the form's TCP endpoint and a few grid actions. A blocking accept loop hands each socket to
 * AcceptCallback, and ReceiveCallback gathers bytes until the client holds a whole message.
 * SeparateHeaderAndFile then splits that message into fixed-size "KEY: value" header blocks and
 * three payload sections (IMS, PDF, FIMAS). ProcessReceivedTcpBytes picks a handler by the
 * LEGACY_COMPANY and FILE_TYPE headers, and toMydata and TcpSendAuto pick a further handler by the
 * type field in the IMS text. The clients list, the settings model and the companies list are
 * shared with the rest of MainView.
 */
using ClosedXML.Excel;
using zenroRia.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Formatting = Newtonsoft.Json.Formatting;
using Microsoft.EntityFrameworkCore;
using zenroRia.Database;
using zenroRia.Services;
using System.Threading;
using System.Threading.Tasks;
using System.ServiceProcess;
using zenroRia.melrevex;

namespace zenroRia.Views
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Exports the grid on the selected tab for the selected company and the date range of that
        /// tab's own pickers. Tab 0 passes its list as the first list argument and tab 1 as the
        /// second, and the other argument is null. Any other tab exports nothing.
        /// </summary>
        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor is set back to Default at the end of the method, whichever branch
            // runs.
            Cursor = Cursors.WaitCursor;
            if (_selectedCompany != null)
            {

                if (tabControl1.SelectedTab == tabControl1.TabPages[0])
                {
                    List<InvoiceExportModel> itemsto = _services.InvoiceService.GetAllInvoiceExportByCompany(_selectedCompany.Id, fromDateTimePicker.Value, tillDateTimePicker.Value);
                    exportToExcel("Ευρετήριο Παραστατικών Mydata", itemsto, null, fromDateTimePicker.Value, tillDateTimePicker.Value);
                }
                else if(tabControl1.SelectedTab == tabControl1.TabPages[1])
                {
                    List<InvoiceGridViewModelTriton> itemsfrom = _services.InvoiceService.GetAllInvoicesTritonByCompany(_selectedCompany.Id, fromDateTimeTritonPicker.Value, tillDateTimeTritonPicker.Value);
                    exportToExcel("Ευρετήριο Παραστατικών Τρίτων Mydata", null, itemsfrom, fromDateTimeTritonPicker.Value, tillDateTimeTritonPicker.Value);
                }
            }
            else
            {
                MessageBox.Show("Δεν υπάρχουν εταιρίες. Παρακαλώ καταχωρήστε πρώτα μια εταιρία.", "Καμία εταιρία", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Ctrl+Delete on the incoming grid deletes the selected incoming invoices one by one after
        /// a Yes/No confirmation. Modifiers must equal Control exactly, so Ctrl+Shift+Delete does
        /// nothing.
        /// </summary>
        private void invoiceTritonDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Delete) && e.Modifiers == Keys.Control)
            {
                try
                {
                    List<InvoiceModel> itemsto = this.GetSelectedIncoming();
                    if (itemsto.Count > 0)
                    {
                        if (MessageBox.Show("Θέλετε να διαφράψετε τις επιλεγμένες εγγραφές?", "Επιβεβαίσω διαγραφής", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            foreach (InvoiceModel item in itemsto)
                            {
                                _services.InvoiceService.DeleteInvoice(item);
                            }
                            // After the deletions, the grid, its log events, the page count and
                            // the totals are refreshed so they no longer show the removed rows.
                            this.UpdateInvoiceTritonDataTable(false);
                            this.UpdateInvoiceTritonLogEventsDataTable();
                            this.UpdateTotalIncomingPages();
                            this.CalculateAndDisplayTotalTriton();
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Resolves settingsModel.TCPServer to its first IPv4 address and stores that literal
        /// address back into the settings. It then accepts connections forever. This call blocks
        /// its thread, and it returns only after an exception, which is logged. If the host has no
        /// IPv4 address, First throws and the server never starts.
        /// </summary>
        public void TCPServer()
        {
            _clients = new List<ConnectedObject>();
            try
            {
                // Establish the local endpoint for the socket  
                var IP = Dns.GetHostEntry(settingsModel.TCPServer).AddressList.First(addr => addr.AddressFamily == AddressFamily.InterNetwork);
                settingsModel.TCPServer = IP.ToString();
                WriteToLog("Starting server");

                _server = ConnectionManager.CreateListener(settingsModel.TCPServer, settingsModel.TCPPort);
                
                WriteToLog("Server Started, Waiting for a connection ...");
                // Reset, BeginAccept and WaitOne keep at most one accept pending. The loop waits
                // until AcceptCallback signals _connected before it posts the next accept.
                while (true)
                {
                    _connected.Reset();
                    _server.BeginAccept(AcceptCallback, _server);
                    _connected.WaitOne();
                }
            }
            catch (Exception ex)
            {
                WriteToLog(ex.Message);
            }
        }

        /// <summary>
        /// Signals the accept loop first, so it can post the next BeginAccept while this connection
        /// is being set up. It then registers the socket as a ConnectedObject and starts the first
        /// asynchronous receive into the client's buffer.
        /// </summary>
        private void AcceptCallback(IAsyncResult ar)
        {
            _connected.Set();
            Socket handler = _server.EndAccept(ar);
            ConnectedObject client = new ConnectedObject();
            client.Socket = handler;
            PrintConnectionState("Connection received " + handler.RemoteEndPoint?.ToString());
            _clients.Add(client);

            try
            {
                client.Socket.BeginReceive(client.Buffer, 0, client.BufferSize, SocketFlags.None, ReceiveCallback, client);
            }
            catch (SocketException ex)
            {
                // A socket error at this point drops the client. Other errors are only logged, and
                // the client stays in the list.
                CloseClient(client);
            }
            catch (Exception ex)
            {
                WriteToLog(ex.Message);
            }
        }
        /// <summary>
        /// Handles one completed receive. When CheckState reports a failure, its message is logged
        /// and nothing more happens. A positive byte count is appended to the client's message.
        /// Once the client reports a complete message, the message is processed and the invoice
        /// grid is refreshed. The receive is then posted again while the socket is still connected.
        /// A zero-byte read means the peer has closed the connection, so the grid is refreshed and
        /// the client is closed.
        /// </summary>
        private async void ReceiveCallback(IAsyncResult ar)
        {
            if (!CheckState(ar, out string err, out ConnectedObject client))
            {
                WriteToLog(err);
                return;
            }
            int read;
            try
            {
                read = client.Socket.EndReceive(ar);
            }
            catch (SocketException ex)
            {
                CloseClient(client);
                return;
            }
            catch (Exception ex)
            {
                WriteToLog(ex.Message);
                return;
            }
            if (read > 0)
            {
                // Partial reads build up inside the client object. Processing waits for
                // MessageReceivedFile, so a message split across several reads is handled once.
                client.BuildIncomingMessageFile(read);
                if (client.MessageReceivedFile())
                {
                    byte[] received = client.GetIncomingDataBytes();
                    var logtointeroute = new LogsService();
                    // The raw message is logged decoded as Windows-1253, the code page used for
                    // all text in this exchange.
                    logtointeroute.WriteLog("Data receive from emscl\n" + Encoding.GetEncoding("Windows-1253").GetString(received));
                    await this.ProcessReceivedTcpBytes(client, received);
                    UpdateInvoiceDataTable(true);
                }
                // When the client's afm flag is set, the text from Afm.GetWithAfm is sent back on
                // the same socket. This is independent of whether a message has just completed.
                if (client.afm == true){
                    string response = await Afm.GetWithAfm();
                    SendReply(client, response);
                }
                if (client.Socket != null && client.Socket.Connected)
                {
                    try
                    {
                        // This re-post uses Buffer.Length, while the first receive used
                        // BufferSize. Exceptions here are ignored, so a socket that fails at this
                        // point just stops receiving.
                        client.Socket.BeginReceive(client.Buffer, 0, client.Buffer.Length, SocketFlags.None, ReceiveCallback, client);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                UpdateInvoiceDataTable(true);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Routes one complete message. If framing fails, the error is logged and the client is
        /// closed. OUTPUT_FILENAME falls back to "-1" when it is absent. LEGACY_COMPANY must parse
        /// as an int that matches a loaded company's LegacyId, or the client is closed. After that,
        /// FILE_TYPE must be present, because it is read with the indexer. Unknown file types close
        /// the client.
        /// </summary>
        public async Task ProcessReceivedTcpBytes(ConnectedObject client, byte[] allBytes)
        {
            DataParts parts;
            try
            {
                parts = SeparateHeaderAndFile(allBytes);
            }
            catch (Exception ex)
            {
                WriteToLog(ex.Message);
                client.Close();
                return;
            }
            try
            {
                client.OutputFilename = parts.HeaderInfo["OUTPUT_FILENAME"];
            }
            catch { client.OutputFilename = "-1"; }
            // The value is looked up with TryGetValue and TryParse, so a missing or non-numeric
            // LEGACY_COMPANY gives a null company and no exception.
            parts.HeaderInfo.TryGetValue("LEGACY_COMPANY", out string legacyCompany);
            var comp = int.TryParse(legacyCompany, out int legacyId) ? _companies.FirstOrDefault(x => x.LegacyId == legacyId) : null;
            if (comp != null)
            {
                client.Company = parts.HeaderInfo["LEGACY_COMPANY"];
                if (parts.HeaderInfo["FILE_TYPE"] == "MYDATA")
                {
                    await toMydata(parts.IMSData, client, comp);
                }
                else if (parts.HeaderInfo["FILE_TYPE"] == "PDF")
                {
                    fileTypePDF(comp, parts.IMSData, parts.PDFData, client);
                }
                else if (parts.HeaderInfo["FILE_TYPE"] == "FIMAS")
                {
                    // The FIMAS timer gets 3000 ms less than the TIMEOUT header. For example,
                    // TIMEOUT 10000 gives 7000. A missing or non-numeric TIMEOUT closes the
                    // client.
                    if (parts.HeaderInfo.TryGetValue("TIMEOUT", out string timeoutText) && int.TryParse(timeoutText, out int timeoutMs))
                        SendToFIMAS(comp, client, parts.FIMASData, timeoutMs - 3000);
                    else
                        client.Close();
                }
                else if(parts.HeaderInfo["FILE_TYPE"] == "READ_ALL_FILES")
                {
                    client.Close();
                    SendOur(client);
                }
                else if (parts.HeaderInfo["FILE_TYPE"] == "MYDATASYNC")
                {
                    MyDataSync(parts.IMSData, comp, client);
                }
                else
                {
                    client.Close();
                }

            }
            else
            {
                client.Close();
            }
        }
        /// <summary>
        /// Deletes the *.ans files directly inside the folder; subfolders are not searched. A
        /// missing folder, a folder that cannot be listed and files that cannot be deleted are all
        /// ignored without an error.
        /// </summary>
        public static void DeleteAnsFilesInFolder(string folderPath)
        {
            if (!Directory.Exists(folderPath))
                return;

            try
            {
                string[] ansFiles = Directory.GetFiles(folderPath, "*.ans");

                if (ansFiles.Length == 0)
                    return;

                int deletedCount = 0;

                foreach (string file in ansFiles)
                {
                    try
                    {
                        File.Delete(file);
                        deletedCount++;
                    }
                    catch
                    {
                       //Ignore failed file deletions silently
                    }
                }
                
            }
            catch
            {
               // Ignore directory access issues silently
            }
        }
        /// <summary>
        /// Decodes the IMS section as Windows-1253 and splits it on CRLF, dropping empty lines. It
        /// then dispatches on the type field of the first line. Types 0 and 3 share fileType0, and
        /// type 1 is accepted with no action. Anything else, including the -1 that getType returns
        /// for an unreadable line, gets an error reply.
        /// </summary>
        public async Task toMydata(byte[] fileData, ConnectedObject client, CompanyModel comp)
        {
            string content = System.Text.Encoding.GetEncoding("Windows-1253").GetString(fileData);
            string[] lines = content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            int type = getType(lines);
            switch (type)
            {
                case 0:
                    fileType0(lines, type, client);
                    break;
                case 2:
                    fileType2(lines, comp, client);
                    break;
                case 3:
                    fileType0(lines, type, client);
                    break;
                case 4:
                    fileType4(lines, comp);
                    break;
                case 5:
                    fileType5(lines, type, client);
                    break;
                case 7:
                    await ProcessLegacyPaymentStatus(client, lines, comp);
                    break;
                case 8:
                    await fileType8(comp, lines, client);
                    break;
                case 9:
                    fileType9(lines, type, client);
                    break;
                case 10:
                    fileType10(lines, type, client);
                    break;
                case 1:
                    break;
                default:
                    SendReply(client, "Άγνωστος τύπος (type)!");
                    break;
            }
        }

        /// <summary>
        /// Uses the first line's semicolon fields. Field 12 picks the request service code (1, 3 or
        /// 4). Field 10 is the installation id, and field 9 or field 13 goes to the service
        /// constructor. When an installation id is present, the redeem response's Id becomes the
        /// token passed to ReplyToLegacyPOS. Otherwise the token stays empty. At least 13 fields
        /// are needed, because field 12 is indexed directly.
        /// </summary>
        public async Task fileType8(CompanyModel company, string[] content, ConnectedObject client)
        {

            string token = "";
            string[] epay = content[0].Split(';');
            // A single space marks "no installation id". The try keeps that marker when the line
            // has fewer than 11 fields, and then every redeem step is skipped.
            string installationId = " ";
            try
            {
                installationId = epay[10];
            }
            catch { }
            if (epay[12] == "1")
            {
                MellonRequestService mellonService = new MellonRequestService(company, null, int.Parse(epay[13]));
                if (installationId != " ")
                {
                    dynamic responseRedeem = JsonConvert.DeserializeObject(mellonService.GetRedeem(installationId));
                    token = responseRedeem.Id;
                }
            }
            if (epay[12] == "3")
            {
                EpayRequestService epayService = new EpayRequestService(company, epay[9], token);
                if (installationId != " ")
                {
                    // For codes 3 and 4, GetToken is called on the service before GetRedeem.
                    epayService.GetToken();
                    dynamic responseRedeem = JsonConvert.DeserializeObject(epayService.GetRedeem(installationId));
                    token = responseRedeem.Id;
                }
            }
            if (epay[12] == "4")
            {
                NexiRequestService nexiService = new NexiRequestService(company, epay[9], token);
                if (installationId != " ")
                {
                    nexiService.GetToken();
                    // Code 4 sleeps the current thread for 5 seconds before and after the redeem
                    // request, about 10 seconds in all.
                    Thread.Sleep(5000);
                    string rdm = nexiService.GetRedeem(installationId);
                    Thread.Sleep(5000);
                    dynamic responseRedeem = JsonConvert.DeserializeObject(rdm);
                    token = responseRedeem.Id;
                }
            }
            _services.InvoiceService.ReplyToLegacyPOS(company, content, token, client);
        }

        /// <summary>
        /// Logs the payload, then writes it under a new GUID-named .fim file in the company's
        /// FimasFolder, creating the folder when needed. It then starts a FimasTimer that watches a
        /// file named Result in the directory that holds FimasPathExeFolder. Any failure is saved
        /// as a log event, and the client gets no reply from this method.
        /// </summary>
        public void SendToFIMAS(CompanyModel comp, ConnectedObject client, byte[] fileData, int timeout)
        {
            _services.InvoiceService.SaveLogEvent(comp.Id, "Αποστολή παραστατικού στον ΦΗΜΑΣ", Encoding.GetEncoding("Windows-1253").GetString(fileData));
            try
            {
                Guid g = Guid.NewGuid();
                string guid = g.ToString() + ".fim";
                string fimasRootFolder = Path.GetDirectoryName(comp.FimasPathExeFolder);

                string fimasfolder = comp.FimasFolder;

                if (!Directory.Exists(fimasfolder))
                {
                    Directory.CreateDirectory(fimasfolder);
                }

                File.WriteAllBytes(fimasfolder + "\\" + guid, fileData);
                string resultsFilePath = fimasRootFolder + "\\Result";
                try
                {
                    // A Result file left over from an earlier send is deleted before the timer
                    // starts, so the timer does not find it. A failed delete is ignored.
                    if (File.Exists(resultsFilePath))
                    {
                        File.Delete(resultsFilePath);
                    }
                }
                catch { }
                FimasTimer fimasTimer = new FimasTimer(client, resultsFilePath, timeout, comp, _services);
                fimasTimer.Start();

            }
            catch (Exception ex)
            {
                _services.InvoiceService.SaveLogEvent(comp.Id, "Σφάλμα κατά την αποστολή παραστατικού στον ΦΗΜΑΣ", ex.Message);
            }
        }

        /// <summary>
        /// Finds the invoice by the external system id read from the IMS section. It forwards the
        /// PDF bytes through SendInvoiceToParochosTCP and replies to the legacy side with type 6.
        /// When no invoice matches, nothing is sent and the client gets no reply here.
        /// </summary>
        public void fileTypePDF(CompanyModel comp, byte[] IMSData, byte[] fileData, ConnectedObject
            client = null)
        {
            string externalSystemId = getExternalSystemId(IMSData);
            InvoiceModel invoice = _services.InvoiceService.GetInvoiceByExternalSystemId(externalSystemId);
            if (invoice != null)
            {
                _services.InvoiceService.SendInvoiceToParochosTCP(comp, invoice, true, fileData);
                List<InvoiceModel> invoices = new List<InvoiceModel>();
                invoices.Add(invoice);
                _services.InvoiceService.ReplyToLegacy(comp, 6, invoices, client);
            }
        }
        /// <summary>
        /// Returns field 73 of the first line whose second field is "1". A matching line with too
        /// few fields throws inside the try, which is caught, and the scan goes on. The method
        /// returns an empty string when no line qualifies. Lines are split on Environment.NewLine.
        /// </summary>
        public string getExternalSystemId(byte[] IMSData)
        {
            string content = Encoding.GetEncoding("Windows-1253").GetString(IMSData);
            var fileLines = content.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            for (int i = 0; i < fileLines.Length; i++)
            {
                string[] lineArguments = fileLines[i].Split(';');
                if (lineArguments.Length > 1 && lineArguments[1] == "1")
                {
                    try
                    {
                        if (lineArguments.Length > 1)
                        {
                            return lineArguments[73];
                        }
                    }
                    catch
                    {

                    }

                }

            }
            return "";
        }
        /// <summary>
        /// Frames a reply as two HEADER_SIZE blocks followed by the data: "TOTAL_SIZE: n" and then
        /// "HEADER_LENGTH: 200". TOTAL_SIZE is the data length plus the fixed 200. For example,
        /// 1000 data bytes give "TOTAL_SIZE: 1200". The send is asynchronous, and socket errors are
        /// logged as "Server Closed".
        /// </summary>
        private static void SendFile(ConnectedObject client, byte[] fileData)
        {
            int headerLength = 200; // fixed size

            int totalSizeAfterHeader = fileData.Length + headerLength; // fixed size

            // Create headers 
            byte[] totalSizeHeader = creeateHeader("TOTAL_SIZE: " + totalSizeAfterHeader);
            byte[] headerLengthHeader = creeateHeader("HEADER_LENGTH: " + headerLength);

            // Combine headers and IMS data
            byte[] combined = new byte[totalSizeHeader.Length + headerLengthHeader.Length + fileData.Length];
            int offset = 0;

            Buffer.BlockCopy(totalSizeHeader, 0, combined, offset, totalSizeHeader.Length);
            offset += totalSizeHeader.Length;

            Buffer.BlockCopy(headerLengthHeader, 0, combined, offset, headerLengthHeader.Length);
            offset += headerLengthHeader.Length;

            Buffer.BlockCopy(fileData, 0, combined, offset, fileData.Length);

            // Send response back
            try
            {
                client.Socket.BeginSend(combined, 0, combined.Length, SocketFlags.None, SendReplyCallback, client);
            }
            catch (SocketException ex)
            {
                WriteToLog("Server Closed");
            }
            catch (Exception ex)
            {
                WriteToLog(ex.Message);
            }

        }
        /// <summary>
        /// Builds one HEADER_SIZE block. The ASCII text comes first, cut off if it is longer than
        /// HEADER_SIZE - 2. The gap is zero-padded, and CRLF fills the last two bytes.
        /// ParseHeaderPart trims those NUL and CR/LF bytes back off.
        /// </summary>
        static byte[] creeateHeader(string headerType)
        {
            byte[] headerNameBytes = Encoding.ASCII.GetBytes(headerType);

            byte[] headerBytes = new byte[HEADER_SIZE];

            int allowedTextLength = HEADER_SIZE - 2; // 98 for header text
            int bytesToCopy = Math.Min(headerNameBytes.Length, allowedTextLength);
            Buffer.BlockCopy(headerNameBytes, 0, headerBytes, 0, bytesToCopy);
            byte[] lineEnd = Encoding.ASCII.GetBytes("\r\n");
            Buffer.BlockCopy(lineEnd, 0, headerBytes, allowedTextLength, 2); // Insert "\r\n"

            return headerBytes;
        }
        /// <summary>
        /// Expects a message made of whole HEADER_SIZE blocks, then the payload. The second block
        /// must contain "...LENGTH: n", and n is the total byte length of all header blocks. Every
        /// block is parsed into one key. IMS_FILE_LENGTH, PDF_FILE_LENGTH and FIMAS_FILE_LENGTH
        /// must be present. Lengths that do not fit the data raise InvalidDataException, and a
        /// duplicate key makes Add throw. The caller logs either error and closes the client.
        /// </summary>
        public static DataParts SeparateHeaderAndFile(byte[] allBytes)
        {
            int headerSize = HEADER_SIZE; // 100 bytes
            int TotalValue = 0;
            // The message must hold at least two HEADER_SIZE blocks, because the length line is
            // read from the second block.
            EnsureRange(allBytes.Length, headerSize, headerSize);
            byte[] headerBytes = new byte[headerSize];
            Buffer.BlockCopy(allBytes, headerSize, headerBytes, 0, headerSize);
            string headerString = Encoding.GetEncoding("Windows-1253").GetString(headerBytes).Trim('\0');
            // The pattern ends with "LENGTH", so it also matches "HEADER_LENGTH: 200" as written
            // by SendFile. Group 2 holds the number.
            Match totalSizeMatch = Regex.Match(headerString, @"(LENGTH):\s*(\d+)");
            if (!totalSizeMatch.Success)
                throw new InvalidDataException("Header length is missing.");
            string total_size = totalSizeMatch.Groups[1].Value;
            TotalValue = int.Parse(totalSizeMatch.Groups[2].Value);
            EnsureRange(allBytes.Length, 0, TotalValue);
            byte[] headerParts = new byte[TotalValue];
            Buffer.BlockCopy(allBytes, 0, headerParts, 0, TotalValue);
            int remainingLength = allBytes.Length - TotalValue;
            byte[] imsData = new byte[remainingLength];
            Buffer.BlockCopy(allBytes, TotalValue, imsData, 0, remainingLength);
            Dictionary<string, string> headerInfo = new Dictionary<string, string>();
            // Header blocks are walked in HEADER_SIZE steps up to n. A block that yields no key,
            // such as one that is all padding, is skipped.
            for (int i = 0; i < TotalValue; i += headerSize)
            {
                EnsureRange(TotalValue, i, headerSize);
                byte[] headerPart = new byte[headerSize];
                Buffer.BlockCopy(headerParts, i, headerPart, 0, headerSize);

                var parsedParts = ParseHeaderPart(headerPart);
                if (parsedParts.Count > 0)
                {
                    var first = parsedParts.First();
                    headerInfo.Add(first.Key, first.Value);
                }
            }
            // === Step 3: Split final file sections ===
            int imsLength = int.Parse(headerInfo["IMS_FILE_LENGTH"]);
            int pdfLength = int.Parse(headerInfo["PDF_FILE_LENGTH"]);
            int fimasLength = int.Parse(headerInfo["FIMAS_FILE_LENGTH"]);


            int offset = 0;
            int imsOffset = offset;
            // The sections follow one another in the order IMS, PDF, FIMAS. For example, lengths
            // 50, 1000 and 0 put the PDF at offset 50 and FIMAS at offset 1050. Bytes beyond the
            // sum of the three lengths are ignored.
            int pdfOffset = imsOffset + imsLength;
            int fimasOffset = pdfOffset + pdfLength;

            EnsureRange(imsData.Length, imsOffset, imsLength);
            EnsureRange(imsData.Length, pdfOffset, pdfLength);
            EnsureRange(imsData.Length, fimasOffset, fimasLength);

            byte[] imsReal = new byte[imsLength];
            Buffer.BlockCopy(imsData, offset, imsReal, 0, imsLength);

            byte[] pdftReal = new byte[pdfLength];
            Buffer.BlockCopy(imsData, pdfOffset, pdftReal, 0, pdfLength);

            byte[] Fimastreal = new byte[fimasLength];
            Buffer.BlockCopy(imsData, fimasOffset, Fimastreal, 0, fimasLength);

            return new DataParts
            {
                IMSData = imsReal,
                PDFData = pdftReal,
                FIMASData = Fimastreal,
                HeaderInfo = headerInfo
            };
        }
        /// <summary>
        /// Checks that offset plus length fits inside available. The sum is computed as a long, so
        /// large header values cannot wrap around to a negative int and pass the check.
        /// </summary>
        private static void EnsureRange(int available, int offset, int length)
        {
            if (offset < 0 || length < 0 || (long)offset + length > available)
                throw new InvalidDataException("Header length exceeds the received data.");
        }
        /// <summary>
        /// Returns a dictionary with at most one entry: an uppercase/underscore key, a colon, and
        /// the rest of the block as the value, with both trimmed. If there is no match, or the key
        /// or value is empty, the dictionary is empty.
        /// </summary>
        static Dictionary<string, string> ParseHeaderPart(byte[] partBytes)
        {
            Encoding enc = System.Text.Encoding.GetEncoding("Windows-1253");
            Dictionary<string, string> headerInfo = new Dictionary<string, string>();

            string partString = enc.GetString(partBytes).Trim('\0', '\r', '\n');

            Match m = Regex.Match(partString, @"([A-Z_]+):\s*(.+)");
            if (m.Success)
            {
                string key = m.Groups[1].Value.Trim();
                string value = m.Groups[2].Value.Trim();
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    headerInfo.Add(key, value);
                }
               
            }
            return headerInfo;
        }
        /// <summary>
        /// Saves the invoice before sending it to myDATA, so it is stored even when the send fails.
        /// If the XML has statusCode "Success", the mark, uid and qr URL are copied and the status
        /// becomes OkMyData. Any other status, bad XML or a missing mark gives ErrorFromMyData. The
        /// legacy reply is sent in every case.
        /// </summary>
        public void ProcessMyDataResponseAndUpdateInvoiceTCP(InvoiceModel invoice, ConnectedObject client, CompanyModel comp, int type, InvoiceContext contex)
        {
            _services.InvoiceService.SaveInvoiceToDatabaseTCP(invoice);
            string responseXml = _services.InvoiceService.SendInvoiceToMyDataTCP(comp, invoice, context: contex);
            try
            {
                XDocument doc = XDocument.Parse(responseXml);
                XElement statusNode = doc.Descendants("statusCode").FirstOrDefault();
                if (statusNode?.Value == "Success")
                {
                    XElement invoiceMarkNode = doc.Descendants("invoiceMark").FirstOrDefault();
                    XElement invoiceUidNode = doc.Descendants("invoiceUid").FirstOrDefault();
                    XElement qrUrlNode = doc.Descendants("qrUrl").FirstOrDefault();
                    // A missing invoiceMark passes null to long.Parse, which throws. The catch
                    // below then turns this into ErrorFromMyData.
                    invoice.Mark = long.Parse(invoiceMarkNode?.Value);
                    invoice.Uid = invoiceUidNode?.Value;
                    invoice.QrUrl = qrUrlNode?.Value;
                    invoice.Status = MyDataStatus.OkMyData;
                }
                else
                {
                    invoice.Status = MyDataStatus.ErrorFromMyData;
                }
            }
            catch
            {
                invoice.Status = MyDataStatus.ErrorFromMyData;
            }
            _services.InvoiceService.ReplyToLegacyTCP(invoice, comp, _services.LogEventService,type, context: contex, client: client);
        }
        /// <summary>
        /// Reads the type as the fifth semicolon field of the first line. Empty content, a short
        /// line or a non-numeric field are all caught, and the method returns -1.
        /// </summary>
        private int getType(string[] content)
        {
            try
            {
                string[] lineArguments = content[0].Split(';');
                if (lineArguments.Length > 1)
                {
                    return int.Parse(lineArguments[4]);
                }
            }
            catch
            {

            }
            return -1;
        }

        /// <summary>
        /// Text already held by the client takes priority, split on CRLF with empty lines kept.
        /// Otherwise the file is read from the input folder of the company whose LegacyId matches
        /// the client's Company, with FileName appended directly to that folder path.
        /// </summary>
        private string[] getContent(ConnectedObject client)
        {
            if (client.Content != null &&
                client.Content != "")
            {
                return client.Content.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            }
            return File.ReadAllLines(_companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company)).InputFolder + client.FileName, System.Text.Encoding.GetEncoding("Windows-1253"));
        }
        /// <summary>
        /// Processes one file for a client. Nothing happens when no company matches. Types outside
        /// 0–10 are reported as a missing file type. Types 2, 10 and 5 have their own handlers.
        /// Types 3, 6 and 9 are built into an invoice and answered either from existing data or
        /// after a myDATA send. Types 1, 4, 7 and 8 only build the invoice. Type 0 only refreshes
        /// the grids.
        /// </summary>
        public void TcpSendAuto(ConnectedObject client,InvoiceContext context)
        {
            CompanyModel? comp = _companies.FirstOrDefault(x => x.LegacyId == CustomToolsService.SafeInt(client.Company));
            if (comp == null)
            {
                return;
            }
            string[] content = getContent(client);
            int type = getType(content);
            if (type < 0 || type > 10)
            {
                _services.InvoiceService.FileTypeMissingError(comp, client.FileName);
                return;
            }
            else if (type == 2)
            {
                fileType2(content, comp, client);
            }
            else if (type == 10)
            {
                fileType10(content, type, client);
            }
            else if(type != 0)
            {
                if (type == 5)
                {
                    fileType5(content, type, client);
                }
                else
                {
                    bool isGroup = false;
                    InvoiceModel? invoice = _services.InvoiceService.GetinvoiceFromLegacyTCP(comp, _services.LogEventService, type, content, client.FileName);
                    if (type == 3 || type == 6)
                    {
                        if (type == 6)
                        {
                            isGroup = true;
                        }
                        // Provider invoices, and invoices that already carry a PDF URL, are
                        // answered without a myDATA send. For type 6 the answer uses the stored
                        // invoice that matches on system, date, kinisi, parast, katax and received
                        // date.
                        if (invoice.isProvider || invoice.PdfFileUrl != "")
                        {
                            InvoiceModel oldInvoice = null;
                            if (isGroup)
                            {
                                oldInvoice = _services.InvoiceService.IsInvoiceInDatabase(CustomToolsService.SafeInt(client.Company), invoice.System, invoice.Date, invoice.Kinisi, invoice.Parast, invoice.Katax, invoice.ReceivedDate);
                                if (oldInvoice != null)
                                {
                                    invoice.ProcessId = oldInvoice.ProcessId;
                                    invoice.ExternalSystemId = oldInvoice.ExternalSystemId;
                                }
                            }
                            if (isGroup)
                            {
                                _services.InvoiceService.ReplyToLegacyTCP(oldInvoice, comp, _services.LogEventService,type, context: context, client: client);
                            }
                            else
                            {
                                _services.InvoiceService.ReplyToLegacyTCP(invoice, comp, _services.LogEventService,type, context: context, client: client);
                            }

                        }
                        else
                        {
                            ProcessMyDataResponseAndUpdateInvoiceTCP(invoice, client, comp, type,context);
                        }

                    }
                    else if (type == 9)
                    {
                        // For type 9, a stored match receives the new log events and is answered
                        // with the extra flag set to true. Without a match, provider invoices are
                        // only answered, and all others go to myDATA.
                        InvoiceModel oldInvoice = _services.InvoiceService.IsInvoiceInDatabase(CustomToolsService.SafeInt(client.Company), invoice.System, invoice.Date, invoice.Kinisi, invoice.Parast, invoice.Katax, invoice.ReceivedDate);
                        if (oldInvoice != null)
                        {
                            foreach (LogEventModel log in invoice.LogEvents)
                            {
                                oldInvoice.LogEvents.Add(log);
                            }
                            _services.InvoiceService.ReplyToLegacyTCP(oldInvoice, comp, _services.LogEventService, type, true, context: context, client: client);
                        }
                        else if (invoice.isProvider)
                        {
                            _services.InvoiceService.ReplyToLegacyTCP(invoice, comp, _services.LogEventService,type, context: context, client: client);
                        }
                        else
                        {
                            ProcessMyDataResponseAndUpdateInvoiceTCP(invoice, client, comp, type,context);
                        }
                    }
                }
            }
            tcpDone = true;
            // The grid refreshes are queued on the form's UI thread through BeginInvoke, because
            // this method can run on a socket callback thread.
            this.BeginInvoke((Action)(() => {
                UpdateLogEventDataTable();
            }));
            this.BeginInvoke((Action)(() => {
                UpdateInvoiceDataTable(true);
            }));
        }
    }
}
