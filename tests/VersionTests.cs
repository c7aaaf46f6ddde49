/*
 * Tests of the setup wizard's version step: how the download server's version list is parsed and
 * ordered, and how the page hands the chosen package and main version on to the controller. Each
 * test drives a real wizard through WizardDriver. DownloadServerStub provides the server; leaving
 * it out gives the no-connection case, and a listener that never answers gives the still-loading
 * case. One test packs a bundled zip next to the test binaries so the page can offer an integrated
 * version, and deletes it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using InterfacesAndClasses2.Controls;
using SetupWizard;
using SetupWizard.Pages;
using Xunit;

namespace Tests
{
    public class VersionTests
    {
        /// <summary>
        /// The integrated package the page is expected to offer. Only the second test creates it,
        /// and it deletes it in finally.
        /// </summary>
        private static readonly string BundledPackage = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bundled-test.zip");

        /// <summary>
        /// Shows the version step and pumps messages until the step's private _isInitFinished flag
        /// is set, so the page's lists are filled before assertions read them. The test fails if
        /// WaitFor's default time runs out first.
        /// </summary>
        private static WizardPageVersion ShowVersionPage(WizardDriver wizard)
        {
            var step = wizard.Controller.WizardSteps.WizardStepVersion;
            step.Show();
            Assert.True(WizardDriver.WaitFor(() => (bool)WizardDriver.Field(step, "_isInitFinished")));
            return (WizardPageVersion)step.WizardPage;
        }

        [Fact]
        public void VersionListIsReadNewestFirstFromTheDownloadServer()
        {
            // Both line endings split the list, and blank lines and lines without a semicolon are
            // dropped. The rest sort newest first, and 4.10.0 ranks above 4.8.0, so versions
            // compare part by part as numbers, not as text. Text after the number stays in
            // DisplayText.
            var versions = InstallationController.ParseVersions("4.7.2;a.zip\r\n\r\nno file here\n4.10.0 (neu);b.zip\n4.8.0;c.zip\n");
            Assert.Equal(new[] { "b.zip", "c.zip", "a.zip" }, versions.Select(version => version.Link));
            Assert.Equal("4.10.0 (neu)", versions[0].DisplayText);

            // Without the stub there is no connection, and GetInternetVersions gives null rather
            // than an empty list.
            Assert.False(InstallationController.HasInternetConnectionToDownloadServer);
            Assert.Null(InstallationController.GetInternetVersions());
            using (new DownloadServerStub())
            {
                Assert.True(InstallationController.HasInternetConnectionToDownloadServer);
                Assert.Equal(new[] { "altaVio-4.8.0.zip", "altaVio-4.7.2.zip" }, InstallationController.GetInternetVersions().Select(version => version.Link));
            }
        }

        [Fact]
        public void ChosenVersionIsHandedOnWithItsPackageAndMainVersion()
        {
            // Packs the stub's package folder as version 4.6.1. The controller later reports main
            // version 4.6, so only the first two parts count.
            DownloadServerStub.Pack(Path.Combine(DownloadServerStub.RepositoryFolder, "stubs", "downloadserver", "package"), "4.6.1", BundledPackage);
            try
            {
                using (new DownloadServerStub())
                using (var wizard = new WizardDriver())
                {
                    var page = ShowVersionPage(wizard);
                    Assert.Equal("Welche Version möchten Sie installieren?", page.Subtitle);
                    Assert.Equal("4.8.0 (Dezember 2026)", ((Label)WizardDriver.Field(page, "labelVersion2Subtitle")).Text);
                    Assert.Equal("bundled-test.zip", ((Label)WizardDriver.Field(page, "labelVersion1Title2")).Text);
                    // Next with nothing selected shows this message box and does not move on.
                    Assert.Equal("Keine Version gewählt", WizardDriver.ClickExpectingMessage(page.NextButton));

                    WizardDriver.Click((AltaVioToggleButton)WizardDriver.Field(page, "buttonVersionIntegrated"));
                    wizard.Next();
                    Assert.Equal(BundledPackage, wizard.Controller.PackageToInstall);
                    Assert.Equal(4.6f, wizard.Controller.MainVersionToInstall);
                    Assert.IsType<WizardPageLicenseOptions>(wizard.CurrentPage);

                    // Back returns to the version page, where the other-version button reveals the
                    // combo box of server versions.
                    wizard.Back();
                    WizardDriver.Click(page.ButtonOtherVersion);
                    var versions = (ComboBox)WizardDriver.Field(page, "comboBoxVersions");
                    Assert.True(versions.Visible);
                    Assert.Equal(new object[] { "4.8.0 (Dezember 2026)", "4.7.2 (Juni 2026)" }, versions.Items.Cast<object>());
                    // Choosing the second entry marks the internet option. Next then hands on that
                    // file's URL on the stub, with main version 4.7.
                    versions.SelectedIndex = 1;
                    Assert.True(page.IsVersionInternet);
                    wizard.Next();
                    Assert.Equal("http://127.0.0.1:48151/altaVio-4.7.2.zip", wizard.Controller.PackageToInstall);
                    Assert.Equal(4.7f, wizard.Controller.MainVersionToInstall);
                }
                using (var wizard = new WizardDriver())
                {
                    // With the server down, only the bundled version shows, and it is chosen.
                    var page = ShowVersionPage(wizard);
                    // The internet panel is hidden, so the bundled zip is the only choice.
                    Assert.False(((Panel)WizardDriver.Field(page, "panelVersionInternet")).Visible);
                    Assert.True(page.IsVersionIntegrated);
                }
            }
            finally
            {
                File.Delete(BundledPackage);
            }
        }

        [Fact]
        public void NextWhileTheServersListStillLoadsAsksForAVersion()
        {
            // A server that takes the connection and never answers keeps the list loading.
            var silent = new TcpListener(IPAddress.Loopback, 48151);
            // Holds the port that the download URL in the test above uses, so the page's request
            // connects but never gets an answer.
            silent.Start();
            try
            {
                using (var wizard = new WizardDriver())
                {
                    var step = wizard.Controller.WizardSteps.WizardStepVersion;
                    step.Show();
                    var page = (WizardPageVersion)step.WizardPage;
                    // The list is still loading when the internet button is chosen, so Next must
                    // refuse and the wizard must stay on this page.
                    Assert.Equal("Version wird gerade ermittelt...", ((Label)WizardDriver.Field(page, "labelVersion2Subtitle")).Text);
                    WizardDriver.Click((AltaVioToggleButton)WizardDriver.Field(page, "buttonVersionInternet"));
                    Assert.Equal("Keine Version gewählt", WizardDriver.ClickExpectingMessage(page.NextButton));
                    Assert.Same(page, wizard.CurrentPage);
                }
            }
            finally
            {
                // Stopped in finally so the port is free for later tests even if an assertion
                // fails.
                silent.Stop();
            }
        }

        [Fact]
        public void WithNoVersionAnywhereNextEndsTheWizard()
        {
            using (var wizard = new WizardDriver())
            {
                // Neither the stub nor the bundled zip is present here, so the page turns into an
                // end screen, and Next sets the state to Exit.
                var page = ShowVersionPage(wizard);
                Assert.Equal("Software nicht verfügbar", page.Title);
                Assert.Equal("Beenden", page.NextButton.Text);
                wizard.Next();
                Assert.Equal(InstallationState.Exit, wizard.Controller.CurrentInstallationState);
            }
        }
    }
}
