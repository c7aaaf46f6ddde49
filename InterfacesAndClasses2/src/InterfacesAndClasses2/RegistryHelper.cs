using Microsoft.Win32;

namespace InterfacesAndClasses2
{
    /// <summary>
    /// Reads and writes the application's values below HKEY_CURRENT_USER\Software\altaVio (Mono
    /// keeps the registry in files below the user's home).
    /// </summary>
    public static class RegistryHelper
    {
        private const string ApplicationKeyPath = "Software\\altaVio";

        /// <summary>
        /// The value stored under name, or an empty string where there is none.
        /// </summary>
        public static string GetApplicationKey(string name)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(ApplicationKeyPath))
            {
                var value = key == null ? null : key.GetValue(name);
                return value == null ? string.Empty : value.ToString();
            }
        }

        public static void SetApplicationKey(string name, string value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(ApplicationKeyPath))
            {
                key.SetValue(name, value ?? string.Empty);
            }
        }

        public static void RemoveApplicationKey(string name)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(ApplicationKeyPath, true))
            {
                if (key != null)
                {
                    key.DeleteValue(name, false);
                }
            }
        }

        /// <summary>
        /// Set by the setup when it installed a server rather than a desktop installation.
        /// </summary>
        public static bool IsServerInstallation
        {
            get { return GetApplicationKey("IsServerInstallation") == bool.TrueString; }
        }
    }
}
