/*
 * RunInstallation runs this outside the action list, after an action has failed or the run was
 * cancelled. What it undoes depends on InstallationType; an uninstall run matches no case in the
 * switch.
 */
namespace SetupWizard.Actions
{
    /// <summary>
    /// Undoes a cancelled or failed run: a new installation's files are removed, an update's
    /// backup is put back.
    /// </summary>
    public class RollbackAction : Action
    {
        public RollbackAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            _installationController.ReportProgress(InstallationStep.Rollback, 0, "Änderungen werden rückgängig gemacht...");
            // The flag is false when the run stopped during backup, download or unzip. Those steps
            // leave the install root as it was, so there is nothing to undo.
            if (!_installationController.HasChangedInstallRoot)
            {
                return;
            }
            switch (_installationController.InstallationType)
            {
                case InstallationType.NewDesktopInstallation:
                case InstallationType.NewServerInstallation:
                    DeleteAltaVioNewInstallationFilesAndDirectories();
                    RemoveFilesAction.RemoveInstallation(_installationController);
                    break;
                case InstallationType.UpdateDesktop:
                case InstallationType.UpdateServer:
                    DeleteAltaVioUpdateFilesAndDirectories();
                    // The copy made by BackupAction goes back into the install root after the
                    // update's files are removed.
                    CopyDirectory(InstallationController.BackupRoot, InstallationController.InstallRoot, true);
                    break;
            }
        }
    }
}
