/*
 * Reads app settings, builds the database connection string, and reads or writes binary values
 * under one settings registry key. Registry lookups try the current user hive first and fall back
 * to the local machine hive. The database path put into the connection string is the ODBC data
 * source's Database value, found the same way.
 */
using System;
using System.Configuration;
using Microsoft.Win32;

namespace CommonLogic
{
    public class ConfigurationReaderWriter
    {
        public static T GetAppSetting<T>(string setting, T defaultValue)
        {
            var appSettings = new AppSettingsReader();
            // A missing key or a value that cannot convert to T makes the reader throw, and any
            // exception returns defaultValue.
            try
            {
                return (T)appSettings.GetValue(setting, typeof(T));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public static string GetConnectionString()
        {
            var registryPath = GetDatabase();
            // A missing "scrabble" entry throws here; if neither hive has a path, registryPath is
            // null and Replace just removes the placeholder.
            return ConfigurationManager.ConnectionStrings["scrabble"].ConnectionString.Replace("{registryPath}", registryPath);
        }

        private static string GetDatabase()
        {
            return GetDatabase(Registry.CurrentUser) ?? GetDatabase(Registry.LocalMachine);
        }

        private static string GetDatabase(RegistryKey registryKey)
        {
            using (var key = registryKey.OpenSubKey(@"Software\ODBC\ODBC.INI\SCRABBLE", false)) {
                // A missing subkey leaves key null, which both ?. and using accept; a non-string
                // Database value throws on the cast.
                return (string)key?.GetValue("Database");
            }
        }

        public static T GetTypedRegistrySetting<T>(string subKey, T defaultValue)
        {
            var value = GetRegistrySetting(subKey);
            if (value != null)
            {
                // A stored value of another type throws InvalidCastException here rather than
                // returning the default.
                return (T)value;
            }
            return defaultValue;
        }

        public static void SetRegistrySetting(string subKey, byte[] value)
        {
            if (SetRegistrySetting(Registry.CurrentUser, subKey, value))
            {
                return;
            }

            // Reached when the current-user key is missing or writing to it threw; whether this
            // write succeeds is not reported to the caller.
            SetRegistrySetting(Registry.LocalMachine, subKey, value);
        }

        private static bool SetRegistrySetting(RegistryKey registryKey, string subKey, byte[] value)
        {
            try
            {
                using (var key = registryKey.OpenSubKey(@"Software\\ScrabbleManager\\Ustawienia", RegistryKeyPermissionCheck.ReadWriteSubTree)) {
                    if (key != null)
                    {
                        key.SetValue(subKey, value, RegistryValueKind.Binary);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static object GetRegistrySetting(string subKey)
        {
            return GetRegistrySetting(Registry.CurrentUser, subKey) ?? GetRegistrySetting(Registry.LocalMachine, subKey);
        }

        private static object GetRegistrySetting(RegistryKey registryKey, string subKey)
        {
            try 
            {
                using (var key = registryKey.OpenSubKey(@"Software\\ScrabbleManager\\Ustawienia"))
                {
                    if (key != null)
                    {
                        // Returns null when the value name is absent, which sends the public
                        // overload on to the local machine hive.
                        return key.GetValue(subKey);
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
            
        }   
    }
}
