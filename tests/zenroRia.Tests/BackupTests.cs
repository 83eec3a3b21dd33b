/*
 * Tests backup, clearing and restore against a new migrated database, and one run of the scheduled
 * backup Worker. BackupClearRestore seeds two companies, backs them up through BackupService,
 * empties every table with BackupSQL, restores the written .sql file (unzipping it first when
 * zipped) and reads the invoices back through a fresh context. Count asks MySQL directly with the
 * connection settings from SettingsService, so it sees the stored rows rather than anything an EF
 * context holds. RunOneTick puts a schedule file where the Worker reads it, starts the Worker with
 * a logger whose IsEnabled calls mark ticks, stops it after the first tick and puts the old file
 * back.
 */
using Microsoft.Extensions.Logging;
using System.IO.Compression;
using MySqlConnector;
using Newtonsoft.Json;
using selveVan;
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Tests;

public class BackupTests
{
    /// <summary>
    /// Seed gives every one of these tables rows, so the clearing test can check that each goes
    /// from non-empty to empty.
    /// </summary>
    static readonly string[] Tables = { "Companies", "Invoices", "InvoiceDetails", "InvoiceParties", "LogEvents" };

    /// <summary>Companies Alpha and Beta, each with an invoice of 2023 and one of 2024.</summary>
    static void Seed(ServicesCollection services)
    {
        // Each company gets two invoices, each with one detail line, two parties and one log
        // event, so a full seed is 2 companies, 4 invoices, 4 details, 8 parties and 4 log events;
        // the restore tests count against these numbers.
        foreach (var name in new[] { "Alpha", "Beta" })
        {
            var company = new CompanyModel { Name = name, InputFolder = "in", OutputFolder = "out" };
            services.CompanyService.AddCompany(company);
            services.InvoiceService.SaveInvoices(new[] { 2023, 2024 }.Select(year => new InvoiceModel
            {
                CompanyId = company.Id, Date = new DateTime(year, 3, 1), InvoiceCode = name + year,
                Issuer = new InvoicePartyModel { Name = name }, CounterPart = new InvoicePartyModel { Name = "Πελάτης" },
                Details = new() { new InvoiceDetailsModel { LineNum = 1, NetValue = 10m } },
                LogEvents = new() { new LogEventModel { CompanyId = company.Id, WhatEvent = "Καταχώρηση", Date = DateTime.Now } },
            }).ToList());
        }
    }

    static long Count(string table)
    {
        var c = SettingsService.GetSettingsFromJson();
        using var conn = new MySqlConnection($"server={c.Server};port={c.Port};database={c.Database};user={c.UserName};password={c.Password}");
        conn.Open();
        // The table name is put straight into the SQL inside backticks; it is only ever called
        // with the fixed names in this class.
        return Convert.ToInt64(new MySqlCommand($"SELECT COUNT(*) FROM `{table}`", conn).ExecuteScalar());
    }

    /// <summary>Backs up through BackupView's path, clears the database, restores the file.</summary>
    static List<InvoiceModel> BackupClearRestore(bool zip, bool byYear, bool companyBackup)
    {
        var services = TestDatabase.NewMigrated();
        Seed(services);
        // Only Alpha's ids are passed; the zipped test passes companyBackup false and still
        // expects both companies back, so this selection matters only together with companyBackup.
        var alpha = services.CompanyService.GetAllCompanies().Where(c => c.Name == "Alpha").Select(c => c.Id).ToList();
        // A random six-character suffix gives each run its own backup folder under the test home.
        var settings = new BackupSettingsModel { Path = Path.Combine(TestDatabase.Home, "sql" + Guid.NewGuid().ToString("N")[..6]), FileName = "MDbackup" };
        var backupService = new BackupService(services);
        backupService.BackupSQL(settings, zip, alpha, 2023, byYear, companyBackup);
        // On failure the message shows the log BackupService collected, which holds the reason.
        Assert.True(backupService._b.success, backupService._b._logMessages.ToString());

        new BackupSQL().ClearAllTableDataAsync().Wait();
        // Checking for zero invoices here proves that the rows counted later come from the restore
        // and not from the seed.
        Assert.Equal(0, Count("Invoices"));

        // named as BackupSQL names it; a zip is opened here as ExtractZipAndCheckContents does,
        // which cannot run here (it shows its errors in message boxes)
        var sql = settings.Path + "\\" + settings.FileName + ".sql";
        if (zip)
        {
            // A zipped backup leaves no plain .sql beside the zip, so the file Restore reads
            // exists only after this extraction.
            Assert.False(File.Exists(sql));
            ZipFile.ExtractToDirectory(settings.Path + "\\" + settings.FileName + ".zip", Path.GetDirectoryName(sql));
        }
        backupService.Restore(sql, settings);
        Assert.True(backupService._b.success, backupService._b._logMessages.ToString());
        // A new context reads from the database, so nothing cached from before the clear can be
        // returned.
        return new ServicesCollection(new InvoiceContext()).InvoiceService.GetAllInvoices();
    }

    [Fact]
    public void Zipped_backup_of_all_restores_every_row_after_clearing()
    {
        var invoices = BackupClearRestore(zip: true, byYear: false, companyBackup: false);

        // 4 invoices, 2 companies, one detail line per invoice and two parties per invoice (4 × 2
        // = 8): every seeded row is back.
        Assert.Equal(4, invoices.Count);
        Assert.Equal(2, Count("Companies"));
        Assert.Equal(4, Count("InvoiceDetails"));
        Assert.Equal(8, Count("InvoiceParties"));
    }

    [Fact]
    public void Backup_of_one_company_and_year_restores_only_its_rows()
    {
        // With year 2023, byYear and companyBackup set, only Alpha's 2023 invoice is kept: 1
        // company, 1 detail line, 2 parties.
        var invoices = BackupClearRestore(zip: false, byYear: true, companyBackup: true);

        var invoice = Assert.Single(invoices);
        Assert.Equal("Alpha2023", invoice.InvoiceCode);
        Assert.Equal(1, Count("Companies"));
        Assert.Equal(1, Count("InvoiceDetails"));
        Assert.Equal(2, Count("InvoiceParties"));
    }

    [Fact]
    public void Clearing_the_database_empties_its_tables()
    {
        Seed(TestDatabase.NewMigrated());
        Assert.All(Tables, t => Assert.NotEqual(0, Count(t)));

        var clear = new BackupSQL();
        clear.ClearAllTableDataAsync().Wait();

        // success is set by ClearAllTableDataAsync itself; the counts below check that the tables
        // really are empty.
        Assert.True(clear.success);
        Assert.All(Tables, t => Assert.Equal(0, Count(t)));
    }

    /// <summary>
    /// Counts the ticks: selveVan's Worker asks once, at the start of each tick, whether
    /// Information is logged. Levels below the minimum are not.
    /// </summary>
    class TickLogger(LogLevel minimum) : ILogger<Worker>
    {
        /// <summary>
        /// Released on every IsEnabled call, at any level, so a test can wait for the first tick
        /// without depending on what the Worker logs.
        /// </summary>
        public readonly SemaphoreSlim Ticks = new(0);
        public IDisposable BeginScope<T>(T state) => null;
        public bool IsEnabled(LogLevel level)
        {
            Ticks.Release();
            // With minimum Warning, Information checks answer false yet still count as ticks; the
            // warnings-only test shows the backup is made anyway.
            return level >= minimum;
        }
        public void Log<T>(LogLevel level, EventId id, T state, Exception e, Func<T, Exception, string> format) { }
    }

    /// <summary>
    /// Writes the schedule where the service reads it (CommonApplicationData, /usr/share on Linux),
    /// lets the Worker run one tick and returns the backup files it left under a new folder.
    /// </summary>
    static string[] RunOneTick(int frequency, List<int> daysOfWeek, LogLevel minimum = LogLevel.Information)
    {
        TestDatabase.NewMigrated();
        var db = SettingsService.GetSettingsFromJson();
        var root = Path.Combine(TestDatabase.Home, "auto" + Guid.NewGuid().ToString("N")[..6]);
        Directory.CreateDirectory(root);
        // An anonymous object with the same property names serializes to the same JSON keys the
        // Worker reads.
        var schedule = new // the fields of AutoBackupSettings, as BackupView saves them
        {
            Server = db.Server, Port = db.Port, Database = db.Database, UserName = db.UserName, Password = db.Password,
            BackupFile = Path.Combine(root, "b"), IsEnabled = true, Frequency = frequency, ExecutionTime = "00:00", DaysOfWeek = daysOfWeek,
        };
        var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "peltaTec I.K.E", "AutoBackupSettings.json");
        // Any schedule already on the machine is kept and written back in the finally block, or
        // the file is deleted if there was none.
        var before = File.Exists(file) ? File.ReadAllText(file) : null;
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, JsonConvert.SerializeObject(schedule));
        try
        {
            var logger = new TickLogger(minimum);
            var worker = new Worker(logger);
            worker.StartAsync(CancellationToken.None).Wait();
            // Fails the test if the Worker does not ask IsEnabled within 30 seconds, that is, if
            // it never starts a tick.
            Assert.True(logger.Ticks.Wait(TimeSpan.FromSeconds(30)));
            worker.StopAsync(CancellationToken.None).Wait(); // returns once the tick has ended
        }
        finally
        {
            if (before == null) File.Delete(file); else File.WriteAllText(file, before);
        }
        // Backup files are found by MDbackup anywhere in their name, in root or any folder below
        // it.
        return Directory.GetFiles(root, "*MDbackup*", SearchOption.AllDirectories);
    }

    [Fact]
    public void Worker_makes_one_zip_and_no_sql_once_the_time_has_passed()
    {
        // Frequency 0 with no weekdays chosen still backs up once the time has passed.
        var files = RunOneTick(frequency: 0, new List<int>());

        var zip = Assert.Single(files);
        Assert.EndsWith(".zip", zip);
        using var archive = ZipFile.OpenRead(zip);
        // The zip holds a single entry, the SQL dump, which contains the table definitions.
        Assert.Contains("CREATE TABLE", new StreamReader(Assert.Single(archive.Entries).Open()).ReadToEnd());
    }

    [Fact]
    public void Worker_makes_the_backup_also_when_only_warnings_are_logged()
    {
        Assert.Single(RunOneTick(frequency: 0, new List<int>(), LogLevel.Warning));
    }

    [Fact]
    public void Worker_makes_none_on_a_weekday_not_chosen()
    {
        // DayOfWeek counts 0 (Sunday) to 6; on a Wednesday (3) this gives 0, 1, 2, 4, 5, 6,
        // leaving out only today.
        var otherDays = Enumerable.Range(0, 7).Where(d => d != (int)DateTime.Now.DayOfWeek).ToList();

        Assert.Empty(RunOneTick(frequency: 1, otherDays));
    }
}
