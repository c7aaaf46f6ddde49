using InterfacesAndClasses2;

namespace SetupWizard.Actions
{
    /// <summary>
    /// Stores the web server's free port and whether this is a server installation, which tell
    /// the next start that an installation is there.
    /// </summary>
    public class FinishingAction : Action
    {
        public FinishingAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            _installationController.ReportProgress(InstallationStep.InstallationStepFinishing, 0, "Installation wird abgeschlossen...");
            var port = DetermineFreePortForWebserver();
            RegistryHelper.SetApplicationKey("WebserverPort", port.ToString());
            RegistryHelper.SetApplicationKey("IsServerInstallation",
                (_installationController.InstallationType == InstallationType.NewServerInstallation).ToString());
            _installationController.AddUserInformation(UserInformationType.Information, "Der Webserver verwendet den Port " + port + ".");
        }
    }
}
