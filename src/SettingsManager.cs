/*
 * Saves ApplicationSettings as indented JSON in the same AppData SigmaTicker folder used for
 * recent projects, and loads it back. Both methods swallow every exception. Load falls back to a
 * fresh default object, and Save fails silently, so callers cannot tell whether anything was
 * written.
 */
using System;
using System.IO;
using System.Text.Json;

namespace SigmaTicker
{
    public static class SettingsManager
    {
        private static readonly string settingsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SigmaTicker");

        private static readonly string settingsFile = Path.Combine(settingsFolder, "ApplicationSettings.json");

        public static ApplicationSettings Load()
        {
            try
            {
                if(!File.Exists(settingsFile))
                {
                    return new ApplicationSettings();
                }

                string json =
                    File.ReadAllText(settingsFile);

                // Deserialize returns null when the file holds the JSON literal null. In that case
                // a default object is returned, and any read or parse error lands in the catch
                // below with the same result.
                return JsonSerializer.Deserialize<ApplicationSettings>(json) ?? new ApplicationSettings();
            }
            catch
            {
                return new ApplicationSettings();
            }
        }

        public static void Save(
            ApplicationSettings settings)
        {
            try
            {
                if(!Directory.Exists(settingsFolder))
                {
                    Directory.CreateDirectory(settingsFolder);
                }

                string json = JsonSerializer.Serialize(
                    settings,
                    new JsonSerializerOptions
                    {
                        WriteIndented = true
                    });

                File.WriteAllText(
                    settingsFile,
                    json);
            }
            catch
            {
                // Ignore save errors.
            }
        }
    }
}
