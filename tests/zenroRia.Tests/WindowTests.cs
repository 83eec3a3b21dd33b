/*
 * Tests SortableBindingList sorting in both directions, and a SettingsService save followed by a
 * read-back. The settings test restores the previous settings afterwards, because the database
 * tests read the same file.
 */
using System.ComponentModel;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Tests;

public class WindowTests
{
    [Fact]
    public void SortableBindingList_sorts_by_a_column_both_ways()
    {
        var companies = new List<CompanyModel>
        {
            new() { Id = 2, Name = "Beta" },
            new() { Id = 1, Name = "Alpha" },
            new() { Id = 3, Name = "Gamma" },
        };
        // The list wraps the companies list, so sorting reorders that list itself; the ascending
        // check reads the original list.
        IBindingList list = new SortableBindingList<CompanyModel>(companies);
        // ApplySort takes a PropertyDescriptor, looked up here by the Name property.
        var name = TypeDescriptor.GetProperties(typeof(CompanyModel))["Name"];

        list.ApplySort(name, ListSortDirection.Ascending);
        Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, companies.Select(c => c.Name));

        list.ApplySort(name, ListSortDirection.Descending);
        Assert.Equal(new[] { "Gamma", "Beta", "Alpha" }, list.Cast<CompanyModel>().Select(c => c.Name));
        Assert.True(list.IsSorted);
    }

    [Fact]
    public void SettingsService_saves_and_reads_back_the_settings()
    {
        // Reads TestDatabase.Home first, so whatever its setup does is in place before the
        // settings file is touched.
        _ = TestDatabase.Home;
        // Kept so the finally block can write it back.
        var before = SettingsService.GetSettingsFromJson();
        try
        {
            SettingsService.SaveSettingsToJson(new SettingsModel
            {
                Server = "db.local", Port = "3307", Database = "zenroria_x", UserName = "u", Password = "p",
                BackupFile = @"C:\Backup\", TCPServer = "127.0.0.1", TCPPort = "9000"
            });

            var read = SettingsService.GetSettingsFromJson();

            Assert.Equal(("db.local", "3307", "zenroria_x", "u", "p"), (read.Server, read.Port, read.Database, read.UserName, read.Password));
            Assert.Equal((@"C:\Backup\", "127.0.0.1", "9000"), (read.BackupFile, read.TCPServer, read.TCPPort));
        }
        finally
        {
            // the other tests' database settings live in the same file
            SettingsService.SaveSettingsToJson(before);
        }
    }
}
