/*
 * Checks the pages that come before the installation run. It covers how each page validates its
 * input, what it hands to the controller, and how some choices add or remove steps. Most tests
 * show one step directly through the controller instead of walking there, and read private
 * controls through WizardDriver.Field. Some results depend on the test machine, which has no
 * Windows, no drive D: and no licence. The expected outcomes there are a failed OS check, a
 * warning about .NET, a demo licence and a hidden drive-D option.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InterfacesAndClasses2.Controls;
using SetupWizard;
using SetupWizard.Pages;
using Xunit;

namespace Tests
{
    public class PagesBeforeInstallationTests
    {
        [Fact]
        public void LicenceAgreementGoesOnOnlyWhenAccepted()
        {
            using (var wizard = new WizardDriver())
            {
                wizard.Next();
                var page = (WizardPageLicenseAgreement)wizard.CurrentPage;
                Assert.Contains("LIZENZVEREINBARUNG", ((TextBox)WizardDriver.Field(page, "textBoxLicenseAgreement")).Text);
                // Next without accepting shows a message with "Lizenzvereinbarung", and the page
                // stays.
                Assert.Equal("Lizenzvereinbarung", WizardDriver.ClickExpectingMessage(page.NextButton));
                Assert.Same(page, wizard.CurrentPage);
                page.CheckBoxAgree.Checked = true;
                wizard.Next();
                Assert.IsType<WizardPageInstallType>(wizard.CurrentPage);
            }
        }

        [Fact]
        public void InstallTypeAndHouseBaseAreHandedOnAndServerOptionsFollowForAServerOnly()
        {
            using (var wizard = new WizardDriver())
            {
                var steps = wizard.Controller.WizardSteps;
                steps.WizardStepInstallationType.Show();
                var installType = (WizardPageInstallType)wizard.CurrentPage;
                // Choosing a server installation is expected to set NewServerInstallation and add
                // the server-options step to the list.
                WizardDriver.Click((AltaVioToggleButton)WizardDriver.Field(installType, "buttonServerInstallation"));
                wizard.Next();
                Assert.Equal(InstallationType.NewServerInstallation, wizard.Controller.InstallationType);
                Assert.Contains(steps.WizardStepServerOptions, steps.AllSteps);

                var houseBase = (WizardPageHouseBase)wizard.CurrentPage;
                WizardDriver.Click((AltaVioToggleButton)WizardDriver.Field(houseBase, "buttonEmpty"));
                wizard.Next();
                Assert.Equal(HouseBaseType.Empty, wizard.Controller.HouseBaseType);

                // This machine has no drive D:, so only the network shares remain to choose.
                var serverOptions = (WizardPageServerOptions)wizard.CurrentPage;
                Assert.False(serverOptions.CheckBoxMediaStoreInstallD.Visible);
                // The box is hidden, and ticking it anyway is expected to leave MediaStoreOnDriveD
                // false; network shares stay on without being touched.
                serverOptions.CheckBoxMediaStoreInstallD.Checked = true;
                wizard.Next();
                Assert.True(wizard.Controller.CreateNetworkShares);
                Assert.False(wizard.Controller.MediaStoreOnDriveD);
                Assert.IsType<WizardPageVersion>(wizard.CurrentPage);

                steps.WizardStepInstallationType.Show();
                // Switching back to desktop is expected to remove the server-options step again.
                WizardDriver.Click((AltaVioToggleButton)WizardDriver.Field(installType, "buttonDesktopInstallation"));
                wizard.Next();
                Assert.Equal(InstallationType.NewDesktopInstallation, wizard.Controller.InstallationType);
                Assert.DoesNotContain(steps.WizardStepServerOptions, steps.AllSteps);
                // A new house-base page defaults to Demo.
                Assert.Equal(HouseBaseType.Demo, new WizardPageHouseBase().HouseBaseType);
            }
        }

        [Fact]
        public void LicenceOptionsNeedAChoiceAndRefuseEveryKey()
        {
            using (var wizard = new WizardDriver())
            {
                wizard.Controller.WizardSteps.WizardStepLicenseOptions.Show();
                var page = (WizardPageLicenseOptions)wizard.CurrentPage;
                // No licence is found, so the demo is chosen at first, with this machine's id.
                Assert.True(page.HasButtonDemoSelected);
                // The id is "D" followed by groups of 2, 3, 3 and 2 digits.
                Assert.Matches(@"^D\d\d \d\d\d \d\d\d \d\d$", ((Label)WizardDriver.Field(page, "labelSerialNumber")).Text);

                var demo = (AltaVioToggleButton)WizardDriver.Field(page, "buttonDemo");
                var licence = (AltaVioToggleButton)WizardDriver.Field(page, "buttonLicense");
                // Releasing demo leaves no option pressed, so Next shows a message.
                demo.Pressed = false;
                Assert.Equal("Keine Option gewählt", WizardDriver.ClickExpectingMessage(page.NextButton));

                WizardDriver.Click(licence);
                ((TextBox)WizardDriver.Field(page, "textBoxLicenseKey")).Text = "123 456 789";
                // The key is checked as it is typed: the label reports it invalid before Next is
                // pressed, and Next then refuses with a "Lizenz" message.
                Assert.Equal("Ihr Lizenzschlüssel ist ungültig", ((Label)WizardDriver.Field(page, "labelLicenseOkNok")).Text);
                Assert.Equal("Lizenz", WizardDriver.ClickExpectingMessage(page.NextButton));
                Assert.Same(page, wizard.CurrentPage);

                // Going back to demo lets the wizard continue, and the house base is not reset to
                // its initial state.
                WizardDriver.Click(demo);
                wizard.Next();
                Assert.IsType<WizardPageSystemRequirements>(wizard.CurrentPage);
                Assert.False(wizard.Controller.UpdateOptionSetHouseBaseToInitialState);
            }
        }

        [Fact]
        public void SystemRequirementsAreMeasuredOnThisMachine()
        {
            using (var wizard = new WizardDriver())
            {
                wizard.Controller.WizardSteps.WizardStepSystemRequirements.Show();
                var page = (WizardPageSystemRequirements)wizard.CurrentPage;
                // Off Windows, the OS check is expected to fail, disk and memory to pass, .NET to
                // be only a warning, and the error label to show; Next still moves on to the
                // confirm page.
                Assert.False(((AltaVioOkNokButton)WizardDriver.Field(page, "buttonOS")).IsOk);
                Assert.True(((AltaVioOkNokButton)WizardDriver.Field(page, "buttonDiskspace")).IsOk);
                Assert.True(((AltaVioOkNokButton)WizardDriver.Field(page, "buttonMemory")).IsOk);
                Assert.True(((AltaVioOkNokButton)WizardDriver.Field(page, "buttonDotNet")).IsWarning);
                Assert.Equal("min .Net Framework 4 (nicht gefunden)", ((Label)WizardDriver.Field(page, "labelDotNetFramework")).Text);
                Assert.True(((Label)WizardDriver.Field(page, "labelError")).Visible);
                wizard.Next();
                Assert.IsType<WizardPageConfirmInstallation>(wizard.CurrentPage);
            }
        }

        [Fact]
        public void RunningProgramsOfTheBinFolderKeepTheWizardWaiting()
        {
            using (var wizard = new WizardDriver(installed: true))
            {
                var bin = Path.Combine(wizard.WorkingDirectory, InstallationController.InstallRoot, "Bin");
                Directory.CreateDirectory(bin);
                // Two empty files give the Bin folder two program names; only Server is running,
                // so only it should be listed, without ".exe".
                File.WriteAllText(Path.Combine(bin, "Server.exe"), "");
                File.WriteAllText(Path.Combine(bin, "Other.exe"), "");
                wizard.Controller.InstallationType = InstallationType.Uninstall;
                // Mono can't start a program by a path that holds a backslash, so the running copy
                // of Server.exe lies beside the install root.
                var program = Path.Combine(wizard.WorkingDirectory, "Server.exe");
                // A copy of /bin/sleep named Server.exe makes a process called Server; chmod makes
                // it executable, and the argument 60 keeps it alive for 60 seconds.
                File.Copy("/bin/sleep", program);
                Process.Start("chmod", "+x " + program).WaitForExit();
                var running = Process.Start(program, "60");
                try
                {
                    wizard.Controller.WizardSteps.WizardStepCheckRunningApps.Show();
                    var page = (WizardPageCheckRunningApps)wizard.CurrentPage;
                    Assert.Equal(new object[] { "Server" }, page.ListBoxRunningApps.Items.Cast<object>());
                    // While Server runs, Next shows a message and the page stays.
                    Assert.Equal("Laufende Applikationen", WizardDriver.ClickExpectingMessage(page.NextButton));
                    Assert.Same(page, wizard.CurrentPage);

                    running.Kill();
                    running.WaitForExit();
                    // Once the process has ended, Next shows no message (null) and moves on.
                    Assert.Null(WizardDriver.ClickExpectingMessage(page.NextButton));
                    // The uninstall runs next, and the wizard goes on by itself when it ends.
                    Assert.True(WizardDriver.WaitFor(() => wizard.CurrentPage is WizardPageUserInformation));
                }
                finally
                {
                    // Kills the process if an assertion failed before the test did.
                    if (!running.HasExited) running.Kill();
                }
            }
        }

        [Fact]
        public void ConfirmPageWarnsForANewServerInstallationOnly()
        {
            using (var wizard = new WizardDriver())
            {
                var step = wizard.Controller.WizardSteps.WizardStepConfirmInstallation;
                var serverInfo = (Label)WizardDriver.Field(step.WizardPage, "labelServerInfo");
                wizard.Controller.InstallationType = InstallationType.NewServerInstallation;
                // The same step is shown twice with different types, so the server hint's
                // visibility is expected to be recalculated on each Show.
                step.Show();
                Assert.True(serverInfo.Visible);
                wizard.Controller.InstallationType = InstallationType.UpdateServer;
                step.Show();
                Assert.False(serverInfo.Visible);
            }
        }
    }
}
