/*
 * Holds the state of one TCP client connection and handles its message framing. Received data
 * lands in Buffer and is added in one of two ways. As text, through BuildIncomingMessage, until
 * MessageReceived finds the terminator. As raw bytes, through BuildIncomingMessageFile, until
 * MessageReceivedFile sees the announced total size. PrintMessage then splits a text message into
 * fields. The static SendReply and SendFile send replies asynchronously, and WriteToLog appends to
 * a daily log.
 */
using zenroRia.melrevex;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace zenroRia.Services
{
    public class ConnectedObject
    {
        public Socket Socket { get; set; }
        public byte[] Buffer { get; set; }
        public int BufferSize { get; set; } = 1024;
        StringBuilder IncomingMessage { get; set; }
        StringBuilder OutgoingMessage { get; set; }
        MemoryStream IncomingDataStream { get; set; }
        public string MessageTerminator { get; set; } = "<END>";

        public string Company { get; set; }
        public string FileName { get; set; }

        public string OutputFilename { get; set; }
        public string Content { get; set; }

        public string FimasText { get; set; }
        public bool Fimas { get; set; }
        public bool afm { get; set; }

        /// <summary>
        /// Size announced by the first file header; it stays 0 until a TOTAL_SIZE header is parsed.
        /// </summary>
        public int totalBytes = 0;
        private const int HEADER_SIZE = 100;
        private const int CRLF_LENGTH = 2;
        private bool firstBytes = true;

        public ConnectedObject()
        {
            Buffer = new byte[BufferSize];
            IncomingMessage = new StringBuilder();
            OutgoingMessage = new StringBuilder();
            IncomingDataStream = new MemoryStream();
        }

        /// <summary>
        /// Adds the terminator only when it is absent, so a message already built by
        /// CreateOutgoingMessage is not terminated twice. Replies are encoded as UTF-8.
        /// </summary>
        public byte[] OutgoingMessageToBytes()
        {
            if (OutgoingMessage.ToString().IndexOf(MessageTerminator) < 0)
                OutgoingMessage.Append(MessageTerminator);

            return Encoding.UTF8.GetBytes(OutgoingMessage.ToString());
        }

        public void CreateOutgoingMessage(string msg)
        {
            OutgoingMessage.Clear();
            OutgoingMessage.Append(msg);
            OutgoingMessage.Append(MessageTerminator);
        }

        private byte[] TerminatorBytes => Encoding.UTF8.GetBytes(MessageTerminator);

        public bool MessageReceivedWithTerminator()
        {
            return FindSequence(IncomingDataStream.ToArray(), TerminatorBytes) > -1;
        }

        /// <summary>
        /// Byte-by-byte search that returns the start of the first match or -1. For array
        /// "ab&lt;END&gt;" and pattern "&lt;END&gt;" it returns 2.
        /// </summary>
        private static int FindSequence(byte[] array, byte[] pattern)
        {
            if (pattern.Length == 0 || array.Length < pattern.Length)
                return -1;

            for (int i = 0; i <= array.Length - pattern.Length; i++)
            {
                bool match = true;
                for (int j = 0; j < pattern.Length; j++)
                {
                    if (array[i + j] != pattern[j])
                    {
                        match = false;
                        break;
                    }
                }
                if (match) return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the received bytes up to, but not including, the first terminator, or all bytes
        /// when there is none. In file mode the result still begins with the header bytes.
        /// </summary>
        public byte[] GetIncomingDataBytes()
        {
            byte[] all = IncomingDataStream.ToArray();
            int index = FindSequence(all, TerminatorBytes);

            if (index > -1)
            {
                // trim άμα χρειαστεί
                byte[] trimmed = new byte[index];
                Array.Copy(all, trimmed, index);
                return trimmed;
            }

            return all;
        }


        public void BuildIncomingMessage(int bytesRead)
        {
            // Text is decoded with code page 1252, using only the first bytesRead bytes of Buffer.
            IncomingMessage.Append(Encoding.GetEncoding(1252).GetString(Buffer, 0, bytesRead));
        }

        /// <summary>
        /// On the first chunk, takes the first 100 bytes of Buffer as the header whatever bytesRead
        /// is, so that chunk is assumed to hold the whole header. The header is decoded as code
        /// page 1252 and trimmed of NUL, CR and LF padding. A header that is not an afm header is
        /// searched for TOTAL_SIZE. A number that fails to parse, such as one beyond int range,
        /// leaves totalBytes at 0.
        /// </summary>
        public void BuildIncomingMessageFile(int bytesRead)
        {
            if (firstBytes)
            {
                firstBytes = false;
                byte[] headerBytes = new byte[HEADER_SIZE];
                System.Buffer.BlockCopy(Buffer, 0, headerBytes, 0, HEADER_SIZE);
                string msg = Encoding.GetEncoding(1252).GetString(headerBytes).Trim('\0', '\r', '\n');
                if (!msg.StartsWith("afm"))
                {
                
                    Match match = Regex.Match(msg, @"TOTAL_SIZE:\s*(\d+)");

                    if (match.Success)
                    {
                        try
                        {
                            totalBytes = int.Parse(match.Groups[1].Value);
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    afm = true;
                    // The afm header is split on single spaces and needs at least five tokens.
                    // Tokens 1 to 4 go into static fields of Afm, which are shared by every
                    // connection.
                    string[] afm1 = msg.Replace("<END>", "").Split(" ");
                    Afm._userName = afm1[1];
                    Afm._password = afm1[2];
                    Afm._afm = afm1[3];
                    Afm._userAfm = afm1[4];
                }
            }

            // Every chunk, the first included, is appended whole, so the stream length counts the
            // header bytes as well as the data.
            IncomingDataStream.Write(Buffer, 0, bytesRead);
        }

        public bool MessageReceived()
        {
            return IncomingMessage.ToString().IndexOf(MessageTerminator) > -1;
        }

        /// <summary>
        /// Complete once the stream holds at least totalBytes. When no size was parsed, for example
        /// after an afm header, it never reports completion.
        /// </summary>
        public bool MessageReceivedFile()
        {
            if (totalBytes > 0)
            {
                if (!(IncomingDataStream.Length < totalBytes))
                {
                    return true;
                }
            }

            return false;
        }

        public void ClearIncomingMessage()
        {
            IncomingMessage.Clear();
        }

        public int IncomingMessageLength()
        {
            return IncomingMessage.Length;
        }

        public void Close()
        {
            try
            {
                Socket.Shutdown(SocketShutdown.Both);
                Socket.Close();
            }
            catch (Exception) // the socket was already closed, so we just want to suppress the exception here
            {
                Console.WriteLine("connection already closed");
            }
        }

        public string GetRemoteEndPoint()
        {
            return Socket.RemoteEndPoint.ToString();
        }

        /// <summary>
        /// Expects space-separated fields: company, then path|output name, then content, then a
        /// True or False flag. For "C1 C:\in\a.xml|out.xml data True&lt;END&gt;" it sets Company to
        /// C1, FileName to a.xml, OutputFilename to out.xml, Fimas to true and Content to data. A
        /// message with fewer than two fields makes lines[1] throw.
        /// </summary>
        public void PrintMessage()
        {
            string header = new string('=', 60);

            WriteToLog(header);
            WriteToLog("Message Received");
            WriteToLog(header);

            WriteToLog($"Read {IncomingMessageLength()} bytes from socket.");
            string loggedMessage = IncomingMessage.ToString().StartsWith("afm") ? "afm ***" : IncomingMessage.ToString();
            WriteToLog($"Message: " + loggedMessage);

            string[] lines = IncomingMessage.ToString().TrimEnd().Split(' ');


            Company = lines[0];
            string[] cont = lines[1].Split("|");
            FileName = Path.GetFileName(cont[0]);

            if (cont.Count() > 1)
            {
                OutputFilename = cont[1];
            }

            if(lines.Length > 3)
            {
                FimasText = lines[3].Replace(MessageTerminator, "");
                Fimas = FimasText == "True" ? true : false;
                
                if (IncomingMessage.ToString().StartsWith("afm"))
                {
                    afm = true;
                    string[] afm1 = IncomingMessage.ToString().Replace("<END>", "").Split(" ");
                    Afm._userName = afm1[1];
                    Afm._password = afm1[2];
                    Afm._afm = afm1[3];
                    Afm._userAfm = afm1[4];
                }
            }

            // Content is taken only when the message holds the ($@%#) marker or the second field
            // looks like a path. The marker stands for spaces inside the content, which would
            // otherwise split it into more fields.
            if (IncomingMessage.ToString().Contains("($@%#)") || lines[1].Contains("/") || lines[1].Contains(@"\"))
            {
                Content = Convert.ToString(lines[2]).Replace(MessageTerminator, "").Replace("($@%#)", " ").TrimEnd();
            }
        }

        public static void WriteToLog(string ms)
        {
            string logsPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\e-LanvaRel I.K.E.\MyData" + @"\Log\";

            VerifyDir(logsPath);

            // The date parts are not zero-padded, so day 5 of month 3 gives a name beginning 5-3-.
            // Write failures are swallowed, so logging does not interrupt callers.
            string logName = @"\" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString() + "_emsTcpServer.log";

            try
            {
                string logMessage = DateTime.Now + " \t " + ms + " \n";
                using (StreamWriter writer = new StreamWriter(logsPath + logName, true))
                {
                    writer.Write(logMessage);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void VerifyDir(string path)
        {
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                if (!dirInfo.Exists)
                    dirInfo.Create();
            }
            catch
            {

            }
        }

        /// <summary>
        /// A SocketException closes the connection; any other failure is only logged.
        /// SendReplyCallback only writes a log line when the send completes.
        /// </summary>
        public static void SendReply(ConnectedObject client, string message)
        {
            if (client == null)
            {
                WriteToLog("Unable to send reply: client null");
                return;
            }

            client.CreateOutgoingMessage(message);
            byte[] data = client.OutgoingMessageToBytes();
            try
            {
                client.Socket.BeginSend(data, 0, data.Length, SocketFlags.None, new AsyncCallback(SendReplyCallback), client);
            }
            catch (SocketException)
            {
                client.Close();
            }
            catch (Exception e)
            {
                WriteToLog(e.Message);
            }
        }

        /// <summary>
        /// Builds a fixed 100-byte header encoded with code page 1253. The text fills at most 98
        /// bytes and longer text is cut; the remaining bytes are zero and CR LF takes the last two.
        /// For "TOTAL_SIZE: 1200", bytes 0-15 hold the text, 16-97 are zero and 98-99 are CR LF.
        /// </summary>
        private static byte[] creeateHeader(string headerType)
        {
            var header = Encoding.GetEncoding(1253);
            byte[] _headerContent = header.GetBytes(headerType);

            // create a buffer for the actual header data
            byte[] fileHeader = new byte[HEADER_SIZE];
            int headerDataLength = HEADER_SIZE - CRLF_LENGTH;
            int bytesToCopy = Math.Min(_headerContent.Length, headerDataLength);

            System.Buffer.BlockCopy(_headerContent, 0, fileHeader, 0, bytesToCopy);

            // add the crlf to terminate the header
            System.Buffer.BlockCopy(header.GetBytes("\r\n"), 0, fileHeader, headerDataLength, CRLF_LENGTH);

            return fileHeader;
        }

        public static void SendFile(ConnectedObject client, byte[] fileData)
        {
            // 200 is the size of the two 100-byte headers, so TOTAL_SIZE equals the full length
            // sent. A 1000-byte file is announced as 1200, matching the 100 + 100 + 1000 bytes in
            // combinedBytes. That is the total BuildIncomingMessageFile and MessageReceivedFile
            // compare against.
            int headerLength = 200;
            int totalLength = fileData.Length + headerLength;

            byte[] header = creeateHeader($"TOTAL_SIZE: {totalLength}");
            byte[] header1 = creeateHeader($"HEADER_LENGTH: {headerLength}");

            byte[] combinedBytes = new byte[header.Length + header1.Length + fileData.Length];

            int index = 0;

            System.Buffer.BlockCopy(header, 0, combinedBytes, index, header.Length);
            index += header.Length;

            System.Buffer.BlockCopy(header1, 0, combinedBytes, index, header1.Length);
            index += header1.Length;

            System.Buffer.BlockCopy(fileData, 0, combinedBytes, index, fileData.Length);

            LogsService logsService = new LogsService();
            logsService.WriteLog("Data send to emscl\n" + Encoding.GetEncoding(1253).GetString(combinedBytes));

            try
            {
                client.Socket.BeginSend(combinedBytes, 0, combinedBytes.Length, SocketFlags.None, new AsyncCallback(SendReplyCallback), client);
            }
            catch (SocketException)
            {
                WriteToLog("Server Closed");
            }
            catch (Exception e)
            {
                WriteToLog(e.Message);
            }
        }


        private static void SendReplyCallback(IAsyncResult ar)
        {
            ConnectedObject.WriteToLog("Reply Sent");
        }
    }
}
