/*
 * Holds one card terminal transaction with an int Id. Every other value, including Amount and
 * DateTime, is a string, so arithmetic or date handling needs parsing first.
 */
namespace zenroRia.Models.fimas
{
    public class PosTransaction
    {
        public int Id { get; set; }
        public string Signature { get; set; }
        public string Amount { get; set; }
        public string CardType { get; set; }
        public string CardNumber { get; set; }
        public string Tid { get; set; }
        public string Packet { get; set; }
        public string AuthCode { get; set; }
        public string Rrn { get; set; }
        public string DateTime { get; set; }
    }
}
