/*
 * Update counterpart of CopyFilesAction, run after BackupAction. Only the listed program folders,
 * version.txt and, if chosen, the house base are copied from the package; other data in the
 * install root stays.
 */
using System.IO;

namespace SetupWizard.Actions
{
    /// <summary>
    /// Replaces the program files of an installation by the package's; the house base only when it
    /// is to be set to its initial state.
    /// </summary>
    public class UpdateFilesAction : Action
    {
        public UpdateFilesAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            _installationController.ReportProgress(InstallationStep.InstallationStepUpdateFiles, 0, "Dateien werden aktualisiert...");
            // This is set before anything is deleted, so a failure from here on makes
            // RollbackAction restore the backup.
            _installationController.HasChangedInstallRoot = true;
            DeleteAltaVioUpdateFilesAndDirectories(true);
            // The paths are relative and are used the same way below UnpackedFolder and below the
            // install root.
            var parts = new[] { "Bin", "Web", Path.Combine("Setup", "iBAS-Setup"), Path.Combine("Data", "Templates"), Path.Combine("Data", "EmptyHB") };
            foreach (var part in parts)
            {
                CopyDirectory(Path.Combine(_installationController.UnpackedFolder, part), Path.Combine(InstallationController.InstallRoot, part), true);
            }
            if (_installationController.UpdateOptionSetHouseBaseToInitialState)
            {
                CopyDirectory(Path.Combine(_installationController.UnpackedFolder, "Data", "HouseBase"),
                    Path.Combine(InstallationController.InstallRoot, "Data", "HouseBase"), true);
            }
            // version.txt is copied last, only after every folder copy has succeeded.
            File.Copy(Path.Combine(_installationController.UnpackedFolder, "version.txt"), Path.Combine(InstallationController.InstallRoot, "version.txt"), true);
        }
    }
}
