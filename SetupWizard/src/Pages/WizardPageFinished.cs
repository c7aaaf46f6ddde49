/*
 * Final wizard page whose controls adapt to the kind of installation. Setting InstallationType
 * shows the start-program checkbox for desktop installs and the restart-server checkbox and note
 * for server installs. For an uninstall it replaces the subtitle with a report of leftover
 * folders. RestartServer and StartProgram are true only when their checkbox is both visible and
 * checked, so they should be read after InstallationType has been set.
 */
using System.IO;
using System.Windows.Forms;

namespace SetupWizard.Pages {
	public partial class WizardPageFinished : WizardPage {
		public WizardPageFinished() {
			InitializeComponent();

			NextButton.Text = "Beenden";
		}

		public InstallationType InstallationType {
			set {
				Subtitle = "Danke dass Sie altaVio Automation Server installiert haben.";

				checkBoxStartProgram.Visible = value == InstallationType.NewDesktopInstallation || value == InstallationType.UpdateDesktop;

				checkBoxRestartServer.Visible = value == InstallationType.NewServerInstallation || value == InstallationType.UpdateServer;
				labelRestartServer.Visible = value == InstallationType.NewServerInstallation || value == InstallationType.UpdateServer;

				switch (value) {
					case InstallationType.NewServerInstallation:
					case InstallationType.UpdateServer:
						// Moves the server checkbox and its note up to y 188, where the hidden
						// start-program checkbox sat, so no gap is left above them.
						checkBoxRestartServer.Location = new System.Drawing.Point(checkBoxRestartServer.Location.X, 188);
						labelRestartServer.Location = new System.Drawing.Point(labelRestartServer.Location.X, 213);

						break;
					case InstallationType.Uninstall:
						Subtitle = GetUninstallInfo();
						break;
				}
			}
		}

		private string GetUninstallInfo() {
			string uninstallInfo = "Der Automation Server wurde komplett entfernt.\n";

			// Each folder that still exists adds one sentence; with neither folder present, only
			// the first line is returned.
			if (System.IO.Directory.Exists("C:\\altaVioBackup")) {
				uninstallInfo += "Es existiert allerdings noch ein Backup-Verzeichnis unter C:\\altaVioBackup. Dieses Verzeichniss muss manuell gelöscht werden.\n";
			}

			if (System.IO.Directory.Exists("C:\\altaVio")) {
				uninstallInfo += "Zudem konnte C:\\altaVio nicht komplett entfernt werden, da dieses Verzeichnis noch Dateien enthält, welche nicht durch das Installationsprogramm installiert wurden. Dieses Verzeichniss muss manuell gelöscht werden.";
			}

			return uninstallInfo;
		}

		public bool RestartServer {
			get { return checkBoxRestartServer.Visible && checkBoxRestartServer.Checked; }
		}

		public bool StartProgram {
			get { return checkBoxStartProgram.Visible && checkBoxStartProgram.Checked; }
		}
	}
}
