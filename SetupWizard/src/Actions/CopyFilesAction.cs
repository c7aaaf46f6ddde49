/*
 * Second half of a new installation, after UnzipAction: the whole unpacked folder goes into the
 * install root. For an empty house base, Data\HouseBase is then cleared and refilled from the
 * package's EmptyHB.
 */
using System.IO;

namespace SetupWizard.Actions
{
    /// <summary>
    /// Copies the unpacked package into the install root; with the empty house base, Data\HouseBase
    /// is the package's EmptyHB.
    /// </summary>
    public class CopyFilesAction : Action
    {
        public CopyFilesAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            _installationController.ReportProgress(InstallationStep.InstallationStepCopyFiles, 0, "Dateien werden kopiert...");
            // This is set before copying, so a copy that breaks off part way still makes
            // RollbackAction remove the new files.
            _installationController.HasChangedInstallRoot = true;
            CopyDirectory(_installationController.UnpackedFolder, InstallationController.InstallRoot, true);
            if (_installationController.HouseBaseType == HouseBaseType.Empty)
            {
                DeleteDirectory(Path.Combine(InstallationController.InstallRoot, "Data", "HouseBase"), false);
                CopyDirectory(Path.Combine(_installationController.UnpackedFolder, "Data", "EmptyHB"),
                    Path.Combine(InstallationController.InstallRoot, "Data", "HouseBase"), true);
            }
        }
    }
}
