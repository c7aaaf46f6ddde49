/*
 * Saves a copy of the install root for RollbackAction, which copies it back when an update fails
 * or is cancelled. CreateActions puts this action first in an update run, before anything is
 * downloaded or changed.
 */
using System.IO;

namespace SetupWizard.Actions
{
    /// <summary>
    /// Copies the install root to the backup folder before an update, replacing an older backup.
    /// </summary>
    public class BackupAction : Action
    {
        public BackupAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            // Only 0 is reported. ReportProgress maps it to the start of this action's share,
            // which is 0 of 4 in an update run.
            _installationController.ReportProgress(InstallationStep.InstallationStepBackup, 0, "Sicherung der bestehenden Installation wird erstellt...");
            DeleteDirectory(InstallationController.BackupRoot, false);
            CopyDirectory(InstallationController.InstallRoot, InstallationController.BackupRoot, true);
            _installationController.AddUserInformation(UserInformationType.Information,
                "Die bisherige Installation wurde nach " + InstallationController.BackupRoot + " gesichert.");
        }
    }
}
