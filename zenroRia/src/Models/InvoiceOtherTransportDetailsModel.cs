/*
 * Keeps one optional vehicleNumber string under its own Id key.
 */
namespace zenroRia.Models;
using System.ComponentModel.DataAnnotations;

public class InvoiceOtherTransportDetailsModel
{
    [Key]
    public long Id { get; set; }
    public string? vehicleNumber { get; set; }

}
