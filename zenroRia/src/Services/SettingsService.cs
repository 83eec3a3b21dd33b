/*
 * Loads and saves a SettingsModel as JSON in config.json, under a fixed folder inside the user's
 * roaming application-data directory.
 */
using Newtonsoft.Json;
using zenroRia.Models;

namespace zenroRia.Services
{
    public class SettingsService
    {
        static string roamingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\e-LanvaRel I.K.E.\MyData";
        /// <summary>
        /// Recomputed on each access from roamingDirectory, so the load and save methods always
        /// point at the same file.
        /// </summary>
        static string path { get { return Path.Combine(roamingDirectory, "config.json"); } }

        /// <summary>
        /// When the file is absent, this returns a new default SettingsModel rather than null, so a
        /// first run works without a config file.
        /// </summary>
        public static SettingsModel GetSettingsFromJson()
        {
            var settings = new SettingsModel();

            if (File.Exists(path))
            {
                using (StreamReader file = File.OpenText(path))
                {
                    var serializer = new JsonSerializer();
                    settings = (SettingsModel)serializer.Deserialize(file, typeof(SettingsModel));
                }
            }

            return settings;
        }

        /// <summary>
        /// CreateDirectory does nothing if the folder already exists. CreateText truncates any
        /// existing file, so each save fully replaces the previous settings.
        /// </summary>
        public static void SaveSettingsToJson(SettingsModel settingsModel)
        {
            Directory.CreateDirectory(roamingDirectory);

            using (StreamWriter file = File.CreateText(path))
            {
                var serializer = new JsonSerializer();
                serializer.Serialize(file, settingsModel);
            }
        }
    }
}
