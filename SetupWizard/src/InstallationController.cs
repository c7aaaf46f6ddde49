using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using SetupWizard.Actions;
using SetupWizard.Steps;
using WizardControls;

namespace SetupWizard
{
    /// <summary>
    /// Holds what the wizard's pages chose, keeps the page order for the kind of run, and runs the
    /// installation.
    /// </summary>
    public class InstallationController
    {
        /// <summary>
        /// The install root that Action.cs names; without a drive C: (under Mono) it is a folder of
        /// that name in the working directory.
        /// </summary>
        public const string InstallRoot = "C:\\altaVio";

        /// <summary>
        /// Where an update backs up the install root, as the finished page names it.
        /// </summary>
        public const string BackupRoot = "C:\\altaVioBackup";

        private static readonly object LogLock = new object();
        private readonly List<KeyValuePair<UserInformationType, string>> _userInformations = new List<KeyValuePair<UserInformationType, string>>();
        private InstallationType _installationType;
        private int _actionIndex;
        private int _actionCount;

        public InstallationController()
        {
            WizardSteps = new WizardSteps(this);
        }

        public WizardSteps WizardSteps { get; private set; }

        public bool IsAlreadyInstalled { get; set; }

        /// <summary>
        /// Setting the kind of run re-orders the pages for it.
        /// </summary>
        public InstallationType InstallationType
        {
            get { return _installationType; }
            set
            {
                _installationType = value;
                WizardSteps.ReInitSteps();
            }
        }

        public InstallationState CurrentInstallationState { get; private set; }

        public HouseBaseType HouseBaseType { get; set; }

        public bool UpdateOptionSetHouseBaseToInitialState { get; set; }

        public bool CreateNetworkShares { get; set; }

        public bool MediaStoreOnDriveD { get; set; }

        public bool LogAndRecordOnDriveD { get; set; }

        /// <summary>
        /// The package to install: a zip file beside the setup, or its address on the download
        /// server.
        /// </summary>
        public string PackageToInstall { get; private set; }

        public float MainVersionToInstall { get; private set; }

        /// <summary>
        /// The package file on this machine, once downloaded, and the folder it is unpacked to.
        /// </summary>
        public string PackageFile { get; set; }

        public string UnpackedFolder { get; set; }

        public string TemporaryFolder { get; private set; }

        /// <summary>
        /// Set once the run has begun to change the install root, so that a rollback is due.
        /// </summary>
        public bool HasChangedInstallRoot { get; set; }

        public event InstallationProgressChangedEventHandler InstallationProgressChanged;

        public IList<KeyValuePair<UserInformationType, string>> UserInformations
        {
            get { return _userInformations; }
        }

        public void SetVersionToInstall(BuildVersion version, string package)
        {
            PackageToInstall = package;
            var number = Regex.Match(version.DisplayText ?? string.Empty, @"\d+(\.\d+)?");
            MainVersionToInstall = number.Success ? float.Parse(number.Value, CultureInfo.InvariantCulture) : 0;
        }

        /// <summary>
        /// Cancels a running installation before its next step; outside one it ends the wizard.
        /// </summary>
        public void CancelInstallation()
        {
            if (CurrentInstallationState == InstallationState.Installing)
            {
                CurrentInstallationState = InstallationState.Canceling;
                return;
            }
            CurrentInstallationState = InstallationState.Exit;
            Application.Exit();
        }

        #region Installation run
        /// <summary>
        /// Runs the steps for the InstallationType on a background thread. Progress, and at the end
        /// InstallationStep.Finished, arrive through InstallationProgressChanged.
        /// </summary>
        public void StartInstallation()
        {
            CurrentInstallationState = InstallationState.Installing;
            new Thread(RunInstallation) { IsBackground = true }.Start();
        }

        private List<Actions.Action> CreateActions()
        {
            switch (InstallationType)
            {
                case InstallationType.NewDesktopInstallation:
                    return new List<Actions.Action> { new DownloadAction(this), new UnzipAction(this), new CopyFilesAction(this), new FinishingAction(this) };
                case InstallationType.NewServerInstallation:
                    return new List<Actions.Action> { new DownloadAction(this), new UnzipAction(this), new CopyFilesAction(this), new ServerSpecificOptionsAction(this), new FinishingAction(this) };
                case InstallationType.UpdateDesktop:
                case InstallationType.UpdateServer:
                    return new List<Actions.Action> { new BackupAction(this), new DownloadAction(this), new UnzipAction(this), new UpdateFilesAction(this) };
                case InstallationType.Uninstall:
                    return new List<Actions.Action> { new RemoveFilesAction(this) };
                default:
                    return new List<Actions.Action>();
            }
        }

        private void RunInstallation()
        {
            TemporaryFolder = Path.Combine(Path.GetTempPath(), "SetupWizard-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(TemporaryFolder);
            HasChangedInstallRoot = false;
            var failed = false;
            var actions = CreateActions();
            _actionCount = actions.Count;
            for (_actionIndex = 0; _actionIndex < actions.Count; _actionIndex++)
            {
                var action = actions[_actionIndex];
                if (CurrentInstallationState == InstallationState.Canceling)
                {
                    break;
                }
                try
                {
                    action.Execute();
                }
                catch (Exception ex)
                {
                    LogError("Installation step " + action.GetType().Name + " failed", ex, true);
                    AddUserInformation(UserInformationType.Error, "Fehler bei der Installation: " + ex.Message);
                    failed = true;
                    break;
                }
            }
            if (failed || CurrentInstallationState == InstallationState.Canceling)
            {
                try
                {
                    new RollbackAction(this).Execute();
                }
                catch (Exception ex)
                {
                    LogError("Rollback failed", ex, true);
                    AddUserInformation(UserInformationType.Error, "Die Änderungen konnten nicht vollständig rückgängig gemacht werden: " + ex.Message);
                }
                AddUserInformation(UserInformationType.Warning, failed ? "Die Installation ist fehlgeschlagen." : "Die Installation wurde abgebrochen.");
                CurrentInstallationState = InstallationState.Canceled;
            }
            else
            {
                CurrentInstallationState = InstallationState.Finished;
            }
            try
            {
                Directory.Delete(TemporaryFolder, true);
            }
            catch (IOException ex)
            {
                LogError("Error deleting directory '" + TemporaryFolder + "'", ex);
            }
            ReportProgress(InstallationStep.Finished, 1, CurrentInstallationState == InstallationState.Finished ? "Fertig" : "Abgebrochen");
        }

        /// <summary>
        /// Raises InstallationProgressChanged; an action's own progress (0 to 1) becomes the
        /// progress of the whole run.
        /// </summary>
        public void ReportProgress(InstallationStep step, double progress, string text)
        {
            if (step != InstallationStep.Finished && step != InstallationStep.Rollback && _actionCount > 0)
            {
                progress = (Math.Min(_actionIndex, _actionCount - 1) + progress) / _actionCount;
            }
            var handler = InstallationProgressChanged;
            if (handler != null)
            {
                handler(this, new InstallationProgressChangedEventArgs(step, progress, text));
            }
        }
        #endregion

        #region Additions
        /// <summary>
        /// The additional programs that the installation lists in Setup\iBAS-Setup\additions.txt,
        /// one a line: title, description and the installer's path below the install root.
        /// </summary>
        public static List<string[]> GetAdditions()
        {
            var file = Path.Combine(InstallRoot, "Setup", "iBAS-Setup", "additions.txt");
            if (!File.Exists(file))
            {
                return new List<string[]>();
            }
            return File.ReadAllLines(file)
                .Select(line => line.Split(';'))
                .Where(parts => parts.Length == 3 && parts[0].Trim().Length > 0)
                .ToList();
        }

        /// <summary>
        /// The full path of a file that a setting or a data file names below the install root.
        /// </summary>
        public static string PathBelowInstallRoot(string relativePath)
        {
            return Path.GetFullPath(Path.Combine(InstallRoot, Path.Combine(relativePath.Trim().Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))));
        }
        #endregion

        #region User information and log
        public void AddUserInformation(UserInformationType type, string text)
        {
            lock (_userInformations)
            {
                _userInformations.Add(new KeyValuePair<UserInformationType, string>(type, text));
            }
            LogMessage(type + ": " + text);
        }

        private static string LogFile
        {
            get { return Path.Combine(Path.GetTempPath(), "SetupWizard.log"); }
        }

        public void LogMessage(string message)
        {
            lock (LogLock)
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }

        public void LogError(string message, Exception ex = null, bool withStackTrace = false)
        {
            LogMessage("ERROR " + message + (ex == null ? string.Empty : ": " + ex.Message) +
                       (ex != null && withStackTrace ? Environment.NewLine + ex.StackTrace : string.Empty));
        }
        #endregion

        #region Versions
        /// <summary>
        /// The folder the setup program runs from, where a bundled package lies.
        /// </summary>
        public static string SetupFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// The download server's address (App.config setting DownloadServer), ending in a slash.
        /// </summary>
        public static string DownloadServer
        {
            get
            {
                var address = ConfigurationManager.AppSettings["DownloadServer"] ?? "http://downloads.vendor.example/setup/";
                return address.EndsWith("/") ? address : address + "/";
            }
        }

        /// <summary>
        /// The installed program below the install root (App.config setting ProgramFile).
        /// </summary>
        public static string ProgramFile
        {
            get { return ConfigurationManager.AppSettings["ProgramFile"] ?? "Bin\\AutomationServer.exe"; }
        }

        public static bool HasInternetConnectionToDownloadServer
        {
            get
            {
                var request = WebRequest.Create(DownloadServer);
                request.Method = "HEAD";
                request.Timeout = 3000;
                try
                {
                    request.GetResponse().Close();
                    return true;
                }
                catch (WebException ex)
                {
                    // Any answer, even an error status, shows that the server is there.
                    return ex.Response != null;
                }
            }
        }

        /// <summary>
        /// The versions that the download server lists in versions.txt, newest first.
        /// </summary>
        public static List<BuildVersion> GetInternetVersions()
        {
            try
            {
                using (var client = new WebClient())
                {
                    return ParseVersions(client.DownloadString(DownloadServer + "versions.txt"));
                }
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads one version a line, "display text;file name", and sorts them newest first by the
        /// version number in the display text.
        /// </summary>
        public static List<BuildVersion> ParseVersions(string text)
        {
            return text.Split('\n')
                .Select(line => line.Trim().Split(';'))
                .Where(parts => parts.Length == 2 && parts[0].Trim().Length > 0 && parts[1].Trim().Length > 0)
                .Select(parts => new BuildVersion(parts[0].Trim(), parts[1].Trim()))
                .OrderByDescending(version => VersionNumber(version.DisplayText))
                .ToList();
        }

        private static Version VersionNumber(string displayText)
        {
            var number = Regex.Match(displayText, @"\d+(\.\d+){1,3}");
            return number.Success ? new Version(number.Value) : new Version(0, 0);
        }

        /// <summary>
        /// The package beside the setup: the first zip there that holds a version.txt, shown with
        /// that text. Where there is none, both texts are empty.
        /// </summary>
        public static BuildVersion GetIntegratedVersion()
        {
            foreach (var file in Directory.GetFiles(SetupFolder, "*.zip").OrderBy(name => name))
            {
                using (var zip = ZipFile.OpenRead(file))
                {
                    var entry = zip.GetEntry("version.txt");
                    if (entry == null) continue;
                    using (var reader = new StreamReader(entry.Open()))
                    {
                        return new BuildVersion(reader.ReadToEnd().Trim(), Path.GetFileName(file));
                    }
                }
            }
            return new BuildVersion(string.Empty, string.Empty);
        }
        #endregion
    }
}
