/*
 * Checks the order of wizard steps, which changes with the choices made: the full list for a new
 * desktop installation, the lists after each already-installed choice, and that Next and Back walk
 * that order. It also checks that Cancel and closing the window both end the wizard with the Exit
 * state.
 */
using System.Linq;
using InterfacesAndClasses2.Controls;
using SetupWizard;
using SetupWizard.Pages;
using Xunit;

namespace Tests
{
    public class PageOrderTests
    {
        private static string[] Titles(WizardDriver wizard)
        {
            // Reads the titles of the controller's current step list, which is rebuilt when a
            // choice changes the installation type.
            return wizard.Controller.WizardSteps.AllSteps.Select(step => step.WizardPage.Title).ToArray();
        }

        [Fact]
        public void NewDesktopInstallationWalksItsOrderWithNextAndBack()
        {
            using (var wizard = new WizardDriver())
            {
                // One step's page has an empty title, between "Los geht's..." and "Informationen".
                Assert.Equal(new[] { "Willkommen!", "Lizenzvereinbarung", "Installationsart", "HouseBase", "Softwareversion",
                    "Lizenz-Einstellungen", "Systemanforderungen", "Los geht's...", "", "Informationen", "Zusätze",
                    "Weitere Zusätze", "Fertig..." }, Titles(wizard));
                Assert.IsType<WizardPageWelcome>(wizard.CurrentPage);
                // The welcome page's back button has no parent, so it is not on the form at all.
                Assert.Null(wizard.CurrentPage.BackButton.Parent);

                wizard.Next();
                ((WizardPageLicenseAgreement)wizard.CurrentPage).CheckBoxAgree.Checked = true;
                wizard.Next();
                Assert.IsType<WizardPageInstallType>(wizard.CurrentPage);
                wizard.Next();
                Assert.IsType<WizardPageHouseBase>(wizard.CurrentPage);
                wizard.Next();
                Assert.IsType<WizardPageVersion>(wizard.CurrentPage);
                // Two steps back from the version page pass the house-base page and return to the
                // install-type page.
                wizard.Back();
                wizard.Back();
                Assert.IsType<WizardPageInstallType>(wizard.CurrentPage);
                wizard.Back();
                wizard.Back();
                Assert.IsType<WizardPageWelcome>(wizard.CurrentPage);
            }
        }

        [Fact]
        public void AlreadyInstalledPageComesSecondAndEachChoiceLeadsOnInItsOrder()
        {
            using (var wizard = new WizardDriver(installed: true, server: true))
            {
                Assert.Equal("Bereits installiert", Titles(wizard)[1]);
                wizard.Next();
                var page = (WizardPageAlreadyInstalled)wizard.CurrentPage;

                // Update is pressed at first; for a server installation it is a server update.
                wizard.Next();
                Assert.Equal(InstallationType.UpdateServer, wizard.Controller.InstallationType);
                Assert.IsType<WizardPageLicenseAgreement>(wizard.CurrentPage);
                Assert.Equal(new[] { "Willkommen!", "Bereits installiert", "Lizenzvereinbarung", "Softwareversion", "Lizenz-Einstellungen",
                    "Laufende Applikationen", "Systemanforderungen", "Los geht's...", "", "Informationen", "Zusätze", "Weitere Zusätze", "Fertig..." },
                    Titles(wizard));

                wizard.Back();
                // Choosing uninstall shrinks the list to the running-apps check, the run and its
                // information page.
                WizardDriver.Click((AltaVioToggleButton)WizardDriver.Field(page, "buttonUninstall"));
                wizard.Next();
                Assert.IsType<WizardPageCheckRunningApps>(wizard.CurrentPage);
                Assert.Equal(new[] { "Willkommen!", "Bereits installiert", "Laufende Applikationen", "", "Informationen", "Fertig..." }, Titles(wizard));

                wizard.Back();
                // An additions-only run skips everything between the already-installed page and
                // the additions pages.
                WizardDriver.Click((AltaVioToggleButton)WizardDriver.Field(page, "buttonInstallAdditional"));
                wizard.Next();
                Assert.Equal(InstallationType.AdditionsOnlyInstallation, wizard.Controller.InstallationType);
                Assert.Equal(new[] { "Willkommen!", "Bereits installiert", "Zusätze", "Weitere Zusätze", "Fertig..." }, Titles(wizard));

                wizard.Back();
                ((AltaVioToggleButton)WizardDriver.Field(page, "buttonInstallAdditional")).Pressed = false;
                // With no button pressed, Next shows a message and the page stays.
                Assert.Equal("Keine Option gewählt", WizardDriver.ClickExpectingMessage(page.NextButton));
                Assert.Same(page, wizard.CurrentPage);
            }
        }

        [Fact]
        public void CancelAndClosingTheWindowEndTheWizard()
        {
            using (var wizard = new WizardDriver())
            {
                wizard.Next();
                // Cancel on the second page sets Exit and hides the form.
                WizardDriver.Click(wizard.CurrentPage.CancelButton);
                Assert.Equal(InstallationState.Exit, wizard.Controller.CurrentInstallationState);
                Assert.False(wizard.Form.Visible);
            }
            using (var wizard = new WizardDriver())
            {
                wizard.Form.Close();
                // DoEvents lets the close be processed before the state is checked.
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(InstallationState.Exit, wizard.Controller.CurrentInstallationState);
                Assert.False(wizard.Form.Visible);
            }
        }
    }
}
