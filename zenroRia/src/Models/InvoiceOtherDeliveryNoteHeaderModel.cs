/*
 * Groups a loading and a delivery party with two integer branch numbers, each record keyed by Id.
 */
namespace zenroRia.Models;
using System.ComponentModel.DataAnnotations;

public class InvoiceOtherDeliveryNoteHeaderModel
{
    [Key]
    public long Id { get; set; }
    public InvoicePartyModel loadingAddress { get; set; }
    public InvoicePartyModel deliveryAddress { get; set; }
    public int startShippingBranch { get; set; }
    public int completeShippingBranch { get; set; }

}
