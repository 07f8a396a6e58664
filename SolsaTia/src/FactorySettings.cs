/*
 * Resolves application settings and folder paths from an optional Settings.xml read from the
 * current directory. Setup must run first: it loads the file into a shared XmlDocument and builds
 * the manufacturer registration from the SYSTEM_REGISTRATION setting, or from an empty string when
 * the file or setting is absent or loading fails. SettingExists and SettingString query
 * /JALTARIA/Settings/Setting elements by Id and report false or "" while no document is loaded.
 * The path methods build on PathCommon, which uses the DIRECTORY_COMMON setting or the shell's
 * common documents folder. Each then tries a named subfolder there, then the same subfolder under
 * the current directory.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.IO;

namespace SolsaTia
{
    public static class FactorySettings
    {
        /// <summary>
        /// Stays null until Setup loads Settings.xml, and is set back to null when loading fails,
        /// so every setting query then reports the setting as absent.
        /// </summary>
        private static XmlDocument _settings;
        /// <summary>
        /// Stays null until Setup runs, and Registration hands it back as it is.
        /// </summary>
        private static ManufacturerCapabilities _capabilities;

        // Settings
        private static String SETTINGS_DOCUMENT_COMMON = "DIRECTORY_COMMON";
        /// <summary>
        /// These are looked up as values of a Setting element's Id attribute, not as element names.
        /// </summary>
        private static String SETTINGS_SYSTEM_REGISTRATION = "SYSTEM_REGISTRATION";
        private static String SETTINGS_UPDATE_PATH = "UPDATE_PATH";

        /// <summary>
        /// Writes the requested folder path into pszPath and returns 0 on success; PathCommon
        /// passes a 260-character buffer.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, [Out] StringBuilder pszPath);

        /// <summary>
        /// Returns null if Setup has not run yet.
        /// </summary>
        public static ManufacturerCapabilities Registration()
        {
            return _capabilities;
        }
        public static void Setup()
        {
            // Check it the setting file exists in the current directory? If it does not exist obtain the settings from the registry
            try
            {
                // The relative name resolves against the process's current directory, so the
                // result depends on where the program was started from.
                if (File.Exists("Settings.xml"))
                {
                    // Load the setting file
                    _settings = new XmlDocument();
                    _settings.Load("Settings.xml");

                    // Load the registration for the manufacturer settings.
                    if(SettingExists(SETTINGS_SYSTEM_REGISTRATION))
                    {
                        // Registration exists so load it
                        _capabilities = new ManufacturerCapabilities(SettingString(SETTINGS_SYSTEM_REGISTRATION));
                    }
                    else
                    {
                        // Registration does not exist yet, so create it.
                        _capabilities = new ManufacturerCapabilities("");
                    }

                }
                else
                {
                    // File does not exist, so we obtain the settings from the registry
                    _settings = null;

                    // Create the license file as normal system will not have a registration set.
                    _capabilities = new ManufacturerCapabilities("" );
                }
            }
            catch (Exception e)
            {
                // Any failure, such as malformed XML, leaves the same state as a missing file: no
                // settings and an empty registration.
                Tools.Log(String.Format("Settings Loading Error {0}", e.Message));

                _settings = null;

                // Create the license file as normal system will not have a registration set.
                _capabilities = new ManufacturerCapabilities("");
            }

            
        }
        /// <summary>
        /// Replace removes every occurrence of the token, so "($APPLICATION)Docs" becomes "Docs".
        /// </summary>
        private static string SettingNormalize(string settingstring)
        {
            if (settingstring.Contains("($APPLICATION)"))
            {
                settingstring = settingstring.Replace("($APPLICATION)", "");
            }
            return settingstring;
        }
        public static string SettingString(String id)
        {
            try
            {
                if (_settings == null)
                {
                    return "";
                }

                XmlNode node = _settings.SelectSingleNode("/JALTARIA/Settings/Setting[@Id='" + id + "']");
                if (node == null)
                {
                    return "";
                }

                // If the Data attribute is missing, this throws and the catch below returns "",
                // which is why SettingExists tests that attribute explicitly.
                String data = node.Attributes["Data"].Value.ToString();
                if (data == "")
                {
                    return "";
                }
                else
                {
                    return SettingNormalize(data);
                }
            }
            catch (Exception e)
            {
                return "" ;
            }
        }
        public static bool SettingExists(String id)
        {
            try
            {
                if (_settings == null)
                {
                    return false;
                }

                XmlNode node = _settings.SelectSingleNode("/JALTARIA/Settings/Setting[@Id='" + id + "']");
                if (node == null)
                {
                    // Setting does not exist
                    return false;
                }

                // A Setting with Data="" still counts as existing, so PathCommon would return ""
                // and Path.Combine("", "JALTARIA Industries\\Logs") yields a path relative to the
                // current directory.
                if (node.Attributes["Data"] == null)
                {
                    // Setting does not exist
                    return false;
                }
                

                return true;
            }
            catch ( Exception e)
            {
                return false;
            }
        }

        #region Directories
        private static String PathCommon()
        {
            try
            {
                // A DIRECTORY_COMMON setting in Settings.xml overrides the system folder for every
                // path method built on PathCommon.
                if (SettingExists(SETTINGS_DOCUMENT_COMMON))
                {
                    return SettingString(SETTINGS_DOCUMENT_COMMON);
                }
                else
                {
                    StringBuilder path = new StringBuilder(260);
                    // The CommonDocuments enum value is passed as the shell folder identifier. A
                    // nonzero result is an error code, and returning "" then makes the callers'
                    // combined paths relative to the current directory.
                    if (SHGetFolderPath(IntPtr.Zero, (int)Environment.SpecialFolder.CommonDocuments, IntPtr.Zero, 0, path) != 0)
                    {
                        return "";
                    }
                    return path.ToString();
                }
            }
            catch (Exception e)
            {
                return "";
            }
        }
        public static String PathResources()
        {
            // The lookup order is the common folder first, then a local Resources folder, then the
            // current directory itself, so unlike the other path methods this one never returns
            // "".
            string pathResource = Path.Combine(PathCommon(), "JALTARIA Industries\\Resources");
            string pathLocal = Path.Combine(Directory.GetCurrentDirectory(), "Resources");

            if (Directory.Exists(pathResource))
            {
                return pathResource;
            }

            if (Directory.Exists(pathLocal))
            {
                return pathLocal;
            }

            // Return current directory
            return Directory.GetCurrentDirectory();
        }
        public static String PathFirmware()
        {
            // Returns "" when neither folder exists, so callers must check for an empty result
            // before using it.
            String path = Path.Combine(PathCommon(), "JALTARIA Industries\\Firmware");
            if (Directory.Exists(path))
            {
                return path;
            }

            path = Path.Combine(Directory.GetCurrentDirectory(), "Firmware");
            if (Directory.Exists(path))
            {
                return path;
            }

            return "";
        }
        public static String PathConfiguration()
        {
            String path = Path.Combine(PathCommon(), "JALTARIA Industries\\Configuration");
            if (Directory.Exists(path))
            {   
                // Path valid so return it
                return path;
            }

            // Try to use the local path
            path = Path.Combine(Directory.GetCurrentDirectory(), "Configuration");
            if (Directory.Exists(path))
            {
                // Path valid so return it
                return path;
            }

            return "";
        }
        public static String PathDynaGenImages()
        {
            // Only a fixed drive folder is tested, and "" is returned when it is not reachable.
            String path = @"M:\Production\Controlled Drawings\007";
            String path1 = null;
            //Test if the M: drive is available
            if (Directory.Exists(path))
            {
                // Path valid so return it
                return path;
            }
            if (Directory.Exists(path1))
            {
                // Path valid so return it
                return path1;
            }
            return "";

        }


        public static String PathSimulation()
        {
            String path = Path.Combine(PathCommon(), "JALTARIA Industries\\Simulation");
            if (Directory.Exists(path))
            {
                // Path valid so return it
                return path;
            }

            // Try to use the local path
            path = Path.Combine(Directory.GetCurrentDirectory(), "Simulation");
            if (Directory.Exists(path))
            {
                // Path valid so return it
                return path;
            }

            return "";
        }
        public static String PathUpdates()
        {
            String path = "";
            // A present setting wins even when its Data is empty; otherwise a built-in default
            // update location is used.
            if (SettingExists(SETTINGS_UPDATE_PATH))
            {
                path = SettingString(SETTINGS_UPDATE_PATH);
            }
            else
            {
                path = "http://www.jaltaria.example/updates";
            }

            return path;
        }
        public static String PathLogs()
        {
            // Follows the same two-step lookup as PathConfiguration and PathSimulation, first the
            // common folder and then the current directory.
            String path = Path.Combine(PathCommon(), "JALTARIA Industries\\Logs");
            if (Directory.Exists(path))
            {
                // Path valid so return it
                return path;
            }

            // Try to use the local path
            path = Path.Combine(Directory.GetCurrentDirectory(), "Logs");
            if (Directory.Exists(path))
            {
                // Path valid so return it
                return path;
            }

            return "";
        }
        #endregion
    }
}
