using System.IO;
using System.Linq;
using InterfacesAndClasses2;

namespace SetupWizard.Actions
{
    /// <summary>
    /// Uninstalls: removes what an installation put into the install root, its registry values, and
    /// the install root itself when nothing else is left in it.
    /// </summary>
    public class RemoveFilesAction : Action
    {
        public RemoveFilesAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            _installationController.ReportProgress(InstallationStep.InstallationStepRemoveFiles, 0, "Dateien werden entfernt...");
            DeleteAltaVioNewInstallationFilesAndDirectories(true);
            RemoveInstallation(_installationController);
        }

        /// <summary>
        /// Removes the registry values, and the install root when no file is left in it.
        /// </summary>
        public static void RemoveInstallation(InstallationController installationController)
        {
            RegistryHelper.RemoveApplicationKey("WebserverPort");
            RegistryHelper.RemoveApplicationKey("IsServerInstallation");
            if (Directory.Exists(InstallationController.InstallRoot) &&
                !Directory.EnumerateFiles(InstallationController.InstallRoot, "*", SearchOption.AllDirectories).Any())
            {
                installationController.LogMessage("Deleting empty directory '" + InstallationController.InstallRoot + "'");
                Directory.Delete(InstallationController.InstallRoot, true);
            }
        }
    }
}
