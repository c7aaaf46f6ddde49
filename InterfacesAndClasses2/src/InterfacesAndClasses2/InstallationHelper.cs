namespace InterfacesAndClasses2
{
    public static class InstallationHelper
    {
        /// <summary>
        /// An installation stores the web server's port when it finishes, so the port tells that
        /// one is there.
        /// </summary>
        public static bool IsAlreadyInstalled
        {
            get { return !string.IsNullOrEmpty(RegistryHelper.GetApplicationKey("WebserverPort")); }
        }
    }
}
