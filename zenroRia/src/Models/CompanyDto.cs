/*
 * Flat company record: an integer Kwdikos, nullable text fields, and the flags EnergiEgkatastasi
 * and Proepilogi.
 */
namespace zenroRia.Models
{
    public class CompanyDto
    {
        public int Kwdikos { get; set; }
        public string? Eponymia { get; set; }
        public bool EnergiEgkatastasi { get; set; }
        public string? Perivallon { get; set; }
        public string? KwdikosEdata { get; set; }

        public bool Proepilogi { get; set; }
    }
}
