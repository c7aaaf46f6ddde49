/*
 * Warns about server changes before installing, but only for a new server installation; the
 * InstallationType setter shows or hides the red notice and its link together. Clicking the link
 * opens a web page, unless InstallationController reports no internet connection, in which case a
 * message box appears instead.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace SetupWizard.Pages
{
    public partial class WizardPageConfirmInstallation : WizardPage
    {
        public WizardPageConfirmInstallation()
        {
            InitializeComponent();
        }

        public InstallationType InstallationType
        {
            set
            {
                this.labelServerInfo.Visible = value == InstallationType.NewServerInstallation;
                this.linkLabelServerSpecificOptions.Visible = value == InstallationType.NewServerInstallation;
            }
        }

        private void linkLabelServerSpecificOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!InstallationController.HasInternetConnectionToDownloadServer)
            {
                MessageBox.Show("Der Computer ist nicht mit dem Internet verbunden. Seite kann nicht angezeigt werden", "Internetverbindung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Process.Start("http://downloads.vendor.example/setup/serverspecificoptions.html");

        }
    }
}
