/*
 * Stored error entry: a code of at most five characters, a message of up to 250, and an optional
 * category.
 */
using System.ComponentModel.DataAnnotations;

namespace zenroRia.Models
{
    public class InvoiceErrorModel
    {
        [Key]
        public long Id { get; set; }
        [MaxLength(5)]
        public string ErrorCode { get; set; }
        [MaxLength(250)]
        public string ErrorMessage { get; set; }
        public string? ErrorCategory { get; set; }
    }
}
