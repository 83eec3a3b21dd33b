/*
 * Records one tax line: integer id, type and category codes with an optional text category, plus
 * underlying value, amount and percent as decimals.
 */
namespace zenroRia.Models;
using System.ComponentModel.DataAnnotations;

public class InvoiceTotalTaxesModel
{
    [Key]
    public long Id { get; set; }
    public int TaxId { get; set; }
    public int TaxType { get; set; }
    public int TaxCategory { get; set; }
    public string? TaxCategoryUbl { get; set; }
    public decimal UnderlyingValue { get; set; }
    public decimal TaxAmount { get; set; }
    public decimal TaxPercent { get; set; }
}
