using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Services;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zenroRia.Tests;

/// <summary>
/// Points HOME at a temporary folder (where SettingsService keeps config.json) and the program's
/// settings at a new MariaDB database of the user that stubs/start-mariadb.sh creates; the
/// databases it makes are dropped when the run ends.
/// </summary>
public static class TestDatabase
{
    public static readonly string Home = Path.Combine(Path.GetTempPath(), "zenroria-tests-" + Guid.NewGuid().ToString("N")[..8]);
    static readonly List<string> Made = new();

    static TestDatabase()
    {
        Directory.CreateDirectory(Home);
        Environment.SetEnvironmentVariable("HOME", Home);
        AppDomain.CurrentDomain.ProcessExit += (_, _) => Parallel.ForEach(Made, name =>
        {
            using var conn = new MySqlConnection("Server=127.0.0.1;Port=3306;User ID=zenroria;Password=zenroria;Pooling=false");
            conn.Open();
            new MySqlCommand($"DROP DATABASE IF EXISTS `{name}`", conn).ExecuteNonQuery();
        });
    }

    /// <summary>
    /// Writes config.json for a new empty database with that name prefix and returns its name.
    /// </summary>
    public static string UseNewDatabase(string prefix = "zenroria_t")
    {
        string name = prefix + Guid.NewGuid().ToString("N")[..10];
        Made.Add(name);
        SettingsService.SaveSettingsToJson(new SettingsModel
        {
            Server = "127.0.0.1", Port = "3306", Database = name, UserName = "zenroria", Password = "zenroria"
        });
        return name;
    }

    /// <summary>
    /// A new database brought up to date the way the program's start does it.
    /// </summary>
    public static ServicesCollection NewMigrated()
    {
        UseNewDatabase();
        using (var context = new InvoiceContext())
            context.Database.Migrate();
        return new ServicesCollection(new InvoiceContext());
    }
}
