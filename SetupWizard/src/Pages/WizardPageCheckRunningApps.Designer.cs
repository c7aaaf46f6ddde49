using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SetupWizard.Pages {
	partial class WizardPageCheckRunningApps {
		private IContainer components = null;
		private ListBox listBoxRunningApps;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.listBoxRunningApps = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// listBoxRunningApps
			// 
			this.listBoxRunningApps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.listBoxRunningApps.FormattingEnabled = true;
			this.listBoxRunningApps.ItemHeight = 15;
			this.listBoxRunningApps.Location = new System.Drawing.Point(220, 184);
			this.listBoxRunningApps.Name = "listBoxRunningApps";
			this.listBoxRunningApps.Size = new System.Drawing.Size(412, 184);
			this.listBoxRunningApps.TabIndex = 8;
			// 
			// WizardPageCheckRunningApps
			// 
			this.Controls.Add(this.listBoxRunningApps);
			this.Name = "WizardPageCheckRunningApps";
			this.Title = "Los geht\'s...";
			this.Controls.SetChildIndex(this.listBoxRunningApps, 0);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
