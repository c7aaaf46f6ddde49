using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SetupWizard;
using SetupWizard.Pages;
using Xunit;

namespace Tests
{
    public class AdditionTests
    {
        /// <summary>
        /// Unpacks the stand-in package into the install root and, as the README's start command
        /// does, links C:/altaVio to it, the path under which Mono starts programs below it.
        /// </summary>
        private static void Install(WizardDriver wizard)
        {
            var zip = Path.Combine(wizard.WorkingDirectory, "package.zip");
            DownloadServerStub.Pack(Path.Combine(DownloadServerStub.RepositoryFolder, "stubs", "downloadserver", "package"), "4.8.0", zip);
            System.IO.Compression.ZipFile.ExtractToDirectory(zip, InstallationController.InstallRoot);
            // On Mono, "C:" is an ordinary folder in the current directory, created so that the
            // link C:/altaVio can be placed inside it.
            Directory.CreateDirectory("C:");
            // The link target is "../" plus the install root, so it resolves from inside the C:
            // folder back to the install root; WaitForExit makes sure the link exists before the
            // wizard looks for programs under it.
            Process.Start("ln", "-s \"../" + InstallationController.InstallRoot + "\" C:/altaVio").WaitForExit();
        }

        private static bool Shown(WizardPageAddition page, string label)
        {
            return ((Label)WizardDriver.Field(page, label)).Visible;
        }

        [Fact]
        public void PagesListTheInstallationsAdditionalPrograms()
        {
            using (var wizard = new WizardDriver(installed: true))
            {
                Install(wizard);
                // The additions-only run, as the already-installed page starts it.
                wizard.Next();
                // Pressing "buttonInstallAdditional" before Next makes the run additions-only, so
                // the following Next lands on the first additions page.
                WizardDriver.Click((InterfacesAndClasses2.Controls.AltaVioToggleButton)WizardDriver.Field(wizard.CurrentPage, "buttonInstallAdditional"));
                wizard.Next();
                var first = (WizardPageAddition)wizard.CurrentPage;
                // The first page's rows are expected to be filled from the package's additions
                // list: three rows are shown, and the fourth row is hidden together with its
                // install button.
                Assert.Equal("USB-Treiber", ((Label)WizardDriver.Field(first, "labelApp1Title")).Text);
                Assert.Equal("Installiert die französische Benutzeroberfläche.", ((Label)WizardDriver.Field(first, "labelApp3Subtitle")).Text);
                Assert.True(Shown(first, "labelApp3Title"));
                Assert.False(Shown(first, "labelApp4Title"));
                Assert.False(first.ButtonInstallApp4.Visible);

                wizard.Next();
                var second = (WizardPageAddition)wizard.CurrentPage;
                // The second additions page is a separate page object, and its first row is
                // hidden, so the list is expected to fill only the first page.
                Assert.NotSame(first, second);
                Assert.False(Shown(second, "labelApp1Title"));
                Assert.False(second.ButtonInstallApp1.Visible);
            }
        }

        [Fact]
        public void InstallButtonWaitsForItsInstallerAndComesBack()
        {
            var temporary = Path.Combine(Path.GetTempPath(), "additions-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(temporary);
            Environment.SetEnvironmentVariable("TMPDIR", temporary);
            try
            {
                using (var wizard = new WizardDriver(installed: true))
                {
                    Install(wizard);
                    wizard.Controller.WizardSteps.WizardStepAddition1.Show();
                    var page = (WizardPageAddition)wizard.CurrentPage;
                    var trace = Path.Combine(temporary, "stand-in-programs.log");

                    // The first click starts the installer and turns the button into a disabled
                    // "Bitte warten..." state; the second click lands while it is disabled, so the
                    // trace must still hold exactly one line.
                    WizardDriver.Click(page.ButtonInstallApp2);
                    Assert.Equal("Bitte warten...", page.ButtonInstallApp2.Text);
                    Assert.False(page.IsButtonEnabled(page.ButtonInstallApp2));
                    WizardDriver.Click(page.ButtonInstallApp2);
                    Assert.True(WizardDriver.WaitFor(() => page.IsButtonEnabled(page.ButtonInstallApp2)));
                    // Substring(20) drops the timestamp prefix (19 characters for "yyyy-MM-dd
                    // HH:mm:ss" plus the space), which leaves for example "RemoteSupportSetup.exe
                    // ran".
                    Assert.Equal(new[] { "RemoteSupportSetup.exe ran" }, File.ReadAllLines(trace).Select(line => line.Substring(20)));

                    // An installer that can't be started is a message, and the button comes back.
                    File.Delete(Path.Combine(InstallationController.InstallRoot, "Setup", "iBAS-Setup", "Additions", "UsbDriverSetup.exe"));
                    Assert.Equal("Zusätze", WizardDriver.ClickExpectingMessage(page.ButtonInstallApp1));
                    Assert.True(page.IsButtonEnabled(page.ButtonInstallApp1));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("TMPDIR", null);
                Directory.Delete(temporary, true);
            }
        }
    }
}
