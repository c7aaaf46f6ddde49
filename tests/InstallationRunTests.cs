using System;
using System.IO;
using System.Linq;
using InterfacesAndClasses2;
using SetupWizard;
using SetupWizard.Pages;
using WizardControls;
using Xunit;

namespace Tests
{
    public class InstallationRunTests
    {
        private static readonly string Root = InstallationController.InstallRoot;

        /// <summary>
        /// The zip is cached per version in the driver's working directory, since packing compiles
        /// every program and CreateFromDirectory won't overwrite an existing file.
        /// </summary>
        private static string Package(WizardDriver wizard, string version)
        {
            var zip = Path.Combine(wizard.WorkingDirectory, "package-" + version + ".zip");
            if (!File.Exists(zip))
            {
                DownloadServerStub.Pack(Path.Combine(DownloadServerStub.RepositoryFolder, "stubs", "downloadserver", "package"), version, zip);
            }
            return zip;
        }

        private static void Run(WizardDriver wizard, InstallationType type, string package, string version, Action<InstallationProgressChangedEventArgs> onProgress = null)
        {
            var controller = wizard.Controller;
            controller.InstallationType = type;
            // For an uninstall the package is null, and Path.GetFileName(null) returns null, so no
            // file name is given to the version.
            controller.SetVersionToInstall(new BuildVersion(version, Path.GetFileName(package)), package);
            // The wrapper lets onProgress be null; removing it after the run keeps handlers from
            // piling up when one test calls Run several times.
            InstallationProgressChangedEventHandler handler = (sender, args) => { if (onProgress != null) onProgress(args); };
            controller.InstallationProgressChanged += handler;
            // Cleared first, so Information reports only this run's messages.
            controller.UserInformations.Clear();
            controller.WizardSteps.WizardStepInstallation.Show();
            // Checked right after Show, so the run is expected to proceed asynchronously with Next
            // disabled until it ends.
            Assert.False(wizard.CurrentPage.NextButton.Enabled);
            // The run counts as over when the wizard moves on to the user-information page by
            // itself.
            Assert.True(WizardDriver.WaitFor(() => wizard.CurrentPage is WizardPageUserInformation));
            controller.InstallationProgressChanged -= handler;
        }

        private static string Text(params string[] path)
        {
            // Joins Root with the given parts; Trim removes the CRLF that Pack writes after the
            // version text.
            return File.ReadAllText(Path.Combine(new[] { Root }.Concat(path).ToArray())).Trim();
        }

        private static string Information(WizardDriver wizard)
        {
            // Joined with "\n", so a test can search every message at once with Contains.
            return string.Join("\n", ((WizardPageUserInformation)wizard.CurrentPage).ListBoxUserInformation.Items.Cast<object>());
        }

        [Fact]
        public void NewDesktopInstallationFillsTheInstallRootAndIsFoundOnTheNextStart()
        {
            using (var wizard = new WizardDriver())
            {
                // An empty house base is expected to produce the "Leer" HouseBase.xml.
                wizard.Controller.HouseBaseType = HouseBaseType.Empty;
                Run(wizard, InstallationType.NewDesktopInstallation, Package(wizard, "4.8.0"), "4.8.0");

                Assert.Equal(InstallationState.Finished, wizard.Controller.CurrentInstallationState);
                Assert.Equal("Die Installation wurde erfolgreich abgeschlossen.", wizard.CurrentPage.Subtitle);
                Assert.Equal("4.8.0", Text("version.txt"));
                Assert.True(File.Exists(Path.Combine(Root, "Bin", "AutomationServer.exe")));
                Assert.Equal("<HouseBase name=\"Leer\" />", Text("Data", "HouseBase", "HouseBase.xml"));
                Assert.True(InstallationHelper.IsAlreadyInstalled);
                Assert.False(RegistryHelper.IsServerInstallation);

                // A new MainForm stands for the next start of the setup and is expected to include
                // the already-installed step among its steps.
                using (var secondStart = new MainForm())
                {
                    var controller = (InstallationController)WizardDriver.Field(secondStart, "_installationController");
                    Assert.Contains(controller.WizardSteps.WizardStepAlreadyInstalled, controller.WizardSteps.AllSteps);
                }
            }
        }

        [Fact]
        public void FinishedPageOffersTheStartBoxAfterADesktopAndOnlyTheRestartBoxAfterAServerInstallation()
        {
            // A fresh wizard for each type, so the finished page's checkboxes are set only from
            // that type.
            foreach (var type in new[] { InstallationType.NewDesktopInstallation, InstallationType.NewServerInstallation })
            {
                using (var wizard = new WizardDriver())
                {
                    wizard.Controller.InstallationType = type;
                    wizard.Controller.WizardSteps.WizardStepFinished.Show();
                    var finished = (WizardPageFinished)wizard.CurrentPage;
                    // The start-program box is expected only after a desktop installation, and the
                    // restart box only after a server installation.
                    Assert.Equal(type == InstallationType.NewDesktopInstallation, finished.StartProgram);
                    Assert.Equal(type == InstallationType.NewServerInstallation, finished.RestartServer);
                }
            }
        }

        [Fact]
        public void NewServerInstallationDownloadsAppliesServerOptionsAndRestartsThroughShutdown()
        {
            var temporary = Path.Combine(Path.GetTempPath(), "shutdown-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(temporary);
            var path = Environment.GetEnvironmentVariable("PATH");
            var stubs = Path.Combine(DownloadServerStub.RepositoryFolder, "stubs", "bin");
            // Without the stand-in, the machine's own shutdown would run.
            Assert.True(File.Exists(Path.Combine(stubs, "shutdown")));
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + path);
            Environment.SetEnvironmentVariable("TMPDIR", temporary);
            try
            {
                using (new DownloadServerStub())
                using (var wizard = new WizardDriver())
                {
                    wizard.Controller.HouseBaseType = HouseBaseType.Demo;
                    wizard.Controller.CreateNetworkShares = true;
                    // This package is downloaded from the stub at
                    // InstallationController.DownloadServer; the zip name must match a second
                    // field in versions.txt, and the display text must match the first field,
                    // since that is what version.txt will hold.
                    Run(wizard, InstallationType.NewServerInstallation, InstallationController.DownloadServer + "altaVio-4.8.0.zip", "4.8.0 (Dezember 2026)");

                    Assert.Equal("4.8.0 (Dezember 2026)", Text("version.txt"));
                    // The demo house base is expected to contain a room named "Wohnzimmer".
                    Assert.Contains("Wohnzimmer", Text("Data", "HouseBase", "HouseBase.xml"));
                    Assert.True(RegistryHelper.IsServerInstallation);
                    // Mono has no Windows shares, so the share is reported as not created.
                    Assert.Contains("Warning: Die Netzwerkfreigabe", Information(wizard));

                    wizard.Controller.WizardSteps.WizardStepFinished.Show();
                    var finished = (WizardPageFinished)wizard.CurrentPage;
                    Assert.True(finished.RestartServer);
                    wizard.Next();
                    Assert.Equal(InstallationState.Exit, wizard.Controller.CurrentInstallationState);
                    var log = Path.Combine(temporary, "shutdown-stand-in.log");
                    Assert.True(WizardDriver.WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("shutdown /r /t 0"), 10));
                    Assert.Contains("shutdown /r /t 0", File.ReadAllText(log));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("TMPDIR", null);
                Directory.Delete(temporary, true);
            }
        }

        [Fact]
        public void UpdateReplacesTheProgramFilesKeepsTheHouseBaseAndBacksUp()
        {
            using (var wizard = new WizardDriver())
            {
                // A first run installs the older package, and two files are then changed: Old.dll
                // stands for a program file that the new package lacks, and HouseBase.xml for user
                // data.
                Run(wizard, InstallationType.NewDesktopInstallation, Package(wizard, "4.7.2"), "4.7.2");
                File.WriteAllText(Path.Combine(Root, "Bin", "Old.dll"), "old");
                File.WriteAllText(Path.Combine(Root, "Data", "HouseBase", "HouseBase.xml"), "<HouseBase name=\"Mein Haus\" />");

                Run(wizard, InstallationType.UpdateDesktop, Package(wizard, "4.8.0"), "4.8.0");

                Assert.Equal(InstallationState.Finished, wizard.Controller.CurrentInstallationState);
                Assert.Equal("4.8.0", Text("version.txt"));
                // The update is expected to replace Bin completely (so Old.dll is gone), keep the
                // edited house base, and move the old Bin into BackupRoot.
                Assert.False(File.Exists(Path.Combine(Root, "Bin", "Old.dll")));
                Assert.True(File.Exists(Path.Combine(Root, "Bin", "AutomationServer.exe")));
                Assert.Equal("<HouseBase name=\"Mein Haus\" />", Text("Data", "HouseBase", "HouseBase.xml"));
                Assert.True(File.Exists(Path.Combine(InstallationController.BackupRoot, "Bin", "Old.dll")));
            }
        }

        [Fact]
        public void UninstallRemovesTheInstallationAndReportsWhatIsLeft()
        {
            using (var wizard = new WizardDriver())
            {
                Run(wizard, InstallationType.NewDesktopInstallation, Package(wizard, "4.8.0"), "4.8.0");
                // An uninstall takes no package and an empty version.
                Run(wizard, InstallationType.Uninstall, null, "");
                // A clean uninstall removes the whole root and clears IsAlreadyInstalled, and the
                // finished page reports full removal.
                Assert.False(Directory.Exists(Root));
                Assert.False(InstallationHelper.IsAlreadyInstalled);
                wizard.Next();
                Assert.IsType<WizardPageFinished>(wizard.CurrentPage);
                Assert.Equal("Der Automation Server wurde komplett entfernt.\n", wizard.CurrentPage.Subtitle);

                Run(wizard, InstallationType.NewDesktopInstallation, Package(wizard, "4.8.0"), "4.8.0");
                // A file of the user's in the root and an existing backup folder are left behind;
                // the uninstall still removes Bin, and the finished page is expected to name both
                // C:\altaVioBackup and the incompletely removed C:\altaVio.
                File.WriteAllText(Path.Combine(Root, "notes.txt"), "mine");
                Directory.CreateDirectory(InstallationController.BackupRoot);
                Run(wizard, InstallationType.Uninstall, null, "");
                Assert.True(File.Exists(Path.Combine(Root, "notes.txt")));
                Assert.False(Directory.Exists(Path.Combine(Root, "Bin")));
                wizard.Next();
                Assert.Contains("C:\\altaVioBackup", wizard.CurrentPage.Subtitle);
                Assert.Contains("C:\\altaVio nicht komplett entfernt", wizard.CurrentPage.Subtitle);
            }
        }

        [Fact]
        public void CancelledOrFailedRunsRollBack()
        {
            using (var wizard = new WizardDriver())
            {
                // A new installation cancelled while it copies leaves no install root behind.
                Run(wizard, InstallationType.NewDesktopInstallation, Package(wizard, "4.7.2"), "4.7.2", args =>
                {
                    // Cancelling from the progress handler when the copy step is reported
                    // interrupts the run mid-step.
                    if (args.Step == InstallationStep.InstallationStepCopyFiles) wizard.Controller.CancelInstallation();
                });
                Assert.Equal(InstallationState.Canceled, wizard.Controller.CurrentInstallationState);
                Assert.Equal("Die Installation wurde abgebrochen. Alle Änderungen wurden rückgängig gemacht.", wizard.CurrentPage.Subtitle);
                Assert.False(Directory.Exists(Root));
                Assert.False(InstallationHelper.IsAlreadyInstalled);

                // An update cancelled while it replaces the files gets its backup back.
                Run(wizard, InstallationType.NewDesktopInstallation, Package(wizard, "4.7.2"), "4.7.2");
                File.WriteAllText(Path.Combine(Root, "Bin", "Old.dll"), "old");
                Run(wizard, InstallationType.UpdateDesktop, Package(wizard, "4.8.0"), "4.8.0", args =>
                {
                    // Cancelling during the file-replacement step is expected to restore
                    // version.txt and Old.dll from the backup.
                    if (args.Step == InstallationStep.InstallationStepUpdateFiles) wizard.Controller.CancelInstallation();
                });
                Assert.Equal("4.7.2", Text("version.txt"));
                Assert.True(File.Exists(Path.Combine(Root, "Bin", "Old.dll")));

                // A failed step is reported as an error, and the run rolls back as well.
                Run(wizard, InstallationType.UpdateDesktop, Path.Combine(wizard.WorkingDirectory, "missing.zip"), "4.8.0");
                Assert.Equal(InstallationState.Canceled, wizard.Controller.CurrentInstallationState);
                Assert.Contains("Error: Fehler bei der Installation", Information(wizard));
                Assert.Equal("4.7.2", Text("version.txt"));
            }
        }
    }
}
