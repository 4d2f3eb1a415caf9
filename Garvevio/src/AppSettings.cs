using System.Collections.Generic;
using System.Configuration;
namespace Garvevio {
    /// <summary>
    /// Provides service to get the application key value from garvevio.appSettings.
    /// </summary>
    public class AppSettings {
        /// <summary>
        /// Private constructor: the class is only used through its static members, so no instance
        /// is ever needed.
        /// </summary>
        private AppSettings() { }

        /// <summary>
        /// Get a collection of app settings from database and store it to local collection
        /// </summary>
        public static void SetAppSettings(Dictionary<string, string> coll) { _dbAppSettings = coll; }

        /// <summary>
        /// Get the value of a given key
        /// </summary>
        /// <param name="key">Key to be searched</param>
        /// <returns>value if the key is found otherwise null</returns>
        public static string Get(string key) {
            // Database values take precedence over the config file; a key missing from the
            // database dictionary, or no dictionary set yet, falls back to the config file, which
            // returns null for an unknown key.
            if(_dbAppSettings != null && _dbAppSettings.ContainsKey(key) == true) {
                return _dbAppSettings[key];
            }
            return ConfigurationManager.AppSettings.Get(key);
        }

        private static Dictionary<string, string> _dbAppSettings;
    }
}
