/*
 * Waits for a reply file and relays it to a connected client, and builds a pipe-delimited reply
 * from a raw invoice file that contains POS receipts. FimasTimer polls once per second: each
 * Elapsed run checks for the file and either reads, logs, deletes and sends it, or re-arms itself
 * until its budget runs out and sends NO_ANSWER_FIMAS. Start must be called to begin polling. Each
 * run re-arms the timer only when it must keep waiting, so runs do not overlap. GetInvoiceBytes
 * builds its output with ParsePosTransactions and ExtractValue, and its " 0 " first line is the
 * same marker ProcessTimedEventLogic treats as success.
 */
using zenroRia.Models;
using zenroRia.Models.fimas;
using System.Net.Sockets;
using System.Reflection.PortableExecutable;
using System.Text;


namespace zenroRia.Services
{
    public class FimasTimer
    {
        private System.Timers.Timer _fimasTimer;
        private ConnectedObject _client;
        private ServicesCollection _services;
        private string _filePath;
        private CompanyModel _company;
        /// <summary>
        /// Each empty tick adds 1000, so this counts milliseconds waited. Neither the constructor
        /// nor Start resets it.
        /// </summary>
        private int _ticks;
        private DateTime startime;

        public FimasTimer(ConnectedObject client, string filePath, int sec, CompanyModel comp, ServicesCollection services)
        {
            _services = services;
            _client = client;
            _filePath = filePath;
            _company = comp;
            _fimasTimer = new System.Timers.Timer(1000);
            // With AutoReset false, Elapsed fires once per Start. The handler re-arms the timer
            // itself, so a slow read never overlaps the next tick.
            _fimasTimer.AutoReset = false;
            // The lambda captures sec, the threshold that _ticks is compared against.
            _fimasTimer.Elapsed += (sender, e) => ProcessTimedEventLogic(_client, _filePath, sec);
        }

        private void ProcessTimedEventLogic(ConnectedObject client, string fileName, int sec)
        {
            if (File.Exists(fileName))
            {
                _fimasTimer.Stop();

                // Waits a second after the file appears so its writer can finish. If the read
                // below still hits an IOException, the timer is re-armed.
                Thread.Sleep(1000);

                Encoding encoding1253_1 = Encoding.GetEncoding(1253);

                string txt;
                try
                {
                    txt = File.ReadAllText(fileName, Encoding.GetEncoding(1253));
                }
                catch (IOException)
                {
                    // The file is still held by its writer; try again on the next tick.
                    _fimasTimer.Start();
                    return;
                }

                // Only the first line decides the outcome: a first line of exactly " 0 " is logged
                // as success, and anything else as an error. The whole text is logged either way.
                var st = txt.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).FirstOrDefault();

                // The reply bytes are re-encoded in code page 1253 from the decoded text, not
                // copied from the file's raw bytes.
                byte[] answerBytes = encoding1253_1.GetBytes(txt);

                if (st == " 0 ")
                {
                    _services.InvoiceService.SaveLogEvent(_company.Id, "Επιτυχής αποστολή ΦΗΜΑΣ", txt);
                }
                else
                {
                    _services.InvoiceService.SaveLogEvent(_company.Id, "Σφάλμα κατά την αποστολή παραστατικού στον ΦΗΜΑΣ", txt);
                }


                // The file is deleted before sending, and the timer stays stopped, so this
                // instance does nothing more until Start is called again.
                File.Delete(fileName);
                ConnectedObject.SendFile(client, answerBytes);
            }
            else
            {
                // Example with sec 5000: the ticks where _ticks is 0 through 4000 re-arm. The
                // sixth tick sees 5000 >= 5000 and gives up, about six seconds after Start.
                if (_ticks >= sec)
                {
                    byte[] packet1253 = Encoding.GetEncoding(1253).GetBytes("NO_ANSWER_FIMAS");
                    _services.InvoiceService.SaveLogEvent(_company.Id, "Σφάλμα κατά την αποστολή παραστατικού στον ΦΗΜΑΣ", "NO_ANSWER_FIMAS");
                    // On timeout the client receives NO_ANSWER_FIMAS encoded in code page 1253, an
                    // error entry is logged, and the timer stays stopped.
                    ConnectedObject.SendFile(client, packet1253);

                    _fimasTimer.Stop();
                }
                else
                {
                    _ticks = _ticks + 1000;
                    _fimasTimer.Start();
                }
            }
        }

        public void Start()
        {
            _fimasTimer.Start();
            startime = DateTime.Now;
        }

        public void Stop()
        {
            _fimasTimer.Stop();
        }

        /// <summary>
        /// Returns null when the file has no 0x00 byte, when fewer than two non-blank lines follow
        /// it, or on any exception. Exceptions are printed to the console, not thrown.
        /// </summary>
        public static byte[] GetInvoiceBytes(string filePath)
        {
            try
            {
                byte[] fileBytes = File.ReadAllBytes(filePath);

                // Περίπτωση 1: Όταν υπάρχει 0x00 στο αρχείο
                int startIndex = Array.IndexOf(fileBytes, (byte)0x00);
                if (startIndex != -1)
                {
                    // Bytes before the first 0x00 are dropped. The rest is decoded as UTF-8, and
                    // every NUL character is removed before the text is split.
                    byte[] invoicePart = fileBytes.Skip(startIndex).ToArray(); // Ξεκινά από το \0
                    string invoiceText = System.Text.Encoding.UTF8.GetString(invoicePart).Replace("\0", "").Trim(); // Αφαιρεί \0 και το πρώτο empty line

                    // 1. Χωρισμός σε γραμμές
                    var lines = invoiceText.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

                    if (lines.Length < 2)
                    {
                        return null; // Αν δεν υπάρχει αρκετό περιεχόμενο, επιστρέφει null
                    }

                    // The first two non-blank lines are copied unchanged, right after the " 0 "
                    // line.
                    string firstLineHex = lines[0].Trim(); // Πρώτη γραμμή
                    string lastLine = lines[1].Trim(); // Δεύτερη γραμμή

                    // 2. Δημιουργία νέου περιεχομένου
                    StringBuilder newContent = new StringBuilder();

                    // 3. Προσθήκη  0  
                    newContent.AppendLine(" 0 ");

                    // 4. Προσθήκη της πρώτης γραμμής
                    newContent.AppendLine(firstLineHex);

                    // 5. Προσθήκη της δεύτερης γραμμής
                    newContent.AppendLine(lastLine);

                    // 6. Ανάγνωση όλων των καταχωρήσεων και μετατροπή σε CSV format
                    var posTransactions = ParsePosTransactions(invoiceText);

                    foreach (var transaction in posTransactions)
                    {
                        // Records are appended without line breaks, so each one is ended only by
                        // its trailing '|'. The values 00, 01, 1, 0, 001, 0 and 0.00 are fixed,
                        // and Signature is not filled by ParsePosTransactions.
                        string csvLine = $"{transaction.Id}|{transaction.Signature}|00|01|{transaction.Amount}|{transaction.CardType}|{transaction.CardNumber}|{transaction.Tid}|1|{transaction.Packet}|{transaction.AuthCode}|{transaction.Rrn}|{transaction.DateTime}|0|001|0|0.00|";
                        if (!string.IsNullOrEmpty(csvLine))
                        {
                            newContent.Append(csvLine);
                        }
                    }

                    // 7. Επιστροφή ως bytes
                    return System.Text.Encoding.UTF8.GetBytes(newContent.ToString());
                }
                else return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Σφάλμα: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Extracts all POS transactions and converts them to CSV format.
        /// </summary>
        public static List<PosTransaction> ParsePosTransactions(string text)
        {
            var transactions = new List<PosTransaction>();

            // **Διαχωρίζουμε τις συναλλαγές χρησιμοποιώντας το "*****************************"**
            string[] transactionBlocks = text.Split(new[] { "*****************************" }, StringSplitOptions.RemoveEmptyEntries);

            // **Μετρητής ID**
            int idCounter = 1;

            // Blocks are split on a run of asterisks. Only blocks containing CARD TYPE become
            // transactions, and Id counts just those blocks from 1, so skipped blocks leave no
            // gaps.
            foreach (var block in transactionBlocks)
            {
                if (block.Contains("CARD TYPE")) // Βεβαιωνόμαστε ότι το block είναι έγκυρη συναλλαγή
                {
                    // **Δημιουργούμε έναν νέο αντικείμενο συναλλαγής για κάθε block**
                    var transaction = new PosTransaction();
                    transaction.Id = idCounter++;

                    // **Split into lines**
                    string[] lines = block.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var line in lines)
                    {
                        // The checks run in order and the first match wins. A line containing
                        // several keys, such as both TID and RRN, fills only the earlier field.
                        if (line.Contains("CARD TYPE"))
                            transaction.CardType = ExtractValue(line);
                        else if (line.Contains("CARD NUMBER"))
                            transaction.CardNumber = ExtractValue(line);
                        else if (line.Contains("TID"))
                            transaction.Tid = ExtractValue(line);
                        else if (line.Contains("RRN"))
                            transaction.Rrn = ExtractValue(line);
                        else if (line.Contains("AUTH. CODE"))
                            transaction.AuthCode = ExtractValue(line);
                        else if (line.Contains("PACKET"))
                            transaction.Packet = ExtractValue(line);
                        else if (line.Contains("DATE TIME"))
                        {
                            // 19-03-2025 09:15 -> 20250319091500 -> "yyyyMMddHHmmss"
                            string dateTime = line.Replace("DATE TIME  : ", "").Trim();
                            // The date is parsed here rather than by ExtractValue, which keeps
                            // only the text up to the next ':' and would cut "09:15" to "09".
                            DateTime parsedDate;
                            // The Replace needs exactly "DATE TIME  : " with two spaces, or the
                            // prefix stays and parsing fails. Fallback example: "19-03-25 09:15"
                            // fails the four-digit year and becomes "190325091500", keeping
                            // day-first order.
                            if (DateTime.TryParseExact(dateTime, "dd-MM-yyyy HH:mm", null, System.Globalization.DateTimeStyles.None, out parsedDate))
                            {
                                transaction.DateTime = parsedDate.ToString("yyyyMMddHHmmss");
                            }
                            else
                            {
                                //fallback: αν κάτι πάει στραβά στο parse, αφαιρούμε τα διαχωριστικά
                                transaction.DateTime = dateTime.Replace("-", "").Replace(" ", "").Replace(":", "") + "00";
                            }
                        }
                        else if (line.Contains("AMOUNT"))
                            transaction.Amount = ExtractValue(line);
                    }

                    // **Προσθήκη του δημιουργηθέντος transaction στη λίστα**
                    transactions.Add(transaction);
                }
            }

            return transactions;
        }

        /// <summary>
        /// Extracts the value from a key-value pair line.
        /// </summary>
        private static string ExtractValue(string line)
        {
            // Splits on every ':' and keeps the second piece: "AMOUNT : 12.50" gives "12.50", a
            // line with no ':' gives "", and "X : a:b" gives "a".
            var parts = line.Split(':');
            return parts.Length > 1 ? parts[1].Trim() : "";
        }

    }
}
