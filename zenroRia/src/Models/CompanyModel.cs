/*
 * Describes one company's stored configuration: identity and status, local, TCP and FTP folder
 * paths, FTP connection details, Fimas settings, MyData and provider credentials, and scheduling
 * counters. The data annotations do two jobs. MaxLength caps both column size and validated input.
 * Required rejects an empty name or folder with a Greek message. [NotMapped] keeps the computed
 * HasFtp out of the store.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace zenroRia.Models
{
    public class CompanyModel
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Name, InputFolder and OutputFolder are the only members marked Required. Every other
        /// folder and credential string is nullable and may be left unset.
        /// </summary>
        [MaxLength(100)]
        [Required(ErrorMessage = "Υποχρεωτικό πεδίο")]
        public string Name { get; set; }

        public bool Active { get; set; }

        public AppEnvironment AppEnvironment { get; set; }
        public Provider Provider { get; set; }

        [MaxLength(250)]
        [Required(ErrorMessage = "Υποχρεωτικό πεδίο")]
        public string InputFolder { get; set; }

        [MaxLength(250)]
        [Required(ErrorMessage = "Υποχρεωτικό πεδίο")]
        public string OutputFolder { get; set; }

        [MaxLength(250)]
        public string? TcpOutputFolder { get; set; }

        [MaxLength(250)]
        public string? TcpInputFolder { get; set; }

        public int Branch { get; set; }

        public int LegacyId { get; set; }

        #region Ftp
        [MaxLength(100)]
        public string? FtpServer { get; set; }

        /// <summary>
        /// The port is held as text, not a number. Five characters fit any port up to 65535, and
        /// HasFtp only checks that the value is non-empty, not that it parses.
        /// </summary>
        [MaxLength(5)]
        public string? FtpPort { get; set; }

        [MaxLength(100)]
        public string? FtpUser { get; set; }

        [MaxLength(100)]
        public string? FtpPassword { get; set; }

        [MaxLength(250)]
        public string? FtpInputFolder { get; set; }

        [MaxLength(250)]
        public string? FtpOutputFolder { get; set; }

        [MaxLength(250)]
        public string? TcpFtpInputFolder { get; set; }

        [MaxLength(250)]
        public string? TcpFtpOutputFolder { get; set; }

        /// <summary>
        /// HasFtp is computed, not stored. It is true only when server, port, user and password are
        /// all non-null and non-empty; the FTP folders are not checked. Example: server and user
        /// set, port "21", password "" gives false.
        /// </summary>
        [NotMapped]
        public bool HasFtp
        {
            get
            {
                return !string.IsNullOrEmpty(FtpServer) && !string.IsNullOrEmpty(FtpPort) && !string.IsNullOrEmpty(FtpUser) && !string.IsNullOrEmpty(FtpPassword);
            }
        }
        #endregion

        #region Fimas
        [MaxLength(100)]
        public string? FimasIP { get; set; }

        [MaxLength(250)]
        public string? FimasPathExeFolder { get; set; }

        [MaxLength(250)]
        public string? FimasFolder { get; set; }

        [MaxLength(250)]
        public string? FtpFimasFolder { get; set; }

        public bool FimasParamsCheck { get; set; }

        public string? FimasParams { get; set; }

        #endregion

        #region Mydata
        [MaxLength(100)]
        public string? MyDataUser { get; set; }

        [MaxLength(100)]
        public string? MyDataKey { get; set; }

        [MaxLength(100)]
        public string? AccMyDataUser { get; set; }

        [MaxLength(100)]
        public string? AccMyDataKey { get; set; }
        public bool UseAccountant { get; set; }

        [MaxLength(100)]
        public string? ProviderSubscriptionKey { get; set; }

        [MaxLength(100)]
        public string? ProviderEmail { get; set; }

        [MaxLength(100)]
        public string? ProviderPassword { get; set; }
        #endregion

        public int AutoMinutes { get; set; }

        public short ErrorEffords { get; set; }

        public bool Default { get; set; }

        #region Stats

        public string? MerchantID { get; set; }
        public string? ApiKey { get; set; }
        /// <summary>
        /// ClientID and Secret are non-nullable strings with no Required attribute, while
        /// MerchantID and ApiKey beside them are nullable.
        /// </summary>
        public string ClientID { get; set; }
        public string Secret { get; set; }

        #endregion
    }
}
