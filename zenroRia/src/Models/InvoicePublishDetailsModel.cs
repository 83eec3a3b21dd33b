/*
 * Holds optional contracting authority, contract and budget identifier strings plus an integer
 * BudgetType, keyed by Id.
 */
namespace zenroRia.Models;
using System.ComponentModel.DataAnnotations;

public class InvoicePublishDetailsModel
{
    [Key]
    public long Id { get; set; }
    public string? ContractingAuthorityID { get; set; }
    public string? ContractIdentifier { get; set; }
    public int BudgetType { get; set; }
    public string? Budgetidentifier { get; set; }

}
