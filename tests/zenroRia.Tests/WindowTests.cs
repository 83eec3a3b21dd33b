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
        IBindingList list = new SortableBindingList<CompanyModel>(companies);
        var name = TypeDescriptor.GetProperties(typeof(CompanyModel))["Name"];

        list.ApplySort(name, ListSortDirection.Ascending);
        Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, companies.Select(c => c.Name));

        list.ApplySort(name, ListSortDirection.Descending);
        Assert.Equal(new[] { "Gamma", "Beta", "Alpha" }, list.Cast<CompanyModel>().Select(c => c.Name));
        Assert.True(list.IsSorted);
    }
}
