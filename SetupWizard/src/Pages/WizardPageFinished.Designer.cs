using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SetupWizard.Pages {
	partial class WizardPageFinished {
		private IContainer components = null;
		private CheckBox checkBoxStartProgram;
		private CheckBox checkBoxRestartServer;
		private Label labelRestartServer;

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
			this.checkBoxStartProgram = new System.Windows.Forms.CheckBox();
			this.checkBoxRestartServer = new System.Windows.Forms.CheckBox();
			this.labelRestartServer = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Text = "Fertig...";
			// 
			// labelSubtitle
			// 
			this.labelSubtitle.Text = "<dynamic>";
			// 
			// checkBoxStartProgram
			// 
			this.checkBoxStartProgram.Checked = true;
			this.checkBoxStartProgram.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxStartProgram.Font = new System.Drawing.Font("Arial", 11.25F);
			this.checkBoxStartProgram.ForeColor = System.Drawing.Color.White;
			this.checkBoxStartProgram.Location = new System.Drawing.Point(251, 188);
			this.checkBoxStartProgram.Name = "checkBoxStartProgram";
			this.checkBoxStartProgram.Size = new System.Drawing.Size(381, 22);
			this.checkBoxStartProgram.TabIndex = 10;
			this.checkBoxStartProgram.Text = "Programm jetzt starten";
			this.checkBoxStartProgram.UseVisualStyleBackColor = true;
			// 
			// checkBoxRestartServer
			// 
			this.checkBoxRestartServer.Checked = true;
			this.checkBoxRestartServer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRestartServer.Font = new System.Drawing.Font("Arial", 11.25F);
			this.checkBoxRestartServer.ForeColor = System.Drawing.Color.White;
			this.checkBoxRestartServer.Location = new System.Drawing.Point(251, 216);
			this.checkBoxRestartServer.Name = "checkBoxRestartServer";
			this.checkBoxRestartServer.Size = new System.Drawing.Size(381, 22);
			this.checkBoxRestartServer.TabIndex = 11;
			this.checkBoxRestartServer.Text = "Server jetzt neustarten";
			this.checkBoxRestartServer.UseVisualStyleBackColor = true;
			// 
			// labelRestartServer
			// 
			this.labelRestartServer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelRestartServer.ForeColor = System.Drawing.Color.White;
			this.labelRestartServer.Location = new System.Drawing.Point(271, 241);
			this.labelRestartServer.Name = "labelRestartServer";
			this.labelRestartServer.Size = new System.Drawing.Size(218, 31);
			this.labelRestartServer.TabIndex = 12;
			this.labelRestartServer.Text = "Damit der Server seinen Betrieb aufnimmt, ist ein Neustart erforderlich.";
			// 
			// WizardPageFinished
			// 
			this.Controls.Add(this.labelRestartServer);
			this.Controls.Add(this.checkBoxRestartServer);
			this.Controls.Add(this.checkBoxStartProgram);
			this.Name = "WizardPageFinished";
			this.Subtitle = "<dynamic>";
			this.Title = "Fertig...";
			this.Controls.SetChildIndex(this.labelTitle, 0);
			this.Controls.SetChildIndex(this.labelSubtitle, 0);
			this.Controls.SetChildIndex(this.checkBoxStartProgram, 0);
			this.Controls.SetChildIndex(this.checkBoxRestartServer, 0);
			this.Controls.SetChildIndex(this.labelRestartServer, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
