/*
 * Describes one party: a VAT number with branch, a name and postal address, and optional contact
 * and document fields. InvoiceOtherDeliveryNoteHeaderModel reuses it for both its loading and
 * delivery addresses.
 */
namespace zenroRia.Models;

using System.ComponentModel.DataAnnotations;

public class InvoicePartyModel
{
    [Key]
    public long Id { get; set; }
    public string? Kwdikos { get; set; }
    /// <summary>
    /// MaxLength limits only the annotated strings; Kwdikos, Email and countryDocumentId carry no
    /// length limit.
    /// </summary>
    [MaxLength(30)]
    public string VatNumber { get; set; }
    public int Branch { get; set; }
    [MaxLength(100)]
    public string? Country { get; set; }
    [MaxLength(100)]
    public string? Name { get; set; }
    [MaxLength(100)]
    public string City { get; set; }
    [MaxLength(100)]
    public string Street { get; set; }
    [MaxLength(100)]
    public string Number { get; set; }
    [MaxLength(100)]
    public string PostalCode { get; set; }
    public string? Email { get; set; }
    [MaxLength(100)]
    public string? documentIdNo { get; set; }
    [MaxLength(100)]
    public string? supplyAccountNo { get; set; }
    public string? countryDocumentId { get; set; }
}
