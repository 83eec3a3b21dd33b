/*
 * Maps an XML document with an appinfo root to properties for XmlSerializer, one property per
 * version, url, installer and installer_32bit element.
 */
using System.Xml.Serialization;

namespace zenroRia.Models
{
    [Serializable()]
    [XmlRoot("appinfo")]
    public class AppInfoModel
    {
        [XmlElement("version")] public string Version { get; set; }

        [XmlElement("url")] public string Url { get; set; }

        [XmlElement("installer")] public string Installer { get; set; }

        [XmlElement("installer_32bit")] public string installer_32bit { get; set; }
    }
}
