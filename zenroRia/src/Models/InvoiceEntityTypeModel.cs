/*
 * Stored pairing of an integer type code with one InvoicePartyModel holding that party's data.
 */
using System.ComponentModel.DataAnnotations;

namespace zenroRia.Models
{
    public class InvoiceEntityTypeModel
    {
        [Key]
        public long Id { get; set; }
        public int type { get; set; }
        public InvoicePartyModel entityData { get; set; }
    }
}
