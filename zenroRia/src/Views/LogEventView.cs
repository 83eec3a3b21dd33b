/*
 * Shows one logged event in a read-only style viewer, chosen from the event's details text or,
 * when that is blank, its WhatEvent text. On load, SetColors picks a rendering: text containing
 * "xml" is reindented and colored as XML, text that parses as JSON is indented and colored, and
 * anything else is shown as is. Plain text that looks like a myDATA-style semicolon CSV is then
 * turned into ASCII tables through the checkbox handler. A search box highlights every match in
 * yellow, also trying a Greeklish-to-Greek transliteration. Enter steps through the sorted match
 * list, marking the current match in red.
 */
using zenroRia.Models;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace zenroRia.Views
{
    public partial class LogEventView : Form
    {
        /// <summary>
        /// Static, so it is shared by every LogEventView and holds the event passed to the most
        /// recently constructed one. ToMultiTableAscii and SetColors read it, so a view must be
        /// constructed before either runs.
        /// </summary>
        private static LogEventModel _logEvent;

        /// <summary>
        /// Win32 edit-control message that scrolls the caret into view; txtSearch_KeyDown sends it
        /// after selecting a match.
        /// </summary>
        private const int EM_SCROLLCARET = 0x00B7;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        private bool myFeatureEnabled = false;
        /// <summary>
        /// Start offsets of the current search matches, sorted ascending after each search so that
        /// Enter walks them in document order.
        /// </summary>
        private List<int> searchIndices = new List<int>();
        /// <summary>
        /// Position in searchIndices of the match shown in red, or -1 when Enter has not yet
        /// selected one since the last search.
        /// </summary>
        private int currentSearchIndex = -1;
        /// <summary>
        /// Its Length is used to select each match; this works for both the typed term and its
        /// Greek form because the transliteration keeps the length.
        /// </summary>
        private string lastSearchTerm = "";
        public LogEventView(LogEventModel logEvent)
        {
            InitializeComponent();

            _logEvent = logEvent;

            // Right-click menu for the viewer: copy the selection, copy everything, or select all.
            var contextMenu = new ContextMenuStrip();

            var copySelectedItem = new ToolStripMenuItem("Αντιγραφή επιλεγμένου");
            copySelectedItem.Click += (sender, e) =>
            {
                // Clipboard.SetText throws on an empty string, so copying is skipped when nothing
                // is selected.
                if (!string.IsNullOrEmpty(logEventRichTextBox.SelectedText))
                {
                    Clipboard.SetText(logEventRichTextBox.SelectedText);
                }
            };

            var copyAllItem = new ToolStripMenuItem("Αντιγραφή όλων");

            copyAllItem.Click += (sender, e) =>
            {
                // The same empty-text guard applies when copying all of the box text.
                if (!string.IsNullOrEmpty(logEventRichTextBox.Text))
                {
                    Clipboard.SetText(logEventRichTextBox.Text);
                }
            };

            var selectAllItem = new ToolStripMenuItem("Eπιλογή όλων");
            selectAllItem.Click += (sender, e) =>
            {
                logEventRichTextBox.SelectAll();
            };

            contextMenu.Items.Add(copySelectedItem);
            contextMenu.Items.Add(copyAllItem);
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.Add(selectAllItem);

            logEventRichTextBox.ContextMenuStrip = contextMenu;
        }

        /// <summary>
        /// Clears all earlier highlighting, then marks every occurrence of the term, and of its
        /// Greek form when different, in yellow. It records the start offsets for Enter navigation
        /// and writes the match count to label1.
        /// </summary>
        public void HighlightAndSearch(RichTextBox rtb, string searchText)
        {
            int count = 0;
            // Resets the whole text to the box background and black text. Any JSON or XML coloring
            // is therefore lost once a search runs; button1 restores it through SetColors.
            rtb.SelectAll();
            rtb.SelectionBackColor = rtb.BackColor;
            rtb.SelectionColor = System.Drawing.Color.Black;

            // Whitespace and one-character terms clear the match list and stop here. label1 is not
            // updated on this path, so textBox1_TextChanged sets it to zero beforehand.
            if (string.IsNullOrWhiteSpace(searchText) || searchText.Length < 2)
            {
                searchIndices.Clear();
                currentSearchIndex = -1;
                return;
            }

            searchIndices.Clear();
            currentSearchIndex = -1;
            lastSearchTerm = searchText;

            List<string> termsToSearch = new List<string>();
            termsToSearch.Add(searchText); // Το αρχικό κείμενο

            // 2. Μετατροπή Greeklish -> Ελληνικά
            string convertedTerm = ConvertGreeklishToGreek(searchText);
            // ConvertGreeklishToGreek maps characters one to one. For example "kalh" becomes
            // "καλη", and a term with no mapped letters, such as "123", comes back unchanged and
            // is searched only once.
            if (convertedTerm != searchText)
            {
                termsToSearch.Add(convertedTerm);
            }

            // With RichTextBoxFinds.None the search ignores case. Each loop resumes just past the
            // previous hit, so overlapping occurrences of the same term are not reported.
            foreach (var term in termsToSearch)
            {
                int startIndex = 0;
                int index;

                // Εκτέλεση αναζήτησης χωρίς να φτιάχνουμε Regex (ο built-in κινητήρας της Find είναι ο πιο γρήγορος)
                while ((index = rtb.Find(term, startIndex, RichTextBoxFinds.None)) != -1)
                {
                    // Prevents a start position from being recorded and counted twice across the
                    // two terms.
                    if (!searchIndices.Contains(index))
                    {
                        searchIndices.Add(index);

                        rtb.Select(index, term.Length);
                        rtb.SelectionBackColor = System.Drawing.Color.Yellow;
                        count++;
                    }

                    startIndex = index + term.Length;
                }
            }

            // Ενημέρωση UI με το πλήθος
            label1.Text = $"Βρέθηκαν {count} αποτελέσματα.";

            // Hits from the typed term and from the Greek term arrive in two separate runs, so
            // sorting merges them into document order for Enter.
            searchIndices.Sort();
            return;
        }
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter cycles through the matches. With 3 matches, the index goes -1→0→1→2 and then
            // wraps back to 0.
            if (e.KeyCode == Keys.Enter)
            {

                if (searchIndices == null || searchIndices.Count == 0)
                {
                    return;
                }
                // Repaints the previously current match in the normal yellow highlight before
                // moving on to the next one.
                if (currentSearchIndex != -1)
                {
                    logEventRichTextBox.Select(searchIndices[currentSearchIndex], lastSearchTerm.Length);
                    logEventRichTextBox.SelectionBackColor = System.Drawing.Color.Yellow;
                    logEventRichTextBox.SelectionColor = System.Drawing.Color.Black;
                }

                currentSearchIndex++;
                if (currentSearchIndex >= searchIndices.Count)
                {
                    currentSearchIndex = 0;
                }

                int indexToSelect = searchIndices[currentSearchIndex];

                logEventRichTextBox.Select(indexToSelect, lastSearchTerm.Length);
                logEventRichTextBox.SelectionBackColor = System.Drawing.Color.Red;
                logEventRichTextBox.SelectionColor = System.Drawing.Color.White;

                // The box needs focus for EM_SCROLLCARET to bring the new selection into view.
                // Focus is then handed back to txtSearch so the next Enter reaches this handler
                // again.
                logEventRichTextBox.Focus();

                SendMessage(logEventRichTextBox.Handle, EM_SCROLLCARET, IntPtr.Zero, IntPtr.Zero);

                this.ActiveControl = txtSearch;

                // Stops the Enter key from being processed any further once it has been used for
                // navigation.
                e.SuppressKeyPress = true;
            }
        }

        private const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// Rebuilds the box content as one ASCII table per record type, chosen from the second
        /// field of each line. Header sets for types 1 and 4 depend on the static event's WhatEvent
        /// text.
        /// </summary>
        public static void ToMultiTableAscii(RichTextBox richTextBox, string csvContent, char delimiter = ';')
        {
            // A monospaced font is needed so the padded cells and the dashed borders line up in
            // columns.
            richTextBox.Font = new Font("Consolas", 9, FontStyle.Regular);
            richTextBox.WordWrap = false; // Απενεργοποίηση αναδίπλωσης για να διατηρηθεί ο πίνακας
            richTextBox.Clear();
            richTextBox.SuspendLayout();

            // Splitting on each of CR and LF while dropping empty entries keeps CRLF line endings
            // from producing blank rows.
            var lines = csvContent.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0)
            {
                richTextBox.Text = "No data to display.";
                richTextBox.ResumeLayout();
                return;
            }

            List<string[]> type0 = new List<string[]>();
            List<string[]> type1 = new List<string[]>();
            List<string[]> type2 = new List<string[]>();
            List<string[]> type4 = new List<string[]>();
            List<string[]> type9 = new List<string[]>();

            foreach (var line in lines)
            {
                var cols = line.Split(delimiter);
                // Lines with fewer than two fields are skipped. Type codes other than 0, 1, 2, 4
                // and 9 fall through the switch and are not shown.
                if (cols.Length < 2) continue;

                switch (cols[1].Trim())
                {
                    case "0": type0.Add(cols); break;
                    case "1": type1.Add(cols); break;
                    case "2": type2.Add(cols); break;
                    case "4": type4.Add(cols); break;
                    case "9": type9.Add(cols); break;
                }
            }

            // 1. Type 0 Columns (Κωδικοποίηση 77 - 5 στήλες)
            string[] type0Headers = { "0 A/A", "1 ΤΥΠΟΣ", "2 ΕΤΑΙΡΙΑ", "3 ΕΚΔΟΣΗ", "4 ΤΥΠΟΣ ΑΡΧΕΙΟΥ" };

            // 2. Type 1 Columns (Κωδικοποίηση 77)
            string[] type1Headers;
            // Events whose WhatEvent contains "Απάντηση" get the 20-column type 1 layout; all
            // others get the 72-column layout. The header count decides how many fields of each
            // row are printed.
            if (_logEvent.WhatEvent.Contains("Απάντηση"))
            {
                type1Headers = new string[] {"0 A/A", "1 ΤΥΠΟΣ", "2 ΣΥΣΤΗΜΑ", "3 ΗΜΕΡΑ", "4 ΚΙΝΗΣΗ", "5 ΠΑΡΑΣΤΑΤΙΚΟ", "6 ΚΑΤΑΧ", "7 ΗΜΕΡΟΜΗΝΙΑ", "8 ΩΡΑ", "9 ΚΑΤΑΣΤΑΣΗ", "10 MARK", "11 UID", "12 URL", "13 ΜΗΝΥΜΑ", "14 AA ΤΡΟΠΟΣ ΠΛΗΡΩΜΗΣ", "15 TRANSACTION ID", "16 ID ΣΥΝΑΛΛΑΓΗΣ", "17 PROCESS ID", "18 AUTHENTICATION CODE", "19 EXTERNAL SYSTEM ID" };
            }
            else
            {
                type1Headers = new string[] { "0 A/A", "1 ΤΥΠΟΣ","2 ΑΦΜ ΕΚΔΟΤΗ","3 ΥΠΟΚΑΤΑΣΤΗΜΑ ΕΚΔΟΤΗ","4 ΣΥΣΤΗΜΑ","5 ΗΜΕΡΟΜΗΝΙΑ","6 ΚΙΝΗΣΗ","7 ΠΑΡΑΣΤΑΤΙΚΟ","8 ΚΑΤΑΧ","9 ΗΜΕΡΟΜΗΝΙΑ ΛΗΨΗΣ (YYYYMMDD)","10 ΩΡΑ ΛΗΨΗΣ (HHMMSS)","11 ΤΥΠΟΣ ΠΑΡΑΣΤΑΤΙΚΟΥ (InvoiceType)","12 ΣΕΙΡΑ","13 ΑΡ. ΠΑΡΑΣΤΑΤΙΚΟΥ","14 ΑΥΤΟΤΙΜΟΛΟΓΗΣΗ (0/1)","15 ΣΥΣΧΕΤΙΣΗ (0/1)","16 ΕΞΟΔΟ (1/2)","17 ΑΦΜ ΠΕΛΑΤΗ/ΛΗΠΤΗ","18 empty","19 ΥΠΟΚΑΤΑΣΤΗΜΑ ΠΕΛΑΤΗ","20 ΤΡΟΠΟΣ ΠΛΗΡΩΜΗΣ","21 ΚΩΔΙΚΟΣ ΠΕΛΑΤΗ","22 ΕΠΩΝΥΜΙΑ ΠΕΛΑΤΗ","23 ΠΟΛΗ ΠΕΛΑΤΗ","24 ΟΔΟΣ ΠΕΛΑΤΗ","25 ΑΡΙΘΜΟΣ ΠΕΛΑΤΗ","26 Τ.Κ. ΠΕΛΑΤΗ","27 ΕΠΩΝΥΜΙΑ ΕΚΔΟΤΗ","28 ΠΟΛΗ ΕΚΔΟΤΗ","29 ΟΔΟΣ ΕΚΔΟΤΗ","30 ΑΡΙΘΜΟΣ ΕΚΔΟΤΗ","31 Τ.Κ. ΕΚΔΟΤΗ","32 ΣΥΣΤΗΜΑ CRL","33 ΗΜ/ΝΙΑ CRL","34 ΚΙΝΗΣΗ CRL","35 ΠΑΡΑΣΤ CRL","36 ΚΑΤΑΧ CRL","37 ΕΝΔΕΙΞΗ ΣΥΝΑΛΛΑΓΗΣ ΕΞΩΤΕΡΙΚΟΥ","38 ΜΑΡΚ","39 ΜΕΘΟΔΟΣ ΣΥΝΑΛΛΑΓΗΣ (TransactionMode)","40 ΕΞΟΔΟ ΤΡΙΤΩΝ","41 ΑΝΑΣΤΟΛΗ ΚΑΤΑΒΟΛΗΣ ΦΠΑ","42 ΕΚΚΑΘΑΡΙΣΗ ΠΑΡΑΣΤΑΤΙΚΟΥ","43 ΤΥΠΟΣ ΤΡΟΠΟΠΟΙΗΣΗΣ (VariationType)","44 ΕΝΔΕΙΞΗ ΠΑΡΟΧΟΥ (0/1)","45 ΣΚΟΠΟΣ ΔΙΑΚΙΝΗΣΗΣ","46 ΤΥΠΟΣ ΔΗΜΟΣΙΕΥΣΗΣ","47 ΑΝΑΘΕΤΟΥΣΑ Αρχή (Public)","48 ΑΔΑΜ / Contract ID","49 ΠΡΟΫΠΟΛΟΓΙΣΜΟΣ (BudgetType)","50 BUDGET ID","51 EMAIL ΑΝΤΙΣΥΜΒΑΛΛΟΜΕΝΟΥ","52 ΚΩΔΙΚΟΣ CPV", "53 ΕΠΑΡΑΣΤΑΤΙΚΟ ΚΑΥΣΙΜΩΝ","54 ΕΙΔΙΚΗ ΚΑΤΗΓΟΡΙΑ ΠΑΡΑΣΤΑΤΙΚΟΥ","55 ΕΝΔΕΙΞΗ ΔΕΛΤΙΟΥ ΑΠΟΣΤΟΛΗΣ","56 ΤΙΤΛΟΣ ΑΛΛΟΥ ΣΚΟΠΟΥ","57 ΗΜΕΡΟΜΗΝΙΑ ΑΠΟΣΤΟΛΗΣ","58 ΩΡΑ ΑΠΟΣΤΟΛΗΣ","59 ΑΡΙΘΜΟΣ ΚΥΚΛΟΦΟΡΙΑΣ","60 ΠΟΛΗ ΦΟΡΤΩΣΗΣ","61 ΟΔΟΣ ΦΟΡΤΩΣΗΣ","62 ΑΡΙΘΜΟΣ ΦΟΡΤΩΣΗΣ","63 Τ.Κ. ΦΟΡΤΩΣΗΣ","64 ΠΟΛΗ ΠΑΡΑΔΟΣΗΣ","65 ΟΔΟΣ ΠΑΡΑΔΟΣΗΣ","66 ΑΡΙΘΜΟΣ ΠΑΡΑΔΟΣΗΣ","67 Τ.Κ. ΠΑΡΑΔΟΣΗΣ","68 ΥΠΟΚΑΤΑΣΤΗΜΑ ΑΠΟΣΤΟΛΗΣ","69 ΥΠΟΚΑΤΑΣΤΗΜΑ ΠΑΡΑΔΟΣΗΣ","70 ΑΔΥΝΑΜΙΑ ΔΙΑΒΙΒΑΣΗΣ","71 ΣΥΣΧΕΤΙΖΟΜΕΝΟ ΜΑΡΚ" };
            }
            // 3. Type 2 Columns (Κωδικοποίηση 77 - 28 στήλες)
            string[] type2Headers = { "0 A/A", "1 ΤΥΠΟΣ","2 ΚΑΤΗΓΟΡΙΑ ΦΠΑ","3 ΚΑΘΑΡΗ ΑΞΙΑ","4 ΠΟΣΟ ΦΠΑ","5 ΚΑΤΗΓΟΡΙΑ ΑΠΑΛΛΑΓΗΣ ΦΠΑ","6 ΠΟΣΟ ΠΑΡΑΚΡΑΤΗΣΗΣ","7 ΚΑΤΗΓΟΡΙΑ % ΠΑΡΑΚΡΑΤΗΣΗΣ","8 ΠΟΣΟ ΧΑΡΤΟΣΗΜΟΥ","9 ΚΑΤΗΓΟΡΙΑ % ΧΑΡΤΟΣΗΜΟΥ","10 ΠΟΣΟ ΤΕΛΩΝ","11 ΚΑΤΗΓΟΡΙΑ % ΤΕΛΩΝ","12 ΠΟΣΟ ΛΟΙΠΩΝ ΦΟΡΩΝ","13 ΚΑΤΗΓΟΡΙΑ % ΛΟΙΠΩΝ ΦΟΡΩΝ","14 ΠΟΣΟ ΚΡΑΤΗΣΕΩΝ","15 ΚΑΤΗΓΟΡΙΑ ΧΑΡΑΚΤ.","16 ΤΥΠΟΣ ΧΑΡΑΚΤ. Ε3","17 ΚΑΤΗΓΟΡΙΑ ΦΠΑ (myDATA)","18 ΑΡΙΘΜΟΣ ΓΡΑΜΜΗΣ","19 ΤΥΠΟΣ ΕΠΙΣΗΜΑΝΣΗΣ","20 ΠΡΟΣΗΜΟ","21 ΠΟΣΟΤΗΤΑ","22 ΠΕΡΙΓΡΑΦΉ","23 ΠΟΣΟΣΤΟ ΦΠΑ","24 ΜΟΝΑΔΑ ΜΕΤΡΗΣΗΣ","25 ΚΩΔΙΚΟΣ ΕΙΔΟΥΣ","26 ΕΞΑΙΡΕΣΗ ΦΠΑ 195","27 ΚΩΔΙΚΟΣ TARIC" };

            // 4. Type 4 Columns (Κωδικοποίηση 77)
            string[] type4Headers;
            // The same test picks a 24-column type 4 layout for "Απάντηση" events and a 22-column
            // layout for all others.
            if (_logEvent.WhatEvent.Contains("Απάντηση"))
            {
                type4Headers = new string[] { "0 A/A", "1 ΤΥΠΟΣ", "2 A/A (ΠΛΗΡΩΜΗΣ)", "3 ΤΡ. ΠΛΗΡΩΜΗΣ", "4 ΑΞΙΑ", "5 NSP CODE", "6 TERMINAL ID", "7 API KEY (v. terminal id για Viva)", "8 POS", "9 ΕΠΙΣΤΡΟΦΗ ΜΕΤΡΗΤΩΝ", "10 ΤΥΠΟΣ ΣΥΝΑΛΛΑΓΗΣ", "11 ΙΔΙΟΤΗΤΑ ΣΥΝΑΛΛΑΓΗΣ", "12 ΔΟΣΕΙΣ", "13 ΛΗΞΗ ΠΡΟΦΟΡΤΙΣΗΣ", "14 ID ΑΡΧ. ΣΥΝΑΛΛΑΓΗΣ", "15 TRANSACTION ID", "16 ID ΣΥΝΑΛΛΑΓΗΣ", "17 ID ΕΠΙΣΤΡΟΦΗΣ", "18 ΙΔΙΟΤΗΤΑ ΑΠΟΔΕΚΤΗ", "19 IP ΤΕΡΜΑΤΙΚΟΥ", "20 PORT ΤΕΡΜΑΤΙΚΟΥ", "21 IP ΥΠΗΡΕΣΙΑΣ", "22 PORT ΥΠΗΡΕΣΙΑΣ", "23 IRIS" };
            }
            else
            {
                type4Headers = new string[] { "0 A/A", "1 ΤΥΠΟΣ", "2 A/A (ΠΛΗΡΩΜΗΣ)", "3 ΤΡ. ΠΛΗΡΩΜΗΣ", "4 ΑΞΙΑ", "5 NSP CODE", "6 TERMINAL ID", "7 API KEY (v. terminal id για Viva)", "8 POS", "9 ΕΠΙΣΤΡΟΦΗ ΜΕΤΡΗΤΩΝ", "10 ΤΥΠΟΣ ΣΥΝΑΛΛΑΓΗΣ", "11 ΙΔΙΟΤΗΤΑ ΣΥΝΑΛΛΑΓΗΣ", "12 ΔΟΣΕΙΣ", "13 ΛΗΞΗ ΠΡΟΦΟΡΤΙΣΗΣ", "14 ID ΑΡΧ. ΣΥΝΑΛΛΑΓΗΣ", "15 ID ΕΠΙΣΤΡΟΦΗΣ", "16 ΙΔΙΟΤΗΤΑ ΑΠΟΔΕΚΤΗ", "17 IP ΤΕΡΜΑΤΙΚΟΥ", "18 PORT ΤΕΡΜΑΤΙΚΟΥ", "19 IP ΥΠΗΡΕΣΙΑΣ", "20 PORT ΥΠΗΡΕΣΙΑΣ", "21 IRIS" };
            }
            // 5. Type 9 Columns (Κωδικοποίηση 77 - 2 στήλες)
            string[] type9Headers = { "0 A/A", "1 ΤΥΠΟΣ" };

            // Tables are appended in a fixed type order, whatever order the lines had. A type with
            // no rows adds nothing.
            AppendTableToRichTextBox(richTextBox, "CSV HEADER (Type 0)", type0, type0Headers);
            AppendTableToRichTextBox(richTextBox, "INVOICE HEADERS (Type 1)", type1, type1Headers);
            AppendTableToRichTextBox(richTextBox, "INVOICE DETAILS (Type 2)", type2, type2Headers);
            AppendTableToRichTextBox(richTextBox, "PAYMENT METHODS (Type 4)", type4, type4Headers);
            AppendTableToRichTextBox(richTextBox, "CSV FOOTER (Type 9)", type9, type9Headers);

            richTextBox.ResumeLayout();
        }

        /// <summary>
        /// Writes a colored title, then a bordered header row and one bordered row per record.
        /// Every column is sized to its longest header or cell.
        /// </summary>
        private static void AppendTableToRichTextBox(RichTextBox rtb, string title, List<string[]> data, string[] customHeaders)
        {
            // An empty group writes nothing, not even its title.
            if (data.Count == 0) return;

            // Προσθήκη τίτλου πίνακα
            int start = rtb.TextLength;
            rtb.AppendText(title + "\n");
            // Styles only the title text just appended, then collapses the selection.
            rtb.Select(start, title.Length);
            rtb.SelectionColor = System.Drawing.Color.SeaGreen;
            rtb.SelectionFont = new Font("Consolas", 10, FontStyle.Bold);
            rtb.SelectionLength = 0;

            int numColumns = customHeaders.Length;
            int[] columnWidths = new int[numColumns];

            // Υπολογισμός πλάτους για κάθε στήλη βάσει των Κωδικοποιήσεων
            for (int i = 0; i < numColumns; i++)
            {
                // Width is the longest of the header and the cells plus 2. For example, header "1
                // ΤΥΠΟΣ" (7 chars) with cells "1" gives a width of 9.
                int maxWidth = customHeaders[i].Length;
                foreach (var row in data)
                {
                    if (i < row.Length)
                    {
                        maxWidth = Math.Max(maxWidth, row[i].Length);
                    }
                }
                columnWidths[i] = maxWidth + 2; // Padding
            }

            // Κατασκευή γραμμών (Border)
            var appendBorderLine = new Action(() =>
            {
                var sb = new System.Text.StringBuilder("+");
                for (int i = 0; i < numColumns; i++)
                {
                    // Each column adds as many dashes as its width. Widths 9 and 11 give
                    // "+---------+-----------+".
                    sb.Append(new string('-', columnWidths[i]) + "+");
                }
                rtb.AppendText(sb.ToString() + "\n");
            });

            appendBorderLine();

            // Εγγραφή Headers (με Κωδικοποίηση 77)
            rtb.AppendText("|");
            for (int i = 0; i < numColumns; i++)
            {
                // A leading space plus PadRight(width-1) fills exactly width characters, so the
                // "|" lands on the border's "+". With width 9, "1" becomes " 1       |".
                rtb.AppendText(" " + customHeaders[i].PadRight(columnWidths[i] - 1) + "|");
            }
            rtb.AppendText("\n");
            appendBorderLine();

            // Εγγραφή Δεδομένων
            foreach (var row in data)
            {
                rtb.AppendText("|");
                for (int i = 0; i < numColumns; i++)
                {
                    // Rows shorter than the header list get blank cells. Fields beyond the header
                    // count are not printed.
                    string cellValue = i < row.Length ? row[i] : "";
                    rtb.AppendText(" " + cellValue.PadRight(columnWidths[i] - 1) + "|");
                }
                rtb.AppendText("\n");
            }

            appendBorderLine();
            rtb.AppendText("\n"); // Διαχωρισμός μεταξύ των πινάκων
        }
        /// <summary>
        /// Reports whether the text parses with System.Text.Json. A bare value such as "42" or
        /// "true" counts as valid, while blank text and "abc" do not.
        /// </summary>
        public static bool IsValidJson(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return false;

            try
            {
                // Δοκιμάζουμε να το αναλύσουμε με το System.Text.Json
                JsonDocument.Parse(text);
                return true;
            }
            catch (JsonException)
            {
                return false; // Αν πετάξει exception, δεν είναι έγκυρο
            }
        }
        /// <summary>
        /// Colors JSON already in the box by running four regex passes over its text. Later passes
        /// overwrite earlier ones where matches overlap, so the order matters: digits inside a
        /// string colored Chocolate end up Green.
        /// </summary>
        public void FormatJson(RichTextBox rtb)
        {
            // Saves the caret and selection so they can be restored after the passes have moved
            // the selection around.
            int selStart = rtb.SelectionStart;
            int selLength = rtb.SelectionLength;

            Color selColor = System.Drawing.Color.Black;

            rtb.SelectAll();
            rtb.SelectionColor = System.Drawing.Color.Black;

            // === Ιδιότητες (`"key" :`)
            HighlightText(rtb, @"(?<="" )[^""]+(?=""\s*:)", System.Drawing.Color.Purple);

            // === Συμβολοσειρές (`"value"`)
            HighlightText(rtb, @"(?<=:\s*)"".*?""", System.Drawing.Color.Chocolate);

            // === Αριθμοί (`123`)
            HighlightText(rtb, @"\b\d+(?:\.\d+)?\b", System.Drawing.Color.Green);

            // === Ευρήσεις (`true`, `false`, `null`)
            HighlightText(rtb, @"\b(true|false|null)\b", System.Drawing.Color.Blue);

            // === Αποκατάσταση Επιλογής
            rtb.Select(selStart, selLength);
            // selColor is always black, so the restored selection is painted black.
            rtb.SelectionColor = selColor;
        }

        /// <summary>
        /// Regex offsets in rtb.Text are used directly as RichTextBox positions for Select.
        /// </summary>
        private void HighlightText(RichTextBox rtb, string pattern, Color color)
        {
            foreach (Match match in Regex.Matches(rtb.Text, pattern))
            {
                rtb.Select(match.Index, match.Length);
                rtb.SelectionColor = color;
            }
        }
        /// <summary>
        /// Reindents the XML through XDocument and colors it. If parsing fails, the raw text is
        /// shown uncolored and the parser's message is displayed.
        /// </summary>
        public void ProcessAndColorXml(RichTextBox rtb, string rawXml)
        {
            try
            {
                XDocument doc = XDocument.Parse(rawXml);

                rtb.Text = doc.ToString();

                ApplyXmlColors(rtb);
            }
            catch (Exception ex)
            {
                rtb.Text = rawXml;
                MessageBox.Show("Σφάλμα XML: " + ex.Message);
            }
        }
        /// <summary>
        /// Recolors the box text: tags not starting with "&lt;!" in blue, words directly before "="
        /// in Firebrick, and quoted values after "=" in Chocolate.
        /// </summary>
        private void ApplyXmlColors(RichTextBox rtb)
        {

            int selStart = rtb.SelectionStart;
            int selLength = rtb.SelectionLength;

            rtb.SelectAll();
            rtb.SelectionColor = System.Drawing.Color.Black;

            HighlightByRegex(rtb, @"<[^>!]+>", System.Drawing.Color.Blue);

            HighlightByRegex(rtb, @"\b\w+(?=\=)", System.Drawing.Color.Firebrick);

            HighlightByRegex(rtb, @"(?<==)""[^""]+""", System.Drawing.Color.Chocolate);

            HighlightByRegex(rtb, @"", System.Drawing.Color.Green);

            // Puts back the selection saved on entry.
            rtb.Select(selStart, selLength);
            rtb.SelectionColor = System.Drawing.Color.Black;
        }

        private void HighlightByRegex(RichTextBox rtb, string pattern, Color color)
        {
            foreach (Match match in Regex.Matches(rtb.Text, pattern))
            {
                rtb.Select(match.Index, match.Length);
                rtb.SelectionColor = color;
            }
        }

        /// <summary>
        /// Adds one grid row for each semicolon line whose second field is "1", copying its first
        /// 20 fields into cells 0–19. The grid needs at least 20 columns and each such line at
        /// least 20 fields.
        /// </summary>
        public void LoadSpecialCsvToGrid(string csvContent, DataGridView grid)
        {
            // Διάσπαση σε γραμμές
            var lines = csvContent.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
            {
                var cols = line.Split(';');
                if (cols.Length > 1 && cols[1].Trim() == "1")
                {
                    int rowIndex = grid.Rows.Add();
                    grid.Rows[rowIndex].Cells[0].Value = cols[0]; // Column A
                    grid.Rows[rowIndex].Cells[1].Value = cols[1]; // Column B
                    grid.Rows[rowIndex].Cells[2].Value = cols[2]; // Column C
                    grid.Rows[rowIndex].Cells[3].Value = cols[3]; // Column D
                    grid.Rows[rowIndex].Cells[4].Value = cols[4]; // Column E
                    grid.Rows[rowIndex].Cells[5].Value = cols[5]; // Column F
                    grid.Rows[rowIndex].Cells[6].Value = cols[6]; // Column G
                    grid.Rows[rowIndex].Cells[7].Value = cols[7]; // Column H
                    grid.Rows[rowIndex].Cells[8].Value = cols[8]; // Column I
                    grid.Rows[rowIndex].Cells[9].Value = cols[9]; // Column J
                    grid.Rows[rowIndex].Cells[10].Value = cols[10]; // Column K
                    grid.Rows[rowIndex].Cells[11].Value = cols[11]; // Column L
                    grid.Rows[rowIndex].Cells[12].Value = cols[12]; // Column M
                    grid.Rows[rowIndex].Cells[13].Value = cols[13]; // Column N
                    grid.Rows[rowIndex].Cells[14].Value = cols[14]; // Column O
                    grid.Rows[rowIndex].Cells[15].Value = cols[15]; // Column P
                    grid.Rows[rowIndex].Cells[16].Value = cols[16]; // Column Q
                    grid.Rows[rowIndex].Cells[17].Value = cols[17]; // Column R
                    grid.Rows[rowIndex].Cells[18].Value = cols[18]; // Column S
                    grid.Rows[rowIndex].Cells[19].Value = cols[19]; // Column T
                }
            }
        }
        /// <summary>
        /// Looks only at the first non-empty line, which must contain the delimiter and begin with
        /// "1;0". For example, "1;0;x" passes, while "0;1;x" and text without ";" fail.
        /// </summary>
        public static bool IsCsvString(string content, char delimiter = ';')
        {
            if (string.IsNullOrWhiteSpace(content)) return false;

            // Παίρνουμε τη μία και μοναδική γραμμή (ή την πρώτη αν υπάρχουν περισσότερες)
            var lines = content.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0) return false;

            string firstLine = lines[0];

            // Έλεγχος 1: Περιέχει ποσότητα διαχωριστικού;
            bool hasDelimiters = firstLine.Contains(delimiter.ToString());

            // Έλεγχος 2: Ξεκινάει με τα γνωστά patterns της myDATA;
            bool startsWithMyData = firstLine.StartsWith("1" + delimiter + "0");

            return hasDelimiters && startsWithMyData;
        }
        /// <summary>
        /// Reloads the event text into the box and applies the rendering that fits it. button1
        /// calls it again to undo search highlighting.
        /// </summary>
        public void SetColors()
        {
            // Επιλογή απο database εάν το EventDetails είναι κενό βάλε τα WhatEvent αλλιώς βάλε τα EventDetails
            logEventRichTextBox.Text = string.IsNullOrWhiteSpace(_logEvent.EventDetails) ? _logEvent.WhatEvent : _logEvent.EventDetails;
            //Επιλογή απο κείμενο συμβάντος
            string _text = string.IsNullOrWhiteSpace(_logEvent.EventDetails) ? _logEvent.WhatEvent : _logEvent.EventDetails;

            // The test is a case-sensitive substring match, so any text containing "xml", such as
            // "<?xml", takes the XML path.
            if (_text.Contains("xml"))
            {
                // Passes the text with every CRLF and lone CR turned into LF.
                ProcessAndColorXml(logEventRichTextBox, _text.Replace("\r\n", "\n").Replace("\r", "\n"));
                checkBox1.Visible = false;
            }
            else
            {
                if (IsValidJson(_text))
                {
                    // Reindents the JSON with Newtonsoft before coloring it, so the regex passes
                    // work on the indented layout.
                    var formattedjson = FormatJson(_text);
                    logEventRichTextBox.Text = formattedjson;

                    FormatJson(logEventRichTextBox);
                }
                else
                {
                    logEventRichTextBox.Text = _text;
                    checkBox1.Visible = true;
                    checkBox1.Checked = false;
                }
            }
            // Setting Checked raises CheckedChanged only when the value changes. After the
            // plain-text branch's false, this true always runs the handler, which tables a
            // myDATA-style CSV or hides the box; in the other branches it fires only if the box
            // was unchecked.
            checkBox1.Checked = true; // <--- ΑΥΤΟ ΠΡΕΠΕΙ ΝΑ ΕΙΝΑΙ ΕΝΕΡΓΟ ΓΙΑ ΥΛΟΠΟΙΗΣΕΙΣ GR
            logEventRichTextBox.SelectionStart = 0;
        }
        private void LogEventView_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has stored the event, which SetColors reads.
            SetColors();
        }
        /// <summary>
        /// Returns the JSON indented by Newtonsoft, or the input unchanged when it does not parse.
        /// </summary>
        private string FormatJson(string json)
        {
            try
            {
                return JToken.Parse(json).ToString(Newtonsoft.Json.Formatting.Indented).ToString();
            }
            catch (Exception)
            {

                return json;
            }

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The source text is read again here so that unchecking restores it rather than the
            // tables now in the box.
            string _text = string.IsNullOrWhiteSpace(_logEvent.EventDetails) ? _logEvent.WhatEvent : _logEvent.EventDetails;

            // Ελέγχουμε την κατάσταση του RichTextBox
            if (checkBox1.Checked)
            {
                // Checks the box's current text, not the source. When it does not look like a
                // myDATA CSV, the checkbox is hidden instead.
                if (IsCsvString(logEventRichTextBox.Text, ';'))
                {
                    ToMultiTableAscii(logEventRichTextBox, logEventRichTextBox.Text, ';');
                }
                else
                {
                    checkBox1.Visible = false;
                }
            }
            else
            {
                logEventRichTextBox.Text = FormatJson(_text);
            }
        }
        /// <summary>
        /// Maps Latin letters to Greek one character at a time, so the result always has the
        /// input's length. Characters not in the map, including digits and accented letters, are
        /// kept as they are.
        /// </summary>
        public static string ConvertGreeklishToGreek(string input)
        {
            if (string.IsNullOrEmpty(input)) return input;

            var greeklishMap = new Dictionary<char, char>
            {
                {'a', 'α'}, {'b', 'β'}, {'g', 'γ'}, {'d', 'δ'}, {'e', 'ε'}, {'z', 'ζ'},
                {'h', 'η'}, {'u', 'θ'}, {'i', 'ι'}, {'k', 'κ'}, {'l', 'λ'}, {'m', 'μ'},
                {'n', 'ν'}, {'x', 'ξ'}, {'o', 'ο'}, {'p', 'π'}, {'r', 'ρ'}, {'s', 'σ'},
                {'t', 'τ'}, {'y', 'υ'}, {'f', 'φ'}, {'c', 'χ'}, {'v', 'ψ'}, {'w', 'ω'},
                // Κεφαλαία (προαιρετικά)
                {'A', 'Α'}, {'B', 'Β'}, {'G', 'Γ'}, {'D', 'Δ'}, {'E', 'Ε'}, {'Z', 'Ζ'},
                {'H', 'Η'}, {'U', 'Θ'}, {'I', 'Ι'}, {'K', 'Κ'}, {'L', 'Λ'}, {'M', 'Μ'},
                {'N', 'Ν'}, {'X', 'Ξ'}, {'O', 'Ο'}, {'P', 'Π'}, {'R', 'Ρ'}, {'S', 'Σ'},
                {'T', 'Τ'}, {'Y', 'Υ'}, {'F', 'Φ'}, {'C', 'Χ'}, {'V', 'Ψ'}, {'W', 'Ω'}
            };

            var result = new System.Text.StringBuilder();

            foreach (char c in input)
            {
                if (greeklishMap.ContainsKey(c))
                    result.Append(greeklishMap[c]);
                else
                    result.Append(c);
            }

            return result.ToString();
        }
        /// <summary>
        /// Clears backgrounds and resets the counter label before each search, because
        /// HighlightAndSearch leaves label1 untouched for terms shorter than 2 characters.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            logEventRichTextBox.SelectAll();
            logEventRichTextBox.SelectionBackColor = logEventRichTextBox.BackColor;
            logEventRichTextBox.DeselectAll();
            label1.Text = $"Βρέθηκαν {0} αποτελέσματα.";

            HighlightAndSearch(logEventRichTextBox, txtSearch.Text);
        }

        private void copyAll_Click(object sender, EventArgs e)
        {
            // Copies the whole box text, including any ASCII tables rendered into it.
            Clipboard.SetText(logEventRichTextBox.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged when it held text, which empties the match list.
            // SetColors then reloads and recolors the event.
            txtSearch.Text = "";
            SetColors();
        }

        private void LogEventView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F moves focus to the search box and selects its text, so typing replaces the
            // previous term.
            if (e.Control && e.KeyCode == Keys.F)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();

                e.SuppressKeyPress = true;
            }
        }

        private void logEventRichTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles the same Ctrl+F shortcut while the text box has focus.
            if (e.Control && e.KeyCode == Keys.F)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();

                e.SuppressKeyPress = true;
            }
        }
    }
}
