/*
 * Writes and restores backups of companies and invoices, either as JSON produced here or as SQL
 * handled by the BackupSQL class. Backup turns the optional year into the from/till range, fills
 * _backup through GetFromDatabase, and writes it either to an indented JSON file or to a zip
 * holding one JSON entry. Restore accepts a .json, .sql or .zip file, unpacking a zip through
 * ExtractZipAndCheckContents. A JSON file is deserialized into _backup and replayed as companies
 * and then invoices, while an SQL file goes to RestoreSQL. _backup is shared state between these
 * steps and is rebuilt or cleared on each Backup or Restore call, and Backup and
 * ExtractZipAndCheckContents report errors in message boxes instead of throwing.
 */
using zenroRia.Models;
using zenroRia.Views;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace zenroRia.Services
{
    public class BackupService
    {
        ServicesCollection _services;
        /// <summary>
        /// Holds what Backup writes and what a JSON restore replays; RestoreCompanies and
        /// RestoreInvoices both read it, so they rely on Restore having loaded it first.
        /// </summary>
        private BackupModel _backup;
        /// <summary>
        /// Date range set by Backup and read by GetFromDatabase for the per-company invoice
        /// queries, so it must be assigned before GetFromDatabase runs in the same call.
        /// </summary>
        DateTime from;
        DateTime till;

        /// <summary>
        /// Replaced with a new BackupSQL on every BackupSQL or RestoreSQL call, so it reflects the
        /// settings of the latest SQL operation.
        /// </summary>
        public BackupSQL _b;

        public BackupService(ServicesCollection services)
        {
            _services = services;
        }

        /// <summary>
        /// With companyBackup set, only the given companies are backed up for the fiscal year and
        /// the method returns early; otherwise the whole database is backed up using the connection
        /// string held by the new BackupSQL instance.
        /// </summary>
        public void BackupSQL(BackupSettingsModel settings, bool zip, List<int> companiesIds, int year, bool yearSelectbox, bool companyBackup)
        {
            _b = new BackupSQL(settings, zip);
            if (companyBackup)
            {
                _b.CreateBackupSelectedCompaniesFiscalYear(companiesIds,year, yearSelectbox);
                return;
            }

            _b.CreateBackupAll(_b._connectionString);
            
        }
        
        public void Backup(BackupSettingsModel settings, bool zip)
        {
            try
            {
                // A null Year means no date filter, so the range spans DateTime.MinValue to
                // DateTime.MaxValue; for a year Y the range is 1 January Y to 31 December Y, both
                // at midnight as built by the DateTime constructor.
                if (settings.Year != null)
                {
                    from = new DateTime((int)settings.Year, 1, 1);
                    till = new DateTime((int)settings.Year, 12, 31);
                }
                else
                {
                    from = DateTime.MinValue;
                    till = DateTime.MaxValue;
                }
                // The folder is created on demand so the FileStream or File.CreateText below can
                // open their targets; both paths are built, but only one is written, depending on
                // zip.
                if (!Directory.Exists(settings.Path)) Directory.CreateDirectory(settings.Path);
                var jsonPath = Path.Combine(settings.Path, settings.FileName + ".json");
                var zipPath = Path.Combine(settings.Path, settings.FileName + ".zip");
                // Must come after the from/till assignment above, because the per-company invoice
                // query reads those fields.
                GetFromDatabase(settings);

                if (_backup == null) return;

                // The zip branch writes a single entry named FileName.json and serializes the
                // whole model in one call, without the indented formatting used by the plain
                // branch.
                if (zip)
                {
                    using (FileStream zipPathStream = new FileStream(zipPath, FileMode.Create))
                    {
                        // leaveOpen is true, so the FileStream is closed by its own using block
                        // after the archive has been disposed and has finished writing.
                        using (ZipArchive archive = new ZipArchive(zipPathStream, ZipArchiveMode.Create, true))
                        {

                            var zipPathFileEntry = archive.CreateEntry(settings.FileName + ".json");

                            // Disposing the writer closes the entry stream before the archive
                            // itself is disposed.
                            using (StreamWriter writer = new StreamWriter(zipPathFileEntry.Open()))
                            {
                                JsonSerializer serializer = new JsonSerializer();
                                serializer.Serialize(writer, _backup);
                                writer.WriteLine(serializer);
                            }
                        }

                    }

                }

                else using (StreamWriter writer = File.CreateText(jsonPath))
                    {
                        // The plain branch writes the object by hand, emitting Companies, Invoices
                        // and LogEvents arrays in that order under one top-level object.
                        using (JsonTextWriter jsonwriter = new JsonTextWriter(writer))
                        {
                            jsonwriter.Formatting = Formatting.Indented;
                            JsonSerializer serializer = new JsonSerializer();

                            jsonwriter.WriteStartObject();
                            // Each list is walked in slices of 5000 via Skip/Take; for example,
                            // 12000 invoices give slices starting at 0, 5000 and 10000, the last
                            // holding 2000. Every item goes into the same array, so slicing does
                            // not change the output.
                            var batchSize = 5000;
                            jsonwriter.WritePropertyName("Companies");
                            jsonwriter.WriteStartArray();

                            // When a list is null, the comparison i < null is false, so the loop
                            // is skipped and an empty array is still written for that property.
                            for (int i = 0; i < _backup.Companies?.Count; i += batchSize)
                            {
                                foreach (var item in _backup.Companies.Skip(i).Take(batchSize).ToList()) serializer.Serialize(jsonwriter, item);
                            }
                            jsonwriter.WriteEndArray();

                            jsonwriter.WritePropertyName("Invoices");
                            jsonwriter.WriteStartArray();

                            for (int i = 0; i < _backup.Invoices?.Count; i += batchSize)
                            {


                                foreach (var item in _backup.Invoices.Skip(i).Take(batchSize).ToList()) serializer.Serialize(jsonwriter, item);
                            }
                            jsonwriter.WriteEndArray();

                            jsonwriter.WritePropertyName("LogEvents");
                            jsonwriter.WriteStartArray();

                            for (int i = 0; i < _backup.LogEvents?.Count; i += batchSize)
                            {
                                foreach (var item in _backup.LogEvents.Skip(i).Take(batchSize).ToList()) serializer.Serialize(jsonwriter, item);
                            }
                            jsonwriter.WriteEndArray();
                            jsonwriter.WriteEndObject();


                        }
                    }


            }
            catch (Exception ex)
            {
                // Any failure, including one inside GetFromDatabase, is shown with the full
                // exception text and not rethrown.
                MessageBox.Show(ex.ToString(), "Backup απέτυχε", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void RestoreSQL(string filename, BackupSettingsModel settings)
        {
            // The restore is carried out by RestoreBackup on a fresh BackupSQL built from settings
            // with zip disabled.
            _b = new BackupSQL(settings, false);
            _b.RestoreBackup();
        }
        /// <summary>
        /// Returns the full path of the extracted file. It returns null when the archive does not
        /// hold exactly one entry, when the entry would land outside extractDirectory, when its
        /// extension is not .sql or .json, or when an exception occurs; only the entry count and
        /// exception cases show a message.
        /// </summary>
        public string ExtractZipAndCheckContents(string zipFilePath, string extractDirectory)
        {
            string extractedFilePath = null;
            try
            {
                // Δημιουργία του φακέλου αποσυμπίεσης αν δεν υπάρχει
                if (!Directory.Exists(extractDirectory))
                {
                    Directory.CreateDirectory(extractDirectory);
                }

                // Αποσυμπίεση του ZIP
                using (FileStream fs = new FileStream(zipFilePath, FileMode.Open))
                using (ZipArchive archive = new ZipArchive(fs, ZipArchiveMode.Read))
                {
                    // Έλεγχος αν το ZIP περιέχει ακριβώς ένα αρχείο
                    if (archive.Entries.Count != 1)
                    {
                        MessageBox.Show($"Το αρχείο ZIP '{Path.GetFileName(zipFilePath)}' πρέπει να περιέχει ακριβώς ένα αρχείο. " +
                                       $"Βρέθηκαν: {archive.Entries.Count}.",
                                       "Σφάλμα",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Error);
                        return null;
                    }

                    // Επεξεργασία του μοναδικού αρχείου στο ZIP
                    var entry = archive.Entries[0];
                    // Αν το ZIP περιέχει φάκελο, FullName θα είναι relative (π.χ. "subfolder/file.json")
                    string relativePath = entry.FullName;

                    // Πλήρης διαδρομή στο φάκελο αποσυμπίεσης
                    string baseDirectory = Path.GetFullPath(extractDirectory);
                    // The trailing separator makes the prefix test below strict; without it, a
                    // base of C:\data would also accept C:\data2\file.json.
                    if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        baseDirectory += Path.DirectorySeparatorChar;
                    }
                    // GetFullPath resolves segments such as ..\ in the entry name, so an entry
                    // that climbs out of the base folder gets a path that fails the StartsWith
                    // check and is rejected without a message.
                    string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, relativePath));
                    if (!fullPath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                    // ToLowerInvariant makes the extension test case-insensitive, so BACKUP.JSON
                    // passes.
                    string extension = Path.GetExtension(relativePath).ToLowerInvariant();

                    // Έλεγχος επέκτασης αρχείου
                    if (extension != ".sql" && extension != ".json")
                    {
                        return null;
                    }

                    // Διαγραφή υπάρχοντος αρχείου αν υπάρχει
                    if (File.Exists(fullPath))
                    {
                        File.Delete(fullPath);
                    }

                    // Δημιουργία των υποφακέλων αν υπάρχουν
                    Directory.CreateDirectory(Path.GetDirectoryName(fullPath));

                    // Αποσυμπίεση του αρχείου
                    entry.ExtractToFile(fullPath);
                    extractedFilePath = fullPath; // Αποθήκευση της πλήρους διαδρομής του εξαγόμενου αρχείου
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show($"Δεν έχετε δικαιώματα πρόσβασης στον φάκελο: {ex.Message}", "Σφάλμα Δικαιωμάτων", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            catch (InvalidDataException ex)
            {
                MessageBox.Show($"Το αρχείο δεν είναι έγκυρο ZIP ή είναι κατεστραμμένο: {ex.Message}", "Σφάλμα Συμπίεσης", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Γενικό σφάλμα κατά την αποσυμπίεση: {ex.Message}", "Σφάλμα", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return extractedFilePath; // Επιστροφή της πλήρους διαδρομής του εξαγόμενου αρχείου
        }
        /// <summary>
        /// Does nothing when filename does not exist. The .zip test below is case-sensitive, so
        /// only a lowercase .zip is unpacked, while the later .json and .sql tests compare
        /// upper-cased text and accept any case.
        /// </summary>
        public void Restore(string filename, BackupSettingsModel settings)
        {
            if (File.Exists(filename))
            {
                _backup = null;
                string zipExtractPath = "";
                string zipExtension = (Path.GetExtension(filename));
                bool isZip = false;
                // Έλεγχος αν το αρχείο είναι ZIP και εξαγωγή του
                if (zipExtension == ".zip")
                {
                    
                    // Extracts next to the zip itself. A null result from a rejected or failed
                    // archive makes Path.GetExtension return null below, so neither branch runs
                    // and nothing is restored.
                    zipExtractPath = ExtractZipAndCheckContents(filename, Path.GetDirectoryName(filename));
                    isZip = true;
                }

                string filenameEval = filename;
                string extensionEval = zipExtension;
                
                if (isZip)
                {
                    filenameEval = zipExtractPath;
                    extensionEval = Path.GetExtension(zipExtractPath);
                }

                if (extensionEval?.ToUpper() == ".JSON")
                {
                    using (StreamReader streamReader = File.OpenText(filenameEval))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        _backup = (BackupModel)serializer.Deserialize(streamReader, typeof(BackupModel));
                    }
                }
                else if (extensionEval?.ToUpper() == ".SQL")
                {
                    RestoreSQL(filenameEval, settings);
                }
                
                // Only the JSON branch sets _backup, which was cleared above, so an SQL restore
                // never reaches this replay step; companies are replayed before invoices.
                if (_backup != null)
                {
                    RestoreCompanies();
                    RestoreInvoices();
                }

            }
        }

        /// <summary>
        /// Passes each backed-up company to AddCompany in file order.
        /// </summary>
        private void RestoreCompanies()
        {
            foreach (var item in _backup.Companies)
            {
                _services.CompanyService.AddCompany(item);
            }
        }

        /// <summary>
        /// An invoice whose Id matches an existing one is merged into that instance and later saved
        /// with UpdateInvoice; the rest are saved together with one SaveInvoices call after the
        /// loop. Progress is pushed to WaitView's static controls once per invoice.
        /// </summary>
        private void RestoreInvoices()
        {
            var invoices = _services.InvoiceService.GetAllInvoices();
            int counter = 0;
            List<InvoiceModel> invoicesToUpdate = new();
            List<InvoiceModel> invoicesToAdd = new();
            foreach (var restoredInvoice in _backup.Invoices)
            {
                // Child rows, issuer and counterpart are set to Id 0 before merging, so none of
                // them keeps the Id values from the backup file.
                restoredInvoice.Details.ForEach(x => x.Id = 0);
                restoredInvoice.LogEvents.ForEach(x => x.Id = 0);

                //Get rid of Invoice Response from Edata

                foreach (var item in restoredInvoice.LogEvents)
                {
                    // The match is an exact, case-sensitive comparison; only the details of
                    // matching events are cleared, and the events themselves are kept.
                    if (item.WhatEvent != null && item.WhatEvent.Equals("Απάντηση παραστατικού στο eData"))
                    {
                        item.EventDetails = null;
                    }
                }

                if (restoredInvoice.Issuer != null) restoredInvoice.Issuer.Id = 0;
                if (restoredInvoice.CounterPart != null) restoredInvoice.CounterPart.Id = 0;

                // Matching uses the Id stored in the backup, compared against the full invoice
                // list that was read once before the loop.
                var invoice = invoices.FirstOrDefault(x => x.Id == restoredInvoice.Id);

                if (invoice != null)
                {
                    invoice.Update(restoredInvoice);
                    invoicesToUpdate.Add(invoice);
                }
                else
                {
                    invoicesToAdd.Add(restoredInvoice);
                }
                try
                {
                    // counter++ is a post-increment: for the first of 250 invoices the label reads
                    // 0 από 250 while the bar Value becomes 1, and on the last it reads 249 from
                    // 250 with the bar at 250.
                    string newText = $"{counter++} από {_backup.Invoices.Count}";
                    // Invoke runs the update on the thread that owns the label, since WaitView
                    // runs its Worker on a background task; failures of the update are caught and
                    // ignored so they do not stop the restore.
                    WaitView.progressLabel.Invoke((MethodInvoker)(() =>
                    {
                        WaitView.progressLabel.Text = newText;
                        WaitView.progressLabel.Visible = true;
                        WaitView.progressBar1.Style = ProgressBarStyle.Continuous; 
                        WaitView.progressBar1.Maximum = _backup.Invoices.Count; 
                        WaitView.progressBar1.Minimum = 0; 
                        WaitView.progressBar1.Value = counter;

                    }));
                }
                catch (Exception e)
                {
                }

            }
            // New invoices are saved in one batch, then each merged invoice is updated one by one.
            _services.InvoiceService.SaveInvoices(invoicesToAdd);

            foreach (var item in invoicesToUpdate)
            {
                _services.InvoiceService.UpdateInvoice(item);
            }
        }

        /// <summary>
        /// With an explicit company list, each company is fetched by Id and its invoices within
        /// from/till are appended. Without one, every company and all invoices for settings.Year,
        /// which may be null, are taken.
        /// </summary>
        private void GetFromDatabase(BackupSettingsModel settings)
        {
            _backup = new BackupModel();
            if (settings.Companies != null)
            {
                _backup.Companies = new List<CompanyModel>();
                _backup.Invoices = new List<InvoiceModel>();
                foreach (var item in settings.Companies)
                {
                    _backup.Companies.Add(_services.CompanyService.GetCompanyById(item));
                    _backup.Invoices.AddRange(_services.InvoiceService.GetInvoicesByCompany(item, from, till));
                }
            }
            else
            {
                _backup.Companies = _services.CompanyService.GetAllCompanies();
                _backup.Invoices = _services.InvoiceService.GetAllInvoices(settings.Year);
            }
        }
        /// <summary>
        /// Returns null when the file exists, otherwise a message for the user.
        /// </summary>
        public string ValidateRestorePath(String path)
        {
            if (!File.Exists(path)) return "Η διαδρομή του αρχείου είναι λανθασμένη";
            else return null;
        }
        /// <summary>
        /// Besides validating, this creates the folder when it is missing. It returns null when the
        /// folder exists or was created, and a message otherwise; blank or whitespace-only input
        /// fails first.
        /// </summary>
        public string ValidateBackupPath(String path)
        {
            if (String.IsNullOrWhiteSpace(path)) return "H διαδρομή του φακέλου είναι υποχρεωτική";
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                    return "Η διαδρομή του φακέλου δεν μπορεί να δημιουργηθεί";
                }
                return null;
            }
            return null;
        }
    }
}
