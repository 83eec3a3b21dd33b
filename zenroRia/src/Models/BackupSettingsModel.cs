/*
 * Carries a target path, a file name, company ids and an optional year.
 */
namespace zenroRia.Models
{
    public class BackupSettingsModel
    {
        public string Path { get; set; }

        public string FileName { get; set; }

        public int[] Companies { get; set; }

        public int? Year { get; set; }
    }
}
