using System;
using System.Threading;
using System.Windows.Forms;
using HouseBaseData;
using InterfacesAndClasses;
using GlobalParameters = HouseBaseData.GlobalParameters;

namespace SetupWizard.Pages {
	public partial class WizardPageLicenseOptions : WizardPage {
		private int _mainVersionToInstall;
		public WizardPageLicenseOptions() {
			InitializeComponent();
		}

		/// <summary>
		/// Muss auf true gesetzt werden wenn der Home-Base in initialen Zustand gesetzt wird, d.h. das WAF-Script ausgeführt wird
		/// </summary>
		public bool CheckBoxSetHouseBaseToInitialStateChecked {
			get { return false; }
		}

		public bool HasButtonSelected => HasButtonDemoSelected || HasButtonLicenseSelected;

		public bool HasButtonDemoSelected => buttonDemo.Pressed;

		public bool HasButtonLicenseSelected => buttonLicense.Pressed;

		public void ShowLicenseDialog(float versionToInstall) {
			// The cast drops the fraction, so 4.7 becomes 4. Only this major number reaches
			// HasValidLicense.
			_mainVersionToInstall = (int) versionToInstall;
			panelLicense.Visible = true;
			RefreshSerial();
			textBoxLicenseKey.Text = InterfacesAndClasses2.RegistryHelper.GetApplicationKey("LicenseKey"); //nur in Registry des Desktop-Programms wird den SerialKey gespeichert.

			// The initial call neither writes the key back to the registry nor pauses after a
			// failed check.
			CheckLicense(true);
		}

		private void RefreshSerial() {
			// Both branches preselect a button only when none is pressed yet, so an earlier choice
			// survives repeated calls.
			var pp = new CPPS();
			//Tritt beim Installieren einer Automation Server Installation auf, bevor der Server neugestart wurde.
			if(((InterfacesAndClasses2.CPPS)pp).GetSerialNr() > 0) {
				//Nur wenn noch kein Radiobutton selektiert wurde, wählen wir die "Lizenz-Option".
				if (!HasButtonSelected) {
					buttonLicense.Pressed =true;
				}
				labelSerialNumber.Text = pp.GetSerialNrDesc();
			}
			else {
				//Nur wenn noch kein Radiobutton selektiert wurde, wählen wir die "Demo-Option" oder je nach Lizenz-Key.
				if (!HasButtonSelected) {
					if (pp.HasLicense()) {
						buttonLicense.Pressed = true;
					}
					else {
						buttonDemo.Pressed = true;
					}
				}
				// Without a serial number, the ID label shows the system fingerprint description
				// instead.
				labelSerialNumber.Text = pp.GetSystemFingerprintFirst10DigitsDesc();
			}
		}

		private void textBoxLicenseKey_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) {
				CheckLicense();
			}
		}

		private void textBoxLicenseKey_TextChanged(object sender, EventArgs e) {
			CheckLicense();
		}

		private void textBoxLicenseKey_Leave(object sender, EventArgs e) {
			CheckLicense();
		}


		/// <summary>
		/// Runs on every edit, on Enter and on leaving the box. Every call except the initial one
		/// stores the box text in the registry before validating it, even when the text is empty or
		/// malformed.
		/// </summary>
		private void CheckLicense(bool isInitialCall = false) {
			labelLicenseOkNok.Text = "";

			if (!isInitialCall) {
				InterfacesAndClasses2.RegistryHelper.SetApplicationKey("LicenseKey", textBoxLicenseKey.Text);
			}


			if (string.IsNullOrEmpty(textBoxLicenseKey.Text)) {
				return;
			}

			// Spaces are ignored for the length check, so "123 456 789" passes with nine
			// characters.
			if (textBoxLicenseKey.Text.Replace(" ", string.Empty).Length != 9) {
				labelLicenseOkNok.Text = "Ihr Lizenzschlüssel ist ungültig";
				labelLicenseOkNok.ForeColor = GlobalParameters.DefaultRedColor;
				return;
			}

			var pp = new CPPS();
			string actVersion = pp.GetDisplayVersion();
			if (!string.IsNullOrEmpty(actVersion)) {
				actVersion = " (" + actVersion + ")";
			}

			if (((InterfacesAndClasses2.CPPS)pp).HasValidLicense(_mainVersionToInstall)) {
				labelLicenseOkNok.Text = "Ihr Lizenzschlüssel ist gültig" + actVersion;
				labelLicenseOkNok.ForeColor = GlobalParameters.DefaultGreenColor;
			}
			else {
				labelLicenseOkNok.Text = "Ihr Lizenzschlüssel ist ungültig" + actVersion;
				labelLicenseOkNok.ForeColor = GlobalParameters.DefaultRedColor;

				//Initial call of CheckLicense() is not in Thread, so we have to prevent the Thread-Sleep!
				if (!isInitialCall) {
					Thread.Sleep(1000);
				}
			}
		}

		private void buttonDemo_Click(object sender, EventArgs e) {
			UpdateToggleButtons(buttonDemo);
		}

		private void buttonLicense_Click(object sender, EventArgs e) {
			UpdateToggleButtons(buttonLicense);
		}

		/// <summary>
		/// Keeps the two toggle buttons mutually exclusive. Any other argument releases both.
		/// </summary>
		private void UpdateToggleButtons(object button) {
			buttonLicense.Pressed = button == buttonLicense;
			buttonDemo.Pressed = button == buttonDemo;
		}
	}
}
