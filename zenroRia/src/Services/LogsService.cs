/*
 * Writes timestamped text lines to one log file per local day, and removes such files from earlier
 * days. The constructor picks the folder once. WriteLog then appends to the file named for the
 * current date. DeleteOldLogFiles is static and cleans whichever folder is passed to it, such as
 * that one.
 */
namespace zenroRia.Services
{
    public class LogsService
    {
        private readonly string _logDirectory;
        private const string LogFolderName = "myDataLogs";


        public LogsService()
        {
            _logDirectory = Path.Combine(Path.GetTempPath(), LogFolderName);
            try
            {
                if (!Directory.Exists(_logDirectory))
                {
                    Directory.CreateDirectory(_logDirectory);
                }
            }
            catch
            {
                    // If the folder under the temp path can't be found or created, logs go
                    // straight into the temp path itself.
                    _logDirectory = Path.GetTempPath();
            }
        }

        public void WriteLog(string content)
        {
            try
            {
                var date = DateTime.Now.ToString("yyyyMMdd");
                var path = Path.Combine(_logDirectory, $"{date}.txt");


                // Opening with append set to true adds to today's file or creates it; any failure
                // is swallowed, so logging never throws to the caller.
                using (var sw = new StreamWriter(path, true))
                {
                    sw.WriteLine($"{DateTime.Now}: {content}");
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
            }
        }

        public static void DeleteOldLogFiles(string folderPath)
        {
            var today = DateTime.Today;

             if (!Directory.Exists(folderPath))
            {
                Console.WriteLine("Σφάλμα: Ο φάκελος '" + folderPath + "' δεν βρέθηκε.");
                return;
            }

            try
            { 
                string[] files = Directory.GetFiles(folderPath, "*.txt");
                Console.WriteLine($"Βρέθηκαν {files.Length} αρχεία .txt στον φάκελο.");

                int deletedFilesCount = 0;

                foreach (string file in files)
                {
                
                    string fileName = Path.GetFileNameWithoutExtension(file);

                    DateTime fileDate;
                    bool isDateValid = DateTime.TryParseExact(
                        fileName,
                        "yyyyMMdd",
                        System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None,
                        out fileDate);

                    // Only names that parse exactly as yyyyMMdd and fall before today are deleted:
                    // yesterday's file goes, today's stays, and a name like "notes" fails parsing
                    // and is kept.
                    if (isDateValid && fileDate < today)
                    {
                        try
                        {
                            File.Delete(file);
                            Console.WriteLine($"Διαγράφτηκε: {Path.GetFileName(file)} (Ημερομηνία: {fileDate.ToShortDateString()})");
                            deletedFilesCount++;
                        }
                        catch (IOException ex)
                        {
                            Console.WriteLine("Σφάλμα διαγραφής '" + Path.GetFileName(file) + "': " + ex.Message);
                        }
                }
            }
        }
            catch (Exception)
            {
            }
    }
}
}
