/*
 * Wizard page that exposes its designer-built list box so callers can read or replace it.
 */
using System.Windows.Forms;

namespace SetupWizard.Pages {
	public partial class WizardPageCheckRunningApps : WizardPage {
		public WizardPageCheckRunningApps() {
			InitializeComponent();
		}

		public ListBox ListBoxRunningApps {
			get { return listBoxRunningApps; }
			set { listBoxRunningApps = value; }
		}
	}
}
