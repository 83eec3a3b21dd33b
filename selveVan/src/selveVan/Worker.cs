/*
 * Runs a loop that wakes once a minute, rereads the backup schedule from a JSON file and decides
 * whether a MySQL backup is due. When it is, CreateBackupAll dumps the database to a timestamped
 * .sql file, and ZipSQLFile packs that file into a .zip beside it and then deletes the .sql file.
 * _lastBackupDate limits the loop to one successful backup per calendar day. LogMessage appends
 * problems to a text file in the machine-wide application data folder.
 */
namespace selveVan;

public class Worker : BackgroundService
{
    private readonly ILogger<Worker> _logger;
    /// <summary>
    /// Set just before a backup starts and cleared in the finally block after each scheduled check.
    /// </summary>
    private bool _isBackupRunning;
    private AutoBackupSettings _backupSettings;
    /// <summary>
    /// Kept only in memory, so after a service restart the first due pass may back up again on a
    /// day that already had a backup.
    /// </summary>
    private DateTime _lastBackupDate = DateTime.MinValue;

    public Worker(ILogger<Worker> logger)
    {
        _logger = logger;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // Only the heartbeat message depends on Information logging being enabled; the
            // schedule check below runs at every log level.
            if (_logger.IsEnabled(LogLevel.Information))
                _logger.LogInformation("Worker running at: {time}", DateTimeOffset.Now);
            {
                try
                {
                    // Settings are reread on every pass, so edits take effect within about a
                    // minute. A missing file gives null and a malformed one throws, and in both
                    // cases nothing runs on this pass.
                    _backupSettings = LoadBackupSettings();
                }
                catch (Exception ex)
                {
                    LogMessage("Error loading settings: " + ex.Message);
                    _backupSettings = null;
                }
                if (_isBackupRunning)
                    return;
                if (_backupSettings != null && _backupSettings.IsEnabled)
                {
                    try
                    {
                        var now = DateTime.Now;
                        // A value that TimeSpan.Parse rejects throws into the catch below, which
                        // logs it and skips this pass.
                        var executionTime = TimeSpan.Parse(_backupSettings.ExecutionTime);

                        if (_backupSettings.Frequency == 0) // Daily
                        {
                            // Example: with ExecutionTime "02:30", the first pass at or after
                            // 02:30 on a day with no backup yet runs one. Later passes that day
                            // fail the date test. A pass at 23:00 still catches up on a missed
                            // 02:30.
                            if (now.TimeOfDay >= executionTime && _lastBackupDate.Date < now.Date)
                            {
                                _isBackupRunning = true;
                                CreateBackupAll();
                                // Set only after CreateBackupAll returns. Because that method
                                // rethrows, a failed run leaves the date unchanged and the next
                                // pass retries.
                                _lastBackupDate = now;
                                LogMessage("0. Backup completed successfully.");
                            }
                        }
                        else if (_backupSettings.Frequency == 1) // Weekly
                        {
                            if (now.TimeOfDay >= executionTime && _lastBackupDate.Date < now.Date)
                            {
                                // The DayOfWeek cast gives 0 for Sunday through 6 for Saturday, so
                                // DaysOfWeek must use that numbering.
                                int todayWeekDay = (int)DateTime.Now.DayOfWeek;
                                if (_backupSettings.DaysOfWeek.Contains(todayWeekDay))
                                {
                                    _isBackupRunning = true;
                                    CreateBackupAll();
                                    _lastBackupDate = now;
                                    LogMessage("1. Backup completed successfully.");
                                }
                            }
                        }
                        else if (_backupSettings.Frequency == 2) // Monthly
                        {
                            if (now.TimeOfDay >= executionTime && _lastBackupDate.Date < now.Date)
                            {
                                int month = now.Month;
                                if (_backupSettings.SelectedMonths.Contains(month))
                                {
                                    bool executeToday = false;
                                    // When ScheduleType is true, the monthly plan picks days by
                                    // weekday through DaysOfWeek; otherwise it picks them by day
                                    // of the month through DaysOfMonth.
                                    if(_backupSettings.ScheduleType)
                                    {
                                        int todayWeekDay = (int)DateTime.Now.DayOfWeek;
                                        if (_backupSettings.DaysOfWeek.Contains(todayWeekDay))
                                        {
                                            _isBackupRunning = true;
                                            CreateBackupAll();
                                            _lastBackupDate = now;
                                            LogMessage("2. Backup completed successfully (week).");
                                        }
                                    }
                                    else
                                    {
                                        int day = now.Day;
                                        if (_backupSettings.DaysOfMonth.Contains(day))
                                            executeToday = true;

                                        if (executeToday)
                                        {
                                            _isBackupRunning = true;
                                            CreateBackupAll();
                                            _lastBackupDate = now;
                                            LogMessage("2. Backup completed successfully (day).");
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        LogMessage("Error in timer: " + ex.Message);
                    }
                    finally
                    {
                        _isBackupRunning = false;
                    }
                }
            }

            // Passing stoppingToken ends the wait as soon as shutdown is requested, instead of
            // after the full minute.
            await Task.Delay(TimeSpan.FromMinutes(1), stoppingToken);
        }
    }

    private AutoBackupSettings LoadBackupSettings()
    {
        string configFilePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "peltaTec I.K.E", "AutoBackupSettings.json");
        AutoBackupSettings settings = null;
        if (System.IO.File.Exists(configFilePath))
        {
            string json = System.IO.File.ReadAllText(configFilePath);
            // Deserialization errors are not caught here; they reach the catch in ExecuteAsync.
            settings = Newtonsoft.Json.JsonConvert.DeserializeObject<AutoBackupSettings>(json);
        }
        return settings;
    }


    #region BackupDB

    /// <summary>
    /// Errors are logged here and rethrown, so the caller does not record a failed backup as finished.
    /// </summary>
    public void CreateBackupAll()
    {
        try
        {
            // Reads the settings field, so it depends on ExecuteAsync having loaded non-null
            // settings first.
            string connectionString = $"server={_backupSettings.Server};user={_backupSettings.UserName};pwd={_backupSettings.Password};database={_backupSettings.Database};";
            // The name is "MDbackup" plus day, month, year, an underscore, then hour, minute and
            // second. BackupFile is treated as a folder path.
            var sqlBackupFilePath = _backupSettings.BackupFile + "\\" + String.Format("{0}{1}", "MDbackup", DateTime.Now.ToString("ddMMyyyy_HHmmss")) + ".sql";
            using (MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString))
            {
                using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                {
                    using (MySql.Data.MySqlClient.MySqlBackup mb = new MySql.Data.MySqlClient.MySqlBackup(cmd))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        mb.ExportToFile(sqlBackupFilePath);
                        conn.Close();
                    }
                }
            }

            System.Threading.Thread.Sleep(2000);

            // A zipping failure is logged inside ZipSQLFile and not rethrown, so the run still
            // counts as completed and leaves the plain .sql file in place.
            ZipSQLFile(sqlBackupFilePath);
        }
        catch (Exception ex)
        {
            LogMessage(ex.ToString());
            throw;
        }
    }

    private void ZipSQLFile(string sqlBackupFilePath)
    {
        try
        {
            // The archive has the same path with the extension swapped and holds a single entry
            // named after the .sql file.
            string sqlZipBackupFilePath = sqlBackupFilePath.Replace(".sql", ".zip");
            using (var zipFileToOpen = new System.IO.FileStream(sqlZipBackupFilePath, System.IO.FileMode.Create))
            {
                using (var archive = new System.IO.Compression.ZipArchive(zipFileToOpen, System.IO.Compression.ZipArchiveMode.Create))
                {
                    var sqlFileEntry = archive.CreateEntry(System.IO.Path.GetFileName(sqlBackupFilePath), System.IO.Compression.CompressionLevel.Fastest);
                    using (var entryStream = sqlFileEntry.Open())
                    {
                        using (var fileStreamToCopy = new System.IO.FileStream(sqlBackupFilePath, System.IO.FileMode.Open))
                        {
                            fileStreamToCopy.CopyTo(entryStream);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogMessage(ex.ToString());
            // Returning here skips the delete below, so the uncompressed dump is kept whenever
            // zipping fails.
            return;
        }
        System.Threading.Thread.Sleep(2000);
        // The dump is deleted only after the archive streams are closed and a further two-second
        // pause.
        if (System.IO.File.Exists(sqlBackupFilePath))
            System.IO.File.Delete(sqlBackupFilePath);

    }
    #endregion

    /// <summary>
    /// Creates the log folder if it is missing. Every error while writing is swallowed, so logging
    /// cannot break the backup loop.
    /// </summary>
    private void LogMessage(string message)
    {
        try
        {
            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string customDir = Path.Combine(appDataPath, "peltaTec I.K.E");
            string logFilePath = Path.Combine(customDir, "service_log.txt");

            if (!Directory.Exists(customDir))
            {
                Directory.CreateDirectory(customDir);
            }

            // Each entry is one line: local time as year-month-day hour:minute:second, a dash,
            // then the message.
            string logMessage = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} - {message}{Environment.NewLine}";
            File.AppendAllText(logFilePath, logMessage);
        }
        catch { }
    }


}
