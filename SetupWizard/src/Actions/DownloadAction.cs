/*
 * Turns PackageToInstall into PackageFile, the local zip that UnzipAction opens. An http or https
 * address is streamed into the run's temporary folder with progress reports; any other value is
 * passed on unchanged.
 */
using System;
using System.IO;
using System.Net;

namespace SetupWizard.Actions
{
    /// <summary>
    /// Downloads the chosen package when it comes from the download server; a package beside the
    /// setup is used where it lies.
    /// </summary>
    public class DownloadAction : Action
    {
        public DownloadAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            var package = _installationController.PackageToInstall;
            if (!package.StartsWith("http://", StringComparison.OrdinalIgnoreCase) &&
                !package.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                _installationController.PackageFile = package;
                return;
            }

            var text = "Version wird heruntergeladen...";
            _installationController.ReportProgress(InstallationStep.InstallationStepDownload, 0, text);
            _installationController.LogMessage("Download '" + package + "'");
            var target = Path.Combine(_installationController.TemporaryFolder, Path.GetFileName(new Uri(package).LocalPath));
            using (var response = WebRequest.Create(package).GetResponse())
            using (var source = response.GetResponseStream())
            using (var file = File.Create(target))
            {
                var buffer = new byte[81920];
                long done = 0;
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    file.Write(buffer, 0, read);
                    done += read;
                    // ContentLength is -1 when the server sends no length, and then no fraction is
                    // reported.
                    if (response.ContentLength > 0)
                    {
                        // For example, 40 of 160 MB gives 0.25. In an update run, where this is
                        // the second of four actions, ReportProgress turns that into (1 + 0.25) /
                        // 4 = 0.3125.
                        _installationController.ReportProgress(InstallationStep.InstallationStepDownload, (double)done / response.ContentLength, text);
                    }
                }
            }
            // PackageFile is set only after the using blocks have closed the file, so UnzipAction
            // reads a complete download.
            _installationController.PackageFile = target;
        }
    }
}
