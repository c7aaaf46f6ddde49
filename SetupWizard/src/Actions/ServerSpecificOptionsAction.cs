/*
 * Runs only in a new server installation, after CopyFilesAction has filled the install root, so
 * the Data folder to share is there. Each option is applied only when its property is set.
 */
using System.IO;

namespace SetupWizard.Actions
{
    /// <summary>
    /// The server options: the network share of the Data folder and the MediaStore and
    /// Log&amp;Record folders on drive D:, as chosen.
    /// </summary>
    public class ServerSpecificOptionsAction : Action
    {
        public ServerSpecificOptionsAction(InstallationController installationController) : base(installationController)
        {
        }

        public override void Execute()
        {
            _installationController.ReportProgress(InstallationStep.InstallationStepServerSpecificOptions, 0, "Server-Optionen werden eingerichtet...");
            // A failed share only adds a warning, so the run goes on and is not rolled back.
            if (_installationController.CreateNetworkShares &&
                !ShareFolder(Path.Combine(InstallationController.InstallRoot, "Data"), "altaVioData", "altaVio Daten"))
            {
                _installationController.AddUserInformation(UserInformationType.Warning,
                    "Die Netzwerkfreigabe für " + Path.Combine(InstallationController.InstallRoot, "Data") + " konnte nicht erstellt werden.");
            }
            if (_installationController.MediaStoreOnDriveD)
            {
                // CreateDirectory also makes D:\altaVio and does nothing when the folder already
                // exists. An exception here fails the run, and the run is then rolled back.
                Directory.CreateDirectory(Path.Combine("D:\\altaVio", "MediaStore"));
            }
            if (_installationController.LogAndRecordOnDriveD)
            {
                Directory.CreateDirectory(Path.Combine("D:\\altaVio", "LogAndRecord"));
            }
        }
    }
}
