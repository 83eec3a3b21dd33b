/*
 * Backs up, restores and clears invoicing data in a MySQL database by way of a temporary database
 * on the same server. A backup copies the chosen companies, their invoices and the rows linked to
 * them into a new temporary database, dumps it with MySqlBackup to a .sql file, optionally zipped,
 * and drops it. A restore imports a .sql file into a temporary database and merges listed tables
 * into the main database with INSERT IGNORE in one transaction. The stages share instance state:
 * the temporary database name and connection string, the _stageFailed flag that gates the next
 * stage, the success flag and the _logMessages buffer.
 */
using zenroRia.Models;
using MySqlConnector;
using System.IO.Compression;
using System.Text;
using System.Data.Common;
using System.Data.SqlTypes;

namespace zenroRia.Services;

/// <summary>
/// Each instance holds the paths and connection strings for one operation; the entry points are
/// CreateBackupSelectedCompaniesFiscalYear, RestoreBackup and ClearAllTableDataAsync, and their
/// outcome is read back from success and _logMessages afterwards rather than from a return value.
/// </summary>
public class BackupSQL
{
    /// <summary>
    /// Name of the current temporary database, set by CreateTemporaryMySqlDatabase and used later
    /// by the id re-read, the restore import and the final DropDatabase call, so that method must
    /// run first in each workflow.
    /// </summary>
    private string _temporaryDatabaseName;

    /// <summary>
    /// Connection string for the temporary database, built alongside its name; RestoreToTmpDatabase
    /// reads the database name back out of it and MergeDataFromTempToMainDb reads rows through it.
    /// </summary>
    private string _temporaryDatabaseConnectionString;

    /// <summary>
    /// Set when a copy or import stage fails; the workflow methods reset it at their start and skip
    /// the dump or merge when it is true, while the temporary database is dropped either way.
    /// </summary>
    private bool _stageFailed;

    /// <summary>
    /// Name of the main database; CopyTableData and the id lookups qualify table names with it
    /// because they connect without a default database.
    /// </summary>
    public string _originalDatabaseName { get; set; }
    /// <summary>
    /// Main database connection string, used to create the temporary database and as the merge and
    /// clear target.
    /// </summary>
    public string _connectionString { get; set; }
    /// <summary>
    /// Used by every step that names databases explicitly: creating and filling tables in the
    /// temporary database, reading ids and dropping databases.
    /// </summary>
    public string _masterConnectionString { get; set; }
    /// <summary>
    /// The .sql dump path, written by CreateBackupAll and read by RestoreToTmpDatabase.
    /// </summary>
    public string _sqlBackupFilePath { get; set; }
    /// <summary>
    /// Archive path written by ZipSQLFile.
    /// </summary>
    public string _zipBackupFilePath { get; set; }
    /// <summary>
    /// When true, CreateBackupAll compresses the dump with ZipSQLFile, which leaves only the .zip
    /// file on disk.
    /// </summary>
    public bool _zip { get; set; }

    /// <summary>
    /// Collects one line per step, success or error, in the order they happen; no method here
    /// clears it, so one instance's log covers every call made on it.
    /// </summary>
    public StringBuilder _logMessages;
    /// <summary>
    /// Set to true only when a backup, merge or clear finishes; no method in this class sets it
    /// back to false.
    /// </summary>
    public bool success = false;

    /// <summary>
    /// Server, port, credentials and database name read through SettingsService.GetSettingsFromJson
    /// when the instance is constructed.
    /// </summary>
    private SettingsModel _con {  get; set; }

    /// <summary>
    /// Prepares an instance for a backup or restore: builds both file paths from settings.Path and
    /// settings.FileName, and both the main and server-level connection strings from the stored
    /// settings.
    /// </summary>
    public BackupSQL(BackupSettingsModel settings, bool zip)
    {
        _con = SettingsService.GetSettingsFromJson();

        // Parts are joined with a backslash; for example Path 'Backups' and FileName 'daily' give
        // 'Backups\daily.sql' here and 'Backups\daily.zip' below, so the two files differ only in
        // extension.
        _sqlBackupFilePath = settings.Path + "\\" + settings.FileName + ".sql";
        _zipBackupFilePath = settings.Path + "\\" + settings.FileName + ".zip";
        // Taken from the same settings as the main connection string, so both refer to the same
        // database.
        _originalDatabaseName = _con.Database;

        // default command timeout=0 removes the time limit on commands for long dumps and imports,
        // and Convert Zero Datetime=True lets zero dates be read as DateTime values instead of
        // raising an error.
        _connectionString = $"server={_con.Server}; port={_con.Port}; database={_con.Database}; user={_con.UserName}; password={_con.Password}; Charset=utf8mb4; default command timeout=0; Convert Zero Datetime=True";
        // This string has no Database option and ends with ';', which is why other methods can
        // append 'Database=name;' to target a specific database.
        _masterConnectionString = $"server={_con.Server}; port={_con.Port}; Uid={_con.UserName}; Pwd={_con.Password}; Charset=utf8mb4;";
        _zip = zip;
        _logMessages = new StringBuilder();
    }

    /// <summary>
    /// Sets only _connectionString and the log; the file paths, _masterConnectionString and
    /// _originalDatabaseName stay unset, so of the entry points it suits ClearAllTableDataAsync,
    /// which needs only the main connection.
    /// </summary>
    public BackupSQL()
    {
        _con = SettingsService.GetSettingsFromJson();
        _connectionString = $"server={_con.Server}; port={_con.Port}; database={_con.Database}; user={_con.UserName}; password={_con.Password}; Charset=utf8mb4; default command timeout=0; Convert Zero Datetime=True";
        _logMessages = new StringBuilder();
    }

    /// <summary>
    /// Runs a filtered backup in three stages: copy the selected data into a new temporary
    /// database, dump that database only if copying raised no failure, then drop the temporary
    /// database whatever the outcome.
    /// </summary>
    public void CreateBackupSelectedCompaniesFiscalYear(List<int> companyIds, int fiscalYear, bool backupByFiscalYear)
    {
        // Reset first because the copy steps set the flag but never clear it, so a failure from an
        // earlier call on the same instance would otherwise skip this backup.
        _stageFailed = false;
        CreateTemporaryDbWithMultipleCompanyFiscalYearData(companyIds, fiscalYear, backupByFiscalYear);
        if (!_stageFailed)
        {
            // The dump is taken from the temporary database, so the file holds only the copied
            // tables and rows rather than the whole main database.
            CreateBackupAll(_temporaryDatabaseConnectionString);
        }

        // Runs even after a failed stage; DROP DATABASE IF EXISTS keeps this harmless if the
        // temporary database was never created.
        DropDatabase(_temporaryDatabaseName);
    }

    /// <summary>
    /// Copies rows in this order: companies, then the party, publish-detail and
    /// delivery-note-header rows referenced by the chosen invoices, then the invoices themselves,
    /// and finally the rows that point at those invoices. Any exception from the id lookups is
    /// caught here and becomes a log line plus _stageFailed.
    /// </summary>
    public void CreateTemporaryDbWithMultipleCompanyFiscalYearData(List<int> companyIds, int fiscalYear, bool backupByFiscalYear)
    {
        // The returned name is used even if creation failed, since CreateTemporaryMySqlDatabase
        // returns it on every path; the copy steps then fail on the missing database and set
        // _stageFailed.
        string tempDbName = CreateTemporaryMySqlDatabase();
        // Appending works because _masterConnectionString ends with ';'.
        string tempDbConnectionString = _masterConnectionString + $"Database={tempDbName};";
        try
        {
            // For example companyIds [3, 7] become '3,7', spliced into every IN clause below; an
            // empty list gives 'IN ()', for which CopyTableData skips the insert.
            string companyIdsInClause = String.Join(",", companyIds);
            // With backupByFiscalYear the filter keeps only invoices whose Date falls in the given
            // calendar year via YEAR(Date); otherwise it is empty and all invoices of the
            // companies qualify.
            string fiscalYearFilter = backupByFiscalYear ? $" AND YEAR(Date) = {fiscalYear}" : string.Empty;



            // Πίνακες με άμεση εξάρτηση από CompanyId
            CopyTableData(tempDbConnectionString, "companies", $"Id IN ({companyIdsInClause})");

            // Ids of the matching invoices are read from the main database, since the party,
            // publish-detail and delivery-note-header rows below are selected through those
            // invoices before any invoice is copied.
            var invoiceIdsList = new List<long>();
            if (backupByFiscalYear)
            {
                invoiceIdsList = GetIdsFromOriginalTable(_originalDatabaseName, "invoices", $"CompanyId IN ({companyIdsInClause}){fiscalYearFilter}");
            }
            else
            {
                invoiceIdsList = GetIdsFromOriginalTable(_originalDatabaseName, "invoices", $"CompanyId IN ({companyIdsInClause})");
            }


            // An empty result becomes '0' so the IN clause is never empty; no invoices gives 'IN
            // (0)' instead of 'IN ()'.
            string relevantInvoiceIdsInClause = invoiceIdsList.Any() ? string.Join(",", invoiceIdsList) : "0";


            // The year is passed on only when filtering and as null otherwise, so the lookups
            // below add their own YEAR(i.Date) condition just in the filtered case.
            var fiscalYearToPass = default(int?);
            if (backupByFiscalYear)
            {
                fiscalYearToPass = fiscalYear;
            }

            // Parties are found through four reference columns of each invoice, so many invoices
            // can share one party; Distinct guards against repeats in the IN list.
            List<long> invoicePartyIds = GetInvoicePartyIdsFromOriginalDb(relevantInvoiceIdsInClause, fiscalYearToPass);
            string relevantInvoicePartyIdsInClause = invoicePartyIds.Any() ? string.Join(",", invoicePartyIds.Distinct()) : "0";
            // Party rows are copied by id, so only parties referenced by the selected invoices
            // land in the temporary database.
            CopyTableData(tempDbConnectionString, "invoiceparties", $"Id IN ({relevantInvoicePartyIdsInClause})");

            // Publish-detail rows are the ones each selected invoice points at through
            // PublishDetailsId.
            var invoicePublishDetailsIds = GetInvoicePublishDetailsIdsFromOriginalDb(relevantInvoiceIdsInClause, fiscalYearToPass);
            string relevantInvoicePublishDetailsIdsInClause = invoicePublishDetailsIds.Any() ? string.Join(",", invoicePublishDetailsIds.Distinct()) : "0";
            CopyTableData(tempDbConnectionString, "invoicepublishdetails", $"Id IN ({relevantInvoicePublishDetailsIdsInClause})");

            // Delivery-note-header rows are the ones each selected invoice points at through
            // otherDeliveryNoteHeaderId.
            var invoiceotherDeliveryNoteHeadersIds = GetOtherDeliveryNoteHeaderIdsFromOriginalDb(relevantInvoiceIdsInClause, fiscalYearToPass);
            string relevantInvoiceOtherDeliveryNoteHeadersIdsInClause = invoiceotherDeliveryNoteHeadersIds.Any() ? string.Join(",", invoiceotherDeliveryNoteHeadersIds.Distinct()) : "0";
            CopyTableData(tempDbConnectionString, "invoiceotherdeliverynoteheaders", $"Id IN ({relevantInvoiceOtherDeliveryNoteHeadersIdsInClause})");



            // Uses the same company and year filter as the id lookup above, so the copied invoices
            // match invoiceIdsList.
            CopyTableData(tempDbConnectionString, "invoices", $"CompanyId IN ({companyIdsInClause}){fiscalYearFilter}"); // Η κύρια οντότητα

            // Πίνακες με έμμεση εξάρτηση από InvoiceModel (θα χρησιμοποιήσουμε τα IDs από το tempDB)
            List<long> tempInvoiceIds = GetIdsFromTable(tempDbConnectionString, _temporaryDatabaseName, "invoices");
            // Ids are re-read from the temporary copy, so the child tables follow exactly the
            // invoices that were copied; if none were copied the '0' fallback keeps the IN clauses
            // valid.
            string tempInvoiceIdsInClause = tempInvoiceIds.Any() ? string.Join(",", tempInvoiceIds) : "0";

            // Each child table is filtered on InvoiceModelId, its link to the parent invoice.
            CopyTableData(tempDbConnectionString, "invoicedetails", $"InvoiceModelId IN ({tempInvoiceIdsInClause})");
            CopyTableData(tempDbConnectionString, "invoiceentitytypemodels", $"InvoiceModelId IN ({tempInvoiceIdsInClause})");
            CopyTableData(tempDbConnectionString, "invoiceerrors", $"InvoiceModelId IN ({tempInvoiceIdsInClause})");
            CopyTableData(tempDbConnectionString, "invoicemultipleconnectedmarks", $"InvoiceModelId IN ({tempInvoiceIdsInClause})");
            CopyTableData(tempDbConnectionString, "invoiceothertransportdetails", $"InvoiceModelId IN ({tempInvoiceIdsInClause})");
            CopyTableData(tempDbConnectionString, "invoicepaymentmethods", $"InvoiceModelId IN ({tempInvoiceIdsInClause})");
            // logevents rows are kept if they belong either to a copied invoice or directly to one
            // of the selected companies, so company-level events without an invoice are included.
            CopyTableData(tempDbConnectionString, "logevents", $"(InvoiceModelId IN ({tempInvoiceIdsInClause}) OR CompanyId IN ({companyIdsInClause}))"); // Μπορεί να έχει InvoiceModelId ή CompanyId
            CopyTableData(tempDbConnectionString, "totaltaxes", $"InvoiceModelId IN ({tempInvoiceIdsInClause})");

            // 7. Εδώ προστίθεται η αντιγραφή του πίνακα __EFMigrationsHistory (χωρίς WHERE)
            CopyTableData(tempDbConnectionString, "__efmigrationshistory");

            // tessere adds the fiscal-year phrase to the success message only when the backup was
            // filtered by year.
            string tessere = backupByFiscalYear ? $"και χρήση {fiscalYear}" : "";

            // Reaching this line does not prove every copy worked: CopyTableData logs its own
            // failures and sets _stageFailed without throwing, so the caller checks the flag.
            _logMessages.AppendLine($"Επιτυχής αντιγραφή δεδομένων για εταιρείες ({companyIdsInClause}) {tessere} στην προσωρινή βάση '{tempDbName}'.");
        }
        catch (Exception ex)
        {
            // Catches exceptions from the id lookups, which do not handle their own errors, and
            // from any other step; the flag stops CreateBackupSelectedCompaniesFiscalYear from
            // dumping partial data.
            _logMessages.AppendLine($"Σφάλμα κατά την αντιγραφή δεδομένων στην προσωρινή βάση: {ex.Message}");
            _stageFailed = true;
        }
    }

    /// <summary>
    /// Creates an empty database whose name is stamped with the current local time, records its
    /// name and connection string in the shared fields, and returns the name. Errors are only
    /// logged: the name is returned on every path and _stageFailed is left untouched, so later
    /// stages find out about a missing database by failing themselves.
    /// </summary>
    public string CreateTemporaryMySqlDatabase()
    {
        // The format yields 17 digits, from year down to milliseconds, appended to 'temp_db_'.
        _temporaryDatabaseName = "temp_db_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
        // Same options as the main connection string, including no command timeout, but targeting
        // the new database; it is built before the database exists and only works once the CREATE
        // below succeeds.
        _temporaryDatabaseConnectionString = $"server={_con.Server}; port={_con.Port}; database={_temporaryDatabaseName}; user={_con.UserName}; password={_con.Password}; Charset=utf8mb4; default command timeout=0; Convert Zero Datetime=True";

        using (MySqlConnection connection = new MySqlConnection(_connectionString))
        using (MySqlCommand cmd = connection.CreateCommand())
        {
            try
            {
                // The statement runs over the main database connection; CREATE DATABASE is
                // server-wide, so the current database does not matter.
                connection.Open();
                // IF NOT EXISTS means a name that already exists is reused instead of raising an
                // error.
                cmd.CommandText = $"CREATE DATABASE IF NOT EXISTS `{_temporaryDatabaseName}` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;";
                cmd.ExecuteNonQuery();
                _logMessages.AppendLine($"Temporary database '{_temporaryDatabaseName}' created successfully.");
                return _temporaryDatabaseName;
            }
            catch (MySqlException ex)
            {
                _logMessages.AppendLine($"MySQL Error creating temporary database: {ex.Number} - {ex.Message}");
                return _temporaryDatabaseName;
            }
            catch (Exception ex)
            {
                _logMessages.AppendLine($"General Error creating temporary database: {ex.Message}");
                return _temporaryDatabaseName;
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }
    }

    /// <summary>
    /// Dumps the database named in the given connection string to _sqlBackupFilePath with
    /// MySqlBackup, then zips it when _zip is set. success becomes true only after both the export
    /// and the optional zip finish; any exception, including the FileNotFoundException ZipSQLFile
    /// can throw, is logged instead.
    /// </summary>
    public void CreateBackupAll(string connectinString)
    {
        using (MySqlConnection conn = new MySqlConnection(connectinString))
        {
            using (MySqlCommand cmd = new MySqlCommand())
            {
                cmd.Connection = conn;
                // MySqlBackup works through the command's connection, so that connection must be
                // open before ExportToFile.
                MySqlBackup mb = new MySqlBackup(cmd);
                try
                {
                    conn.Open();
                    mb.ExportToFile(_sqlBackupFilePath);
                    // Closed before zipping because only the file is needed from here on.
                    conn.Close();
                    if (_zip)
                    {
                        ZipSQLFile();
                    }
                    _logMessages.AppendLine("Backup created successfully!");
                    success = true;
                }
                catch (MySqlException ex)
                {
                    _logMessages.AppendLine($"MySQL Error during Backup: {ex.Number} - {ex.Message}");
                }
                catch (Exception ex)
                {
                    _logMessages.AppendLine($"General Error during Backup: {ex.Message}");
                }
            }
        }
    }

    /// <summary>
    /// Drops a database over the server-level connection and reports the outcome as a bool plus a
    /// log line; the workflow methods ignore the return value and rely on the log.
    /// </summary>
    public bool DropDatabase(string databaseName)
    {
        using (MySqlConnection conn = new MySqlConnection(_masterConnectionString))
        using (MySqlCommand cmd = conn.CreateCommand())
        {
            try
            {
                conn.Open();
                // IF EXISTS makes the drop succeed even when the database was never created.
                cmd.CommandText = $"DROP DATABASE IF EXISTS `{databaseName}`;";
                cmd.ExecuteNonQuery();
                _logMessages.AppendLine($"Database '{databaseName}' dropped successfully.");
                return true;
            }
            catch (MySqlException ex)
            {
                _logMessages.AppendLine($"MySQL Error dropping database: {ex.Number} - {ex.Message}");
                return false;
            }
            catch (Exception ex)
            {
                _logMessages.AppendLine($"General Error dropping database: {ex.Message}");
                return false;
            }
        }
    }

    /// <summary>
    /// Creates the table in the temporary database with the same definition as in the main
    /// database, then inserts the rows matching whereCondition with one INSERT ... SELECT run on
    /// the server. Errors are logged and set _stageFailed rather than thrown, so the next table is
    /// still attempted.
    /// </summary>
    private void CopyTableData(string tempDbConnectionString, string tableName, string? whereCondition = null)
    {
        // The server-level connection is used because the statements address both databases with
        // fully qualified names.
        using (MySqlConnection connection = new MySqlConnection(_masterConnectionString))
        using (MySqlCommand command = connection.CreateCommand())
        {
            try
            {
                // 0 removes the time limit, since copying a large table in one statement may run
                // long.
                command.CommandTimeout = 0;
                connection.Open();
                // CREATE TABLE ... LIKE copies column definitions and indexes but not foreign key
                // definitions, so the copy order is not enforced by constraints in the temporary
                // database; IF NOT EXISTS lets an existing table be reused.
                command.CommandText = $"CREATE TABLE IF NOT EXISTS `{ExtractDatabaseName(tempDbConnectionString)}`.`{tableName}` LIKE `{_originalDatabaseName}`.`{tableName}`;";
                command.ExecuteNonQuery();

                string selectQuery = $"SELECT * FROM `{_originalDatabaseName}`.`{tableName}`";
                // Rows are inserted only when a condition is given and it doesn't contain 'IN ()';
                // with no condition or an empty id list only the empty table is created.
                if (!string.IsNullOrEmpty(whereCondition) && !whereCondition.Contains("IN ()"))
                {
                    // whereCondition is raw SQL spliced into the statement; every caller in this
                    // class builds it from numeric ids and an int year only.
                    selectQuery += " WHERE " + whereCondition;

                    // Βήμα 2: Αντιγραφή δεδομένων από τον αρχικό πίνακα
                    command.CommandText = $"INSERT INTO `{ExtractDatabaseName(tempDbConnectionString)}`.`{tableName}` {selectQuery};";
                    // ExecuteNonQuery returns the number of rows inserted, which goes into the
                    // log.
                    int rowsAffected = command.ExecuteNonQuery();
                    _logMessages.AppendLine($"Copied {rowsAffected} rows to '{tableName}'.");
                }
            }
            catch (MySqlException ex)
            {
                _logMessages.AppendLine($"MySQL Error copying data for table '{tableName}': {ex.Number} - {ex.Message}");
                _stageFailed = true;
            }
            catch (Exception ex)
            {
                _logMessages.AppendLine($"General Error copying data for table '{tableName}': {ex.Message}");
                _stageFailed = true;
            }
        }
    }

    /// <summary>
    /// Reads the Id column of a table in the named database, optionally filtered by a raw SQL
    /// condition, and returns the values in the order the server sends them. It has no error
    /// handling of its own, so failures reach the caller's catch.
    /// </summary>
    private List<long> GetIdsFromOriginalTable(string originalDbName, string tableName, string? whereCondition = null)
    {
        List<long> ids = new List<long>();
        using (MySqlConnection connection = new MySqlConnection(_masterConnectionString))
        {
            // A null condition adds no WHERE clause at all.
            using (MySqlCommand cmd = new MySqlCommand($"SELECT Id FROM `{originalDbName}`.`{tableName}`{(whereCondition != null ? " WHERE " + whereCondition : "")};", connection))
            {
                connection.Open();
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // GetInt64 expects Id to be an integer column that fits in a long.
                        ids.Add(reader.GetInt64(0));
                    }
                }
            }
        }
        return ids;
    }

    /// <summary>
    /// Finds the distinct party ids referenced by the given invoices through IssuerId,
    /// CounterPartId, DeliveryAddressId or RepresentativeId, optionally limited to invoices in
    /// fiscalYear. The ids are loaded into a session-scoped temporary table and joined, not spliced
    /// into the query text; any exception rolls back and is rethrown to the copy stage.
    /// </summary>
    private List<long> GetInvoicePartyIdsFromOriginalDb(string invoiceIdsInClause, int? fiscalYear)
    {
        List<long> ids = new List<long>();
        // Naming the main database here makes the unqualified table names in the queries below
        // resolve there.
        string originalDbConnectionString = $"{_masterConnectionString}Database={_originalDatabaseName};";

        // Αρχικά, δημιουργούμε μια λίστα των IDs που μας ενδιαφέρουν στο string invoiceIdsInClause
        // Για να την περάσουμε στην temporary table
        List<long> relevantInvoiceIds = invoiceIdsInClause.Split(',').Select(id => long.Parse(id.Trim())).ToList();

        // By this point the comma string has been parsed back into numbers, so the placeholder '0'
        // has become a single id 0 and a non-numeric entry would already have thrown
        // FormatException before any connection opened.
        using (MySqlConnection connection = new MySqlConnection(originalDbConnectionString))
        {
            connection.Open();

            // Βήμα 1: Δημιουργία προσωρινού πίνακα και εισαγωγή των InvoiceIds
            using (MySqlTransaction transaction = connection.BeginTransaction())
            {
                try
                {

                    // Δημιουργία του TEMPORARY TABLE
                    using (MySqlCommand createCmd = new MySqlCommand("CREATE TEMPORARY TABLE temp_invoice_ids (id BIGINT NOT NULL, PRIMARY KEY (id));", connection, transaction))
                    {
                        // A TEMPORARY table is visible only to this connection's session, so
                        // concurrent runs don't see each other's ids; its PRIMARY KEY makes a
                        // repeated id in the list fail the insert.
                        createCmd.ExecuteNonQuery();
                    }

                    // Εισαγωγή των IDs στον προσωρινό πίνακα
                    string insertQuery = "INSERT INTO temp_invoice_ids (id) VALUES (@id);";
                    // One parameterised INSERT per id, all inside the transaction, so n invoices
                    // cost n round trips.
                    foreach (long id in relevantInvoiceIds)
                    {
                        using (MySqlCommand insertCmd = new MySqlCommand(insertQuery, connection, transaction))
                        {
                            insertCmd.Parameters.AddWithValue("@id", id);
                            insertCmd.ExecuteNonQuery();
                        }
                    }

                    // Βήμα 2: Εκτέλεση του κύριου query χρησιμοποιώντας το JOIN με τον προσωρινό πίνακα
                    StringBuilder queryBuilder = new StringBuilder();
                    queryBuilder.Append("SELECT DISTINCT ip.Id FROM `invoiceparties` ip ");
                    // A party matches if its Id equals any of the four reference columns of an
                    // invoice; one party used on many invoices comes back once thanks to DISTINCT.
                    queryBuilder.Append("INNER JOIN `invoices` i ON ip.Id IN (i.IssuerId, i.CounterPartId, i.DeliveryAddressId, i.RepresentativeId) ");
                    queryBuilder.Append("INNER JOIN `temp_invoice_ids` tid ON i.Id = tid.id ");
                    if (fiscalYear.HasValue)
                    {
                        // The year test is appended to the ON clause of the temp_invoice_ids join,
                        // which for an INNER JOIN filters the same as a WHERE would.
                        queryBuilder.Append($" AND YEAR(i.Date) = @fiscalYear");
                    }

                    using (MySqlCommand cmd = new MySqlCommand(queryBuilder.ToString(), connection, transaction))
                    {
                        cmd.CommandTimeout = 0; // Ορισμός timeout
                        if (fiscalYear.HasValue)
                        {
                            // Unlike the two lookups below, the year is bound as a parameter here.
                            cmd.Parameters.AddWithValue("@fiscalYear", fiscalYear.Value);
                        }

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Read by column name; the selected ip.Id column comes back as Id.
                                ids.Add(reader.GetInt64("Id"));
                            }
                        }
                    }

                    // Βήμα 3: Διαγραφή του προσωρινού πίνακα (η τιμή του θα χαθεί όταν κλείσει η συνεδρία)
                    using (MySqlCommand dropCmd = new MySqlCommand("DROP TEMPORARY TABLE temp_invoice_ids;", connection, transaction))
                    {
                        // Dropping the table here frees its name for any later CREATE on the same
                        // session.
                        dropCmd.ExecuteNonQuery();
                    }

                    // The transaction covers only reads and the session temporary table, so
                    // committing changes no permanent table.
                    transaction.Commit();
                }
                catch (Exception) // Αν υπάρχει error, κάνουμε rollback την transaction
                {
                    transaction.Rollback();
                    throw; // Ξαναπετάμε το exception για να το χειριστεί το ανώτερο επίπεδο
                }
            }
        }
        return ids;
    }

    /// <summary>
    /// Returns the ids of invoicepublishdetails rows that the given invoices reference through
    /// PublishDetailsId, optionally limited to invoices in fiscalYear. The id list and year are
    /// spliced into the SQL text, and there is no error handling, so exceptions reach the copy
    /// stage's catch.
    /// </summary>
    private List<long> GetInvoicePublishDetailsIdsFromOriginalDb(string invoiceIdsInClause, int? fiscalYear)
    {
        List<long> ids = new List<long>();
        string originalDbConnectionString = $"{_masterConnectionString}Database={_originalDatabaseName};";
        using (MySqlConnection connection = new MySqlConnection(originalDbConnectionString))
        {
            StringBuilder queryBuilder = new StringBuilder();
            queryBuilder.Append("SELECT DISTINCT ipd.Id FROM `invoicepublishdetails` ipd ");
            queryBuilder.Append("INNER JOIN `invoices` i ON ipd.Id = i.PublishDetailsId ");
            // invoiceIdsInClause is never empty here, since the caller substitutes '0' for an
            // empty list.
            queryBuilder.Append($"WHERE i.Id IN ({invoiceIdsInClause})");
            if (fiscalYear.HasValue)
            {
                // The year is an int, so inlining it yields a plain number in the SQL.
                queryBuilder.Append($" AND YEAR(i.Date) = {fiscalYear.Value}");
            }
            queryBuilder.Append(";");

            connection.Open();
            using (MySqlCommand cmd = new MySqlCommand(queryBuilder.ToString(), connection))
            {
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ids.Add(reader.GetInt64("Id"));
                    }
                }
            }
        }
        return ids;
    }

    /// <summary>
    /// Same pattern as the publish-detail lookup, following otherDeliveryNoteHeaderId from the
    /// given invoices to invoiceotherdeliverynoteheaders.
    /// </summary>
    private List<long> GetOtherDeliveryNoteHeaderIdsFromOriginalDb(string invoiceIdsInClause, int? fiscalYear)
    {
        List<long> ids = new List<long>();
        string originalDbConnectionString = $"{_masterConnectionString}Database={_originalDatabaseName};";
        using (MySqlConnection connection = new MySqlConnection(originalDbConnectionString))
        {
            StringBuilder queryBuilder = new StringBuilder();
            queryBuilder.Append("SELECT DISTINCT odnh.Id FROM `invoiceotherdeliverynoteheaders` odnh ");
            queryBuilder.Append("INNER JOIN `invoices` i ON odnh.Id = i.otherDeliveryNoteHeaderId ");
            queryBuilder.Append($"WHERE i.Id IN ({invoiceIdsInClause})");
            if (fiscalYear.HasValue)
            {
                queryBuilder.Append($" AND YEAR(i.Date) = {fiscalYear.Value}");
            }
            queryBuilder.Append(";");

            connection.Open();
            using (MySqlCommand cmd = new MySqlCommand(queryBuilder.ToString(), connection))
            {
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ids.Add(reader.GetInt64("Id"));
                    }
                }
            }
        }
        return ids;
    }

    /// <summary>
    /// Reads every Id from a table over the given connection; used to re-read invoice ids from the
    /// temporary copy.
    /// </summary>
    private List<long> GetIdsFromTable(string tempDbConnectionString, string tempDbName, string tableName)
    {
        List<long> ids = new List<long>();
        using (MySqlConnection connection = new MySqlConnection(tempDbConnectionString))
        {
            // The table is qualified with tempDbName, so that name, not the connection string's
            // database, decides where it reads.
            using (MySqlCommand cmd = new MySqlCommand($"SELECT Id FROM `{tempDbName}`.`{tableName}`;", connection))
            {
                connection.Open();
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ids.Add(reader.GetInt64(0));
                    }
                }
            }
        }
        return ids;
    }

    /// <summary>
    /// Parses a connection string and returns its Database value; CopyTableData uses it to name the
    /// target database from the connection string it receives.
    /// </summary>
    private string ExtractDatabaseName(string connectionString)
    {
        var builder = new MySqlConnectionStringBuilder(connectionString);
        return builder.Database;
    }

    /// <summary>
    /// Packs the .sql dump into a .zip holding one entry named after the file, then deletes the
    /// .sql so only the archive remains. Throws FileNotFoundException when there is no dump to
    /// pack, which CreateBackupAll turns into a log line.
    /// </summary>
    private void ZipSQLFile()
    {
        if (!File.Exists(_sqlBackupFilePath))
        {
            throw new FileNotFoundException("Source SQL backup file not found for zipping: " + _sqlBackupFilePath);
        }

        // An existing archive is deleted first so the new one starts empty.
        if (File.Exists(_zipBackupFilePath))
        {
            File.Delete(_zipBackupFilePath);
        }

        using (FileStream zipToOpen = new FileStream(_zipBackupFilePath, FileMode.Create))
        {
            // The archive's contents are finalised when it is disposed at the end of this block,
            // before the source file is deleted below.
            using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create))
            {
                // Fastest favours speed over size; the entry name is only the file name, without
                // its folder.
                ZipArchiveEntry sqlFileEntry = archive.CreateEntry(Path.GetFileName(_sqlBackupFilePath), CompressionLevel.Fastest);
                using (Stream entryStream = sqlFileEntry.Open())
                {
                    using (FileStream sqlFileStream = new FileStream(_sqlBackupFilePath, FileMode.Open))
                    {
                        // Streams the dump into the entry, so the whole file is not held in
                        // memory.
                        sqlFileStream.CopyTo(entryStream);
                    }
                }
            }
        }
        //delete restore sql file and keep only the zip
        if (File.Exists(_sqlBackupFilePath))
        {
            File.Delete(_sqlBackupFilePath);
        }
    }

    /// <summary>
    /// Restores from _sqlBackupFilePath: create a temporary database, import the dump into it,
    /// merge its rows into the main database only if the import raised no failure, then drop the
    /// temporary database. It reads the .sql path, not the .zip, so it needs the uncompressed dump
    /// at that path.
    /// </summary>
    public void RestoreBackup()
    {
        _stageFailed = false;
        // Called for its effect of setting _temporaryDatabaseName and
        // _temporaryDatabaseConnectionString, which the next steps use; the returned name is not
        // needed.
        CreateTemporaryMySqlDatabase();
        RestoreToTmpDatabase();
        if (!_stageFailed)
        {
            MergeDataFromTempToMainDb();
        }
        DropDatabase(_temporaryDatabaseName);
    }

    /// <summary>
    /// Drops and recreates the temporary database before importing into it, so the import starts
    /// from an empty database. Recreation errors are logged and end the method before the import,
    /// and import errors are logged and set _stageFailed.
    /// </summary>
    public void RestoreToTmpDatabase()
    {
        try
        {
            using (MySqlConnection conn = new MySqlConnection(_masterConnectionString))
            {
                conn.Open();
                MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(_temporaryDatabaseConnectionString);
                // The name is taken from the temporary connection string so it matches the
                // connection used for the import below.
                string databaseName = builder.Database;

                using (MySqlCommand cmd = new MySqlCommand($"DROP DATABASE IF EXISTS `{databaseName}`;", conn))
                {
                    cmd.ExecuteNonQuery();
                }

                // This collation is utf8mb4_unicode_ci, while CreateTemporaryMySqlDatabase used
                // utf8mb4_general_ci; the recreated database keeps this one.
                using (MySqlCommand cmd = new MySqlCommand($"CREATE DATABASE `{databaseName}` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;", conn))
                {
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
            }
            _logMessages.AppendLine("TMP Database recreated successfully.");
        }
        catch (MySqlException ex)
        {
            _logMessages.AppendLine($"MySQL Error during Database Recreation: {ex.Number} - {ex.Message}");
            return;
        }
        catch (Exception ex)
        {
            _logMessages.AppendLine($"General Error during Database Recreation: {ex.Message}");
            return;
        }

        // The import connection names the temporary database, so statements in the dump that don't
        // name a database run there.
        using (MySqlConnection conn = new MySqlConnection(_temporaryDatabaseConnectionString))
        {
            using MySqlCommand cmd = new MySqlCommand();
            cmd.Connection = conn;
            MySqlBackup mb = new MySqlBackup(cmd);
            try
            {
                conn.Open();
                // ImportFromFile runs the dump's statements against the open connection's
                // database.
                mb.ImportFromFile(_sqlBackupFilePath);
                conn.Close();
                _logMessages.AppendLine("Backup to TMP Database restored successfully!");
            }
            catch (MySqlException ex)
            {
                _logMessages.AppendLine($"MySQL Error during Restore: {ex.Number} - {ex.Message}");
                _stageFailed = true;
            }
            catch (Exception ex)
            {
                _logMessages.AppendLine($"General Error during Restore: {ex.Message}");
                _stageFailed = true;
            }
        }
    }

    /// <summary>
    /// Copies every row of a fixed list of tables from the temporary database into the main
    /// database, in one transaction on the main connection with foreign key checks off. Tables are
    /// matched by column name, so columns present on only one side are left out, and each row
    /// becomes its own INSERT IGNORE, so rows whose keys already exist in the main database are
    /// skipped rather than overwritten.
    /// </summary>
    public void MergeDataFromTempToMainDb()
    {
        // Only these tables are merged, in this order; any other table in the dump stays in the
        // temporary database and is dropped with it.
        List<string> tablesToMerge = new List<string>
    {
        "companies",
        "invoiceparties",
        "invoicepublishdetails",
        "invoiceotherdeliverynoteheaders",
        "invoices",
        "invoicedetails",
        "invoiceentitytypemodels",
        "invoiceerrors",
        "invoicemultipleconnectedmarks",
        "invoiceothertransportdetails",
        "invoicepaymentmethods",
        "logevents",
        "totaltaxes",
        "__efmigrationshistory"
    };

        // Two connections are needed because a reader stays open on the temporary connection while
        // inserts run on the main one, and one connection cannot run a command while its reader is
        // open.
        using (MySqlConnection tempConnection = new MySqlConnection(_temporaryDatabaseConnectionString))
        using (MySqlConnection mainConnection = new MySqlConnection(_connectionString))
        {
            tempConnection.Open();
            mainConnection.Open();

            MySqlTransaction? transaction = null; // Απαιτεί nullable

            try
            {
                // The transaction covers the main side only; the temporary side is only read.
                transaction = mainConnection.BeginTransaction();

                // 1. ΑΠΕΝΕΡΓΟΠΟΙΗΣΗ FOREIGN KEY CHECKS
                using (MySqlCommand disableChecksCmd = new MySqlCommand("SET FOREIGN_KEY_CHECKS = 0;", mainConnection, transaction))
                {
                    // With the checks off, rows can be inserted even when the rows they reference
                    // are missing or arrive later in the list.
                    disableChecksCmd.ExecuteNonQuery();
                    _logMessages.AppendLine("Foreign Key Checks απενεργοποιημένοι.");
                }

                foreach (string tableName in tablesToMerge)
                {
                    _logMessages.AppendLine($"Συγχώνευση δεδομένων για πίνακα: `{tableName}`...");

                    // 2. ΑΠΟΚΤΗΣΗ ΝΕΑΣ ΛΕΙΤΟΥΡΓΙΑΣ: ΑΝΑΚΤΗΣΗ ΚΟΙΝΩΝ ΟΝΟΜΑΤΩΝ ΣΤΗΛΩΝ
                    List<string> mainColumns = new List<string>();
                    // Column names are read from both databases, so a dump whose tables have extra
                    // or missing columns still lines up with the main tables.
                    using (MySqlCommand cmdMain = new MySqlCommand($"SHOW COLUMNS FROM `{tableName}`;", mainConnection, transaction))
                    using (var reader = cmdMain.ExecuteReader()) { while (reader.Read()) { mainColumns.Add(reader.GetString("Field")); } }

                    List<string> tempColumns = new List<string>();
                    using (MySqlCommand cmdTemp = new MySqlCommand($"SHOW COLUMNS FROM `{tableName}`;", tempConnection))
                    using (var reader = cmdTemp.ExecuteReader()) { while (reader.Read()) { tempColumns.Add(reader.GetString("Field")); } }

                    // Ευρεση των κοινών ονομάτων (όπως το InvoiceModelId, logo, κλπ.)
                    List<string> commonColumns = mainColumns.Intersect(tempColumns).ToList();

                    // Intersect keeps the main table's column order, which the SELECT and INSERT
                    // both use, so values line up by position; e.g. main (Id, Name, Logo) and temp
                    // (Name, Id) give (Id, Name).
                    if (!commonColumns.Any())
                    {
                        _logMessages.AppendLine($"Προειδοποίηση: Ο πίνακας `{tableName}` δεν έχει κοινές στήλες. Παραλείφθηκε.");
                        continue;
                    }

                    // Δημιουργία της λίστας ονομάτων στηλών
                    string commonColumnsList = string.Join(", ", commonColumns.Select(c => $"`{c}`"));

                    // 3. Επιλογή Δεδομένων από το προσωρινό DB (Ρητή επιλογή των κοινών στηλών)
                    string selectQuery = $"SELECT {commonColumnsList} FROM `{tableName}`;";

                    // Selecting only the common columns makes reader.FieldCount equal
                    // commonColumns.Count, so each VALUES list has as many entries as the column
                    // list.
                    using (MySqlCommand selectCmd = new MySqlCommand(selectQuery, tempConnection))
                    using (MySqlDataReader reader = selectCmd.ExecuteReader())
                    {
                        int mergedRowCount = 0;

                        // Each row is turned into a literal SQL statement instead of using
                        // parameters, so every value type must be formatted by the branches below.
                        while (reader.Read())
                        {
                            // Εισαγωγή Δεδομένων στο Κύριο DB (INSERT IGNORE)
                            StringBuilder insertValuesBuilder = new StringBuilder();
                            insertValuesBuilder.Append("VALUES (");

                            // Ο αριθμός των στηλών που διαβάζουμε τώρα είναι commonColumns.Count
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                // A database NULL becomes the bare keyword NULL, never a quoted
                                // string.
                                if (reader.IsDBNull(i))
                                {
                                    insertValuesBuilder.Append("NULL");
                                }
                                else
                                {
                                    object? value = reader.GetValue(i);

                                    if (value is string || value is char)
                                    {
                                        // Strings and chars are quoted after
                                        // MySqlHelper.EscapeString from the MySql.Data namespace
                                        // escapes their special characters.
                                        insertValuesBuilder.Append($"'{MySql.Data.MySqlClient.MySqlHelper.EscapeString(value.ToString())}'");
                                    }
                                    else if (value is DateTime dateValue)
                                    {
                                        // Six fractional digits keep microseconds and the
                                        // invariant culture keeps the separators fixed, so a time
                                        // of 9:05:03.25 is written as 09:05:03.250000.
                                        insertValuesBuilder.Append($"'{dateValue.ToString("yyyy-MM-dd HH:mm:ss.ffffff", System.Globalization.CultureInfo.InvariantCulture)}'");
                                    }
                                    else if (value is byte[] byteArrayValue)
                                    {
                                        // Binary data becomes a hex literal: bytes 0x0A and 0xFF
                                        // give '0A-FF' from BitConverter, then 0x0AFF after
                                        // removing the dashes.
                                        insertValuesBuilder.Append($"0x{BitConverter.ToString(byteArrayValue).Replace("-", "")}");
                                    }
                                    else if (value is bool boolValue)
                                    {
                                        // Booleans become 1 or 0.
                                        insertValuesBuilder.Append(boolValue ? "1" : "0");
                                    }
                                    else if (value is decimal || value is double || value is float)
                                    {
                                        // Invariant culture keeps '.' as the decimal separator, so
                                        // 12.5 is never written as 12,5 on a machine whose culture
                                        // uses a comma.
                                        insertValuesBuilder.Append(((IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture));
                                    }
                                    else
                                    {
                                        // Remaining types, such as integers, use their default
                                        // ToString without quotes.
                                        insertValuesBuilder.Append(value.ToString());
                                    }
                                }

                                // Adds a separator between values but not after the last.
                                if (i < reader.FieldCount - 1)
                                {
                                    insertValuesBuilder.Append(", ");
                                }
                            }
                            insertValuesBuilder.Append(")");

                            // Το Insert Statement χρησιμοποιεί την κοινή λίστα στηλών
                            string insertQuery = $"INSERT IGNORE INTO `{tableName}` ({commonColumnsList}) {insertValuesBuilder.ToString()};";

                            // For example common columns (Id, Name, Note, Amount) and a row 5,
                            // Acme, NULL, 12.5 give INSERT IGNORE INTO the table (`Id`, `Name`,
                            // `Note`, `Amount`) VALUES (5, 'Acme', NULL, 12.5).
                            using (MySqlCommand insertCmd = new MySqlCommand(insertQuery, mainConnection, transaction))
                            {
                                try
                                {
                                    insertCmd.ExecuteNonQuery();
                                    // Counts statements run, including rows that INSERT IGNORE
                                    // skipped as duplicates.
                                    mergedRowCount++;
                                }
                                catch (MySqlException ex)
                                {
                                    _logMessages.AppendLine($"Σφάλμα INSERT στο {tableName}: {ex.Message}");
                                    // An insert error ends the whole merge: returning here leaves
                                    // the transaction uncommitted and success false, while the
                                    // finally block still restores foreign key checks.
                                    return;
                                }
                            }
                        }
                        _logMessages.AppendLine($"Ολοκληρώθηκε ο `{tableName}`. Μεταφέρθηκαν {mergedRowCount} γραμμές.");
                    }
                }

                // 4. ΕΠΑΝΕΝΕΡΓΟΠΟΙΗΣΗ FOREIGN KEY CHECKS
                using (MySqlCommand enableChecksCmd = new MySqlCommand("SET FOREIGN_KEY_CHECKS = 1;", mainConnection, transaction))
                {
                    // Checks are turned back on before commit; MySQL does not recheck rows
                    // inserted while they were off.
                    enableChecksCmd.ExecuteNonQuery();
                }

                transaction.Commit();
                _logMessages.AppendLine("Backup restored successfully!");
                success = true;
            }
            catch (Exception ex)
            {
                _logMessages.AppendLine($"Σφάλμα: {ex.Message}");
                if (transaction != null)
                {
                    // Rollback errors are swallowed so the original error stays the logged one.
                    try { transaction.Rollback(); } catch { /* Αγνόηση rollback σφάλματος */ }
                }
            }
            finally
            {
                // Επαναφορά FKC για να αποφευχθούν προβλήματα
                try
                {
                    // FOREIGN_KEY_CHECKS is a session setting that a rollback does not undo, so it
                    // is reset here on every exit, including the early return after an insert
                    // error.
                    if (mainConnection.State == System.Data.ConnectionState.Open)
                    {
                        using (MySqlCommand resetCmd = new MySqlCommand("SET FOREIGN_KEY_CHECKS = 1;", mainConnection))
                        {
                            resetCmd.ExecuteNonQuery();
                        }
                    }
                }
                catch { /* Αγνόηση */ }
            }
        }
    }

    /// <summary>
    /// Deletes every row from the invoicing tables of the main database in one transaction,
    /// children before parents, logging a row count per table. On error all deletes are rolled back
    /// and the exception is rethrown to the caller, unlike the backup and restore entry points,
    /// which only log. __efmigrationshistory is left untouched.
    /// </summary>
    public async Task ClearAllTableDataAsync()
    {
        // Σειρά διαγραφής για να αποφευχθούν σφάλματα αναφοράς ξένου κλειδιού (Foreign Key Constraints).
        List<string> tablesToDelete = new List<string>
        {
            // --- ΠΙΝΑΚΕΣ ΜΕΓΑΛΗΣ ΕΞΑΡΤΗΣΗΣ ΔΕΔΟΜΕΝΩΝ (Διαγράφονται πρώτα) ---
            "invoicedetails",
            "invoiceentitytypemodels",
            "invoiceerrors",
            "invoicemultipleconnectedmarks",
            "invoiceothertransportdetails",
            "invoicepaymentmethods",
            "logevents",
            "totaltaxes",
            "invoices",

            // --- ΠΙΝΑΚΕΣ INVOICE HEADER (Μετά τα δεδομένα των Invoices) ---
            "invoiceotherdeliverynoteheaders",
            "invoicepublishdetails",

            // --- ΒΑΣΙΚΕΣ ΟΝΤΟΤΗΤΕΣ ---
            "companies",
            "invoiceparties"
        };

        // Only _connectionString is needed, so this works on an instance made with the
        // parameterless constructor.
        using (MySqlConnection connection = new MySqlConnection(_connectionString))
        {
            await connection.OpenAsync();

            // Χρησιμοποιούμε transaction για να διασφαλίσουμε ότι ολόκληρη η διαδικασία
            // είναι ατομική και έχει rollback αν προκύψει σφάλμα.
            MySqlTransaction transaction = connection.BeginTransaction();

            try
            {
                foreach (var tableName in tablesToDelete)
                {
                    // Το DELETE FROM χρησιμοποιείται αντί του DROP TABLE ή TRUNCATE
                    // γιατί είναι ασφαλέστερο ως προς τις σχέσεις μεταξύ πινάκων.
                    string sql = $"DELETE FROM `{tableName}`";

                    // DELETE can be rolled back, whereas TRUNCATE in MySQL commits implicitly, so
                    // the all-or-nothing transaction depends on using DELETE.
                    using (MySqlCommand command = new MySqlCommand(sql, connection, transaction))
                    {
                        // Εκτέλεση της εντολής
                        int rows = await command.ExecuteNonQueryAsync();
                        // rows is the number of rows the server reports as deleted from this
                        // table.
                        _logMessages.AppendLine($"Διαγράφηκαν {rows} γραμμές από τον πίνακα: {tableName}");
                    }
                }

                // Αν όλα ολοκληρώθηκαν επιτυχώς, επιβεβαίωση των αλλαγών
                transaction.Commit();
                _logMessages.AppendLine("Όλα τα δεδομένα διαγράφηκαν επιτυχώς.");
                // Set only after commit, so it is true only when every table was emptied.
                success = true;
            }
            catch (Exception ex)
            {
                // Σε περίπτωση οποιουδήποτε σφάλματος, ακύρωση όλων των αλλαγών
                transaction.Rollback();
                _logMessages.AppendLine($"Σφάλμα κατά τη διαγραφή δεδομένων: {ex.Message}");

                // Επανέλανσε το σφάλμα ώστε ο Frontend να το χειριστεί
                throw;
            }
        }
    }
}
