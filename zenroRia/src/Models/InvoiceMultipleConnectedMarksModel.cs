/*
 * Stores a single long Mark value under its own key Id.
 */
namespace zenroRia.Models;
using System.ComponentModel.DataAnnotations;

public class InvoiceMultipleConnectedMarksModel
{
    [Key]
    public long Id { get; set; }
    public long Mark { get; set; }
}
