/*
 * Gives installation steps shared file-system and network helpers: recursive copy, moving and
 * deleting directories with retries or user prompts, clearing fixed folders under C:\altaVio,
 * sharing a folder through WMI, and picking a free local port. Every helper reports through the
 * InstallationController given to the constructor. Most failures are logged and then rethrown.
 * Per-file copy errors become user warnings instead, and ShareFolder returns false. Subclasses
 * implement Execute and call these helpers from it.
 */
#define DEBUG

using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace SetupWizard.Actions
{
    public abstract class Action
    {
        /// <summary>
        /// Controller shared by every helper for logging, user warnings and update options; set
        /// once by the constructor.
        /// </summary>
        protected InstallationController _installationController;

        protected Action(InstallationController installationController)
        {
            _installationController = installationController;
        }

        /// <summary>
        /// Runs this step of the installation; a failure throws, and the run rolls back.
        /// </summary>
        public abstract void Execute();

        /// <summary>
        /// Copies the files of sourceDirName into destDirName and then, if copySubDirs is set,
        /// walks each subdirectory depth-first. Recursive calls pass isRootCall false, so only the
        /// top-level call logs the copy message. A missing source is logged and skipped rather than
        /// thrown.
        /// </summary>
        protected void CopyDirectory(string sourceDirName, string destDirName, bool copySubDirs,
            bool isRootCall = true)
        {
            if (isRootCall)
            {
                _installationController.LogMessage("Copy directory from '" + sourceDirName + "' to '" + destDirName +
                                                   "'");
            }

            var dir = new DirectoryInfo(sourceDirName);
            if (!dir.Exists)
            {
                _installationController.LogMessage("Source directory not found '" + sourceDirName +
                                                   "'. Copy will be ignored.");
                return;
            }

            // The subdirectory list is taken before the destination is created, so a destination
            // created inside the source is not in this list.
            var dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it. 
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the file contents of the directory to copy.
            var files = dir.GetFiles();

            foreach (var file in files)
            {
                // Create the path to the new copy of the file.
                var temppath = Path.Combine(destDirName, file.Name);

                // Copy the file.
                try
                {
                    // Passing true overwrites files that already exist at the destination.
                    file.CopyTo(temppath, true);
                }
                catch (Exception ex)
                {
                    // A failed file is logged and reported to the user as a warning, and the loop
                    // goes on with the next file, so one locked file does not stop the copy.
                    _installationController.LogError("Error copying following file: '" + temppath + "'", ex, true);
                    _installationController.AddUserInformation(UserInformationType.Warning,
                        "Folgende Datei konnte nicht geschrieben werden: '" + temppath + "'");
                }
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (var subdir in dirs)
                {
                    // Create the subdirectory.
                    var temppath = Path.Combine(destDirName, subdir.Name);

                    // Copy the subdirectories.
                    CopyDirectory(subdir.FullName, temppath, copySubDirs, false);
                }
            }
        }


        /// <summary>
        /// Moves a whole directory, first creating the destination's parent because Directory.Move
        /// does not create it. It makes up to 11 attempts (i from 0 to 10) and breaks out on the
        /// first success. A missing source returns without doing anything.
        /// </summary>
        public void MoveDirectory(string sourceDirName, string destDirName, bool retry = false)
        {
            if (!Directory.Exists(sourceDirName)) return;


            if (new DirectoryInfo(destDirName).Parent != null &&
                !Directory.Exists(new DirectoryInfo(destDirName).Parent.FullName))
            {
                new DirectoryInfo(destDirName).Parent.Create();
            }

            for (var i = 0; i <= 10; i++)
            {
                try
                {
                    _installationController.LogMessage("Move directory from '" + sourceDirName + "' to '" + destDirName +
                                                       "'");
                    // Directory.Move fails with IOException when the target already exists or the
                    // source is in use, which is what the catch block handles.
                    Directory.Move(sourceDirName, destDirName);
                }
                catch (IOException ex)
                {
                    _installationController.LogError(
                        "Error during moving directory from " + sourceDirName + " to " + destDirName, ex, true);
                    _installationController.LogMessage("Try to delete empty directory '" + destDirName + "' " +
                                                       Directory.Exists(destDirName) + " " +
                                                       (Directory.Exists(destDirName) &&
                                                        new DirectoryInfo(destDirName).EnumerateFiles().Any()));
                    // A destination that exists but has no files directly inside it is deleted,
                    // and the move is tried again. EnumerateFiles looks only at the top level, not
                    // at subfolders.
                    if (Directory.Exists(destDirName) && !new DirectoryInfo(destDirName).EnumerateFiles().Any())
                    {
                        _installationController.LogMessage("Deleting empty directory '" + destDirName + "'");
                        Directory.Delete(destDirName);
                        continue;
                    }
                    else if (retry && i != 10)
                    {
                        // Only Abort stops the move by rethrowing. Retry and Ignore both go on to
                        // the next attempt. With retry false, or on the last attempt, no dialog is
                        // shown.
                        if (MessageBox.Show(
                                "Das Verzeichnis " + sourceDirName +
                                " kann nicht verschoben werden. Stellen Sie sicher, dass kein Zugriff mehr auf dieses Verzeichnis exisitert. Nochmals versuchen?",
                                "Fehler beim Verschieben", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand) ==
                            DialogResult.Abort)
                        {
                            throw ex;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        throw ex;
                    }
                }

                // Reached only after a move without an exception, so the loop ends on the first
                // success.
                break;
            }
        }

        /// <summary>
        /// Moves each direct subdirectory of sourceDirName into destDirName under the same name,
        /// with no dialogs. Files directly in sourceDirName are left in place.
        /// </summary>
        public void MoveSubDirectories(string sourceDirName, string destDirName)
        {
            var subDirectories = Directory.GetDirectories(sourceDirName);

            foreach (var subDirName in subDirectories)
            {
                // Path.GetFileName on a directory path gives its last segment. For example,
                // C:\a\Bin with destination D:\x gives D:\x\Bin.
                var destinationSubDirectory = Path.Combine(destDirName, Path.GetFileName(subDirName));

                MoveDirectory(subDirName, destinationSubDirectory, false);
            }
        }

        /// <summary>
        /// Deletes a directory recursively and retries after a one-second pause on IOException. The
        /// first call plus three retries makes four attempts in all. Example: failures at
        /// iterations 0, 1 and 2 each lead to a retry, and a failure at iteration 3 rethrows. Other
        /// exception types are not caught and pass straight up.
        /// </summary>
        protected void DeleteDirectory(string path, int iteration = 0)
        {
            try
            {
                if (!Directory.Exists(path)) return;

                var message = "Deleting directory";
                if (iteration > 0)
                {
                    message = "Retry " + iteration + " deleting directory";
                }

                _installationController.LogMessage(message + " '" + path + "'");
                Directory.Delete(path, true);
            }
            catch (IOException ex)
            {
                _installationController.LogError("Error deleting directory '" + path + "'", ex, false);
                System.Threading.Thread.Sleep(1000);
                if (iteration < 3)
                {
                    // The incremented iteration is what the next call logs as "Retry n" and checks
                    // against the limit of 3.
                    DeleteDirectory(path, iteration += 1);
                }
                else
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Public entry for deleting a directory. Without user interaction it hands over to the
        /// timed-retry overload, because the literal 0 picks the int overload. With interaction it
        /// makes up to 11 attempts and shows an Abort/Retry/Ignore dialog after each failure except
        /// the last.
        /// </summary>
        public void DeleteDirectory(string path, bool withUserInteraction, bool isIgnorePossible = false)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            else if (!withUserInteraction)
            {
                DeleteDirectory(path, 0);
            }
            else
            {
                for (var i = 0; i <= 10; i++)
                {
                    try
                    {
                        _installationController.LogMessage("Deleting directory '" + path + "'");
                        Directory.Delete(path, true);
                    }
                    catch (IOException ex)
                    {
                        _installationController.LogError("Error deleting directory '" + path + "'", ex, true);
                        if (i == 10)
                        {
                            // The eleventh failure rethrows without asking the user again.
                            throw ex;
                        }
                        else
                        {
                            var result = MessageBox.Show("Das Verzeichnis " + path +
                                                         " kann nicht gelöscht werden. Stellen Sie sicher, dass kein Zugriff mehr auf dieses Verzeichnis exisitert. Nochmals versuchen?",
                                "Fehler beim Verschieben", MessageBoxButtons.AbortRetryIgnore,
                                MessageBoxIcon.Hand);
                            if (result == DialogResult.Abort)
                            {
                                throw ex;
                            }

                            // Ignore ends the loop with the directory left in place only when
                            // isIgnorePossible is set. Otherwise Ignore counts the same as Retry.
                            if (isIgnorePossible && result == DialogResult.Ignore)
                            {
                                break;
                            }

                            continue;
                        }
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Cleanup for updates. It removes Bin, Web, Setup\iBAS-Setup and only the Templates and
        /// EmptyHB folders under Data. HouseBase is removed only when the controller's
        /// UpdateOptionSetHouseBaseToInitialState flag is set, so other data survives.
        /// </summary>
        protected void DeleteAltaVioUpdateFilesAndDirectories(bool withUserInteraction = false,
            bool isIgnorePossible = false)
        {
            DeleteDirectory(Path.Combine("C:\\altaVio", "Bin"), withUserInteraction, isIgnorePossible);
            DeleteDirectory(Path.Combine("C:\\altaVio", "Web"), withUserInteraction, isIgnorePossible);
            DeleteDirectory(Path.Combine("C:\\altaVio", "Setup", "iBAS-Setup"), withUserInteraction, isIgnorePossible);

            DeleteDirectory(Path.Combine("C:\\altaVio", "Data", "Templates"), withUserInteraction, isIgnorePossible);
            DeleteDirectory(Path.Combine("C:\\altaVio", "Data", "EmptyHB"), withUserInteraction, isIgnorePossible);
            if (_installationController.UpdateOptionSetHouseBaseToInitialState)
            {
                DeleteDirectory(Path.Combine("C:\\altaVio", "Data", "HouseBase"), withUserInteraction,
                    isIgnorePossible);
            }

            // The file delete is not retried, and any exception from it passes up.
            if (File.Exists(Path.Combine("C:\\altaVio", "version.txt")))
                File.Delete(Path.Combine("C:\\altaVio", "version.txt"));
        }

        /// <summary>
        /// Cleanup for new installations. Unlike the update cleanup, it removes the whole Data
        /// folder and also deletes Exclude.txt and MakeBackup.cmd as well as version.txt.
        /// </summary>
        protected void DeleteAltaVioNewInstallationFilesAndDirectories(bool withUserInteraction = false,
            bool isIgnorePossible = false)
        {
            DeleteDirectory(Path.Combine("C:\\altaVio", "Bin"), withUserInteraction, isIgnorePossible);
            DeleteDirectory(Path.Combine("C:\\altaVio", "Web"), withUserInteraction, isIgnorePossible);
            DeleteDirectory(Path.Combine("C:\\altaVio", "Data"), withUserInteraction, isIgnorePossible);

            DeleteDirectory(Path.Combine("C:\\altaVio", "Setup", "iBAS-Setup"), withUserInteraction, isIgnorePossible);

            if (File.Exists(Path.Combine("C:\\altaVio", "Exclude.txt")))
                File.Delete(Path.Combine("C:\\altaVio", "Exclude.txt"));
            if (File.Exists(Path.Combine("C:\\altaVio", "MakeBackup.cmd")))
                File.Delete(Path.Combine("C:\\altaVio", "MakeBackup.cmd"));
            if (File.Exists(Path.Combine("C:\\altaVio", "version.txt")))
                File.Delete(Path.Combine("C:\\altaVio", "version.txt"));
        }

        /// <summary>
        /// Grants Modify to authenticated users on the folder's ACL and creates a disk share
        /// through WMI Win32_Share.Create. It then replaces the share's permissions with a single
        /// allow entry for the same group. Every failure is logged and returns false; nothing is
        /// thrown to the caller.
        /// </summary>
        protected bool ShareFolder(string folderPath, string shareName, string description)
        {
            try
            {
                // Signed-in users may change the data, but not its rights or owner.
                var users =
                    new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null).Translate(typeof(NTAccount)) as
                        NTAccount;
                // The account name comes from translating the well-known SID, so it matches the
                // system's local name for that group.
                var identity = users.ToString();

                var dInfo = new DirectoryInfo(folderPath);
                var dSecurity = dInfo.GetAccessControl();
                // InheritOnly with both inherit flags makes the rule apply to the files and
                // subfolders under the folder, not to the folder entry itself.
                dSecurity.AddAccessRule(new FileSystemAccessRule(identity,
                    FileSystemRights.Modify,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly,
                    AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);

                var share = new ManagementClass("Win32_Share");

                // Get the in parameters
                var inParams = share.GetMethodParameters("Create");
                inParams["Description"] = description;
                inParams["Name"] = shareName;
                inParams["Path"] = folderPath;
                // Type 0 asks Win32_Share for a disk drive share.
                inParams["Type"] = 0;

                var result = share.InvokeMethod("Create", inParams, null);

                /* 
                 * 0 = Success
                 * 2 = Access Denied
                 * 8 = Unknown failure
                 * 9 = Invalid Name
                 * 10 = Invalid Level
                 * 21 = Invalid Parameter
                 * 22 = Duplicate Share
                 * 23 = Redirect Path
                 * 24 = Unknown Device or Directory
                 * 25 = Net Name Not Found
                */
                var returnValue = (uint) result.Properties["ReturnValue"].Value;


                // A duplicate share (22) is treated like success, so the permission step below
                // also runs on a share that already exists.
                switch (returnValue)
                {
                    case 0:
                    case 22: // Share exists
                        // Win32_Trustee needs the SID in binary form, so the account name is
                        // translated back to a SID and serialized into a byte array of its exact
                        // length.
                        var sid =
                            (SecurityIdentifier) new NTAccount(identity).Translate(typeof(SecurityIdentifier));
                        var sidArr = new byte[sid.BinaryLength];
                        sid.GetBinaryForm(sidArr, 0);

                        var trustee = new ManagementClass(new ManagementPath("Win32_Trustee"), null);
                        trustee["Name"] = identity;
                        trustee["SID"] = sidArr;
                        var ace = new ManagementClass(new ManagementPath("Win32_Ace"), null);
                        ace["AccessMask"] = 1245631; // Change (Modify), not Full Control
                        ace["AceFlags"] = AceFlags.ObjectInherit | AceFlags.ContainerInherit;
                        ace["AceType"] = AceType.AccessAllowed;
                        ace["Trustee"] = trustee;
                        var security = new ManagementClass(new ManagementPath("Win32_SecurityDescriptor"), null);
                        security["ControlFlags"] = 4; //SE_DACL_PRESENT 
                        security["DACL"] = new object[] {ace};
                        // Binds to the share instance through its Name key. The name is spliced
                        // directly into the object path.
                        var x = new ManagementObject(share.Path + ".Name='" + shareName + "'");
                        // SetShareInfo takes the user limit, the description and the descriptor.
                        // int.MaxValue is passed as the limit, and the one-entry DACL replaces the
                        // share's previous permissions.
                        x.InvokeMethod("SetShareInfo", new object[] {int.MaxValue, description, security});
                        return true;
                    default:
                        _installationController.LogError(
                            "Error during creation of share for folder '" + folderPath + "' with return code '" +
                            getCreateShareReturnCodeDescription(returnValue) + "'");
                        return false;
                }
            }
            catch (Exception ex)
            {
                _installationController.LogError("Error during creation of share for folder '" + folderPath + "'", ex, true);
                return false;
            }
        }

        /// <summary>
        /// Turns a Win32_Share.Create return code into text for the log. Codes not listed give
        /// "Unknown".
        /// </summary>
        private static string getCreateShareReturnCodeDescription(uint returnValue)
        {
            switch (returnValue)
            {
                case 0:
                    return "Success";
                case 2:
                    return "Access Denied";
                case 8:
                    return "Unknown Failure";
                case 9:
                    return "Invalid Name";
                case 10:
                    return "Invalid Level";
                case 21:
                    return "Invalid Parameter";
                case 22:
                    return "Duplicate Share";
                case 23:
                    return "Redirect Path";
                case 24:
                    return "Unknown Device or Directory";
                case 25:
                    return "Net Name Not Found";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Returns 80 if nothing accepts a connection there. Otherwise it scans upward from 8080
        /// with no upper bound. Example: with 80, 8080 and 8081 all answering, the result is 8082.
        /// </summary>
        public int DetermineFreePortForWebserver()
        {
            if (IsTcpPortAvailable(80))
            {
                return 80;
            }
            var freePort = 8080;
            while (!IsTcpPortAvailable(freePort))
            {
                freePort++;
            }
            return freePort;
        }

        /// <summary>
        /// Probes only the IPv4 loopback address. A refused or failed connect (SocketException)
        /// counts as free, and a successful connect means something is listening, so the port is
        /// reported as taken.
        /// </summary>
        private static bool IsTcpPortAvailable(int port)
        {
            using (var socket = new TcpClient())
            {
                try
                {
                    socket.Connect("127.0.0.1", port);
                }
                catch (SocketException)
                {
                    // Exception -> connect failed -> port free
                    return true;
                }
                socket.Close();
                return false;
            }
        }
    }
}
