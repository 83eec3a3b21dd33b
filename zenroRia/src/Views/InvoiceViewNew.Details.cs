/*
 * Formats the invoice detail grid's "notvat195" values as yes/no text, saves the invoice's PDF
 * from its URL to a path the user picks and offers to open it, and disposes the form's designer
 * components. The save handler suggests a name built from the URL, adds a .pdf extension if
 * needed, awaits DownloadPdfFromUrl, and then checks that the file exists before asking.
 */
using System;
using System.Windows.Forms;
using zenroRia.Models;

namespace zenroRia.Views
{
    public partial class InvoiceViewNew : Form
    {
        private void detailDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Check if the column is "notvat195"
            if (detailDataGridView.Columns[e.ColumnIndex].Name == "notvat195" && e.Value != null)
            {
                // Only values whose text parses as a boolean are replaced; any other value keeps
                // the grid's default formatting.
                if (bool.TryParse(e.Value.ToString(), out bool result))
                {
                    e.Value = result ? "Ναι" : "Όχι";
                    // Setting FormattingApplied tells the grid that the replaced string needs no
                    // further formatting.
                    e.FormattingApplied = true;
                }
            }
        }

        private async void downloadPdfButton_Click(object sender, EventArgs e)
        {
            var fileName = saveFileDialog1.FileName;

            var url = _invoice.PdfFileUrl;

            // Example: a URL ending in "/abc123" gives the suggested name "abc123.pdf".
            string expectedFileName = System.IO.Path.GetFileName(url) + ".pdf";

            saveFileDialog1.FileName = expectedFileName;
            // Show the SaveFileDialog
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog1.FileName))
            {
                // Lowercasing first means a name such as "Invoice.PDF" is left unchanged.
                if (!saveFileDialog1.FileName.ToLower().EndsWith(".pdf"))
                {
                    // If the extension is not already .pdf, append .pdf
                    saveFileDialog1.FileName = saveFileDialog1.FileName + ".pdf";
                }

                // Download the file to the selected path
                await DownloadPdfFromUrl(url, saveFileDialog1.FileName);

            }

            if (System.IO.File.Exists(saveFileDialog1.FileName))
            {
                var dialogResult = MessageBox.Show($"Επιτυχής εξαγωγή αρχείου PDF\n\n{saveFileDialog1.FileName}\n\nΘέλετε να ανοίξετε το αρχείο;", "Αρχείο PDF", MessageBoxButtons.YesNo,MessageBoxIcon.Information);
                // UseShellExecute lets the operating system open the file with its associated
                // application.
                if (dialogResult == DialogResult.Yes)
                {
                    // Open the PDF file using its default application
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = saveFileDialog1.FileName,
                        UseShellExecute = true
                    });
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
