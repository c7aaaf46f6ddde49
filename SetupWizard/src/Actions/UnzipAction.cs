/*
 * Sits between DownloadAction and the copy actions: it reads PackageFile and sets UnpackedFolder,
 * which CopyFilesAction or UpdateFilesAction then read.
 */
using System.IO;
using System.IO.Compression;

namespace SetupWizard.Actions
{
    /// <summary>
    /// Unpacks the package into the run's temporary folder.
    /// </summary>
    public class UnzipAction : Action
    {
        public UnzipAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            _installationController.ReportProgress(InstallationStep.InstallationStepUnzip, 0, "Dateien werden entpackt...");
            // The folder sits inside the run's own temporary folder, which is new for each run and
            // deleted at its end, so the target does not exist yet.
            var target = Path.Combine(_installationController.TemporaryFolder, "Package");
            _installationController.LogMessage("Unzip '" + _installationController.PackageFile + "' to '" + target + "'");
            ZipFile.ExtractToDirectory(_installationController.PackageFile, target);
            _installationController.UnpackedFolder = target;
        }
    }
}
