/*
 * Shows three server setup check boxes on a wizard page and exposes each one both as the raw
 * control and as a bool. The bool properties count a box as chosen only while it is both checked
 * and visible, so hiding a box turns its option off without clearing its check mark. Network
 * shares start checked, and both drive D options start unchecked.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WizardControls;

namespace SetupWizard.Pages
{
    public class WizardPageServerOptions : WizardPage
    {
        private IContainer components;
        private CheckBox checkBoxMediaStoreInstallD;
        private CheckBox checkBoxLogAndRecordD;
        private CheckBox checkBoxCreateNetworkShares;

        public WizardPageServerOptions()
        {
            InitializeComponent();
        }

        public CheckBox CheckBoxCreateNetworkShares => checkBoxCreateNetworkShares;

        public CheckBox CheckBoxMediaStoreInstallD => checkBoxMediaStoreInstallD;

        public CheckBox CheckBoxLogAndRecordD => checkBoxLogAndRecordD;

        public bool CheckBoxCreateNetworkSharesChecked => checkBoxCreateNetworkShares.Checked && checkBoxCreateNetworkShares.Visible;

        public bool CheckBoxMediaStoreInstallDChecked => checkBoxMediaStoreInstallD.Checked && checkBoxMediaStoreInstallD.Visible;

        public bool CheckBoxLogAndRecordDChecked => checkBoxLogAndRecordD.Checked && checkBoxLogAndRecordD.Visible;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxMediaStoreInstallD = new CheckBox();
            this.checkBoxLogAndRecordD = new CheckBox();
            this.checkBoxCreateNetworkShares = new CheckBox();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Text = "Server-Optionen";
            // 
            // checkBoxMediaStoreInstallD
            // 
            this.checkBoxMediaStoreInstallD.AutoSize = true;
            this.checkBoxMediaStoreInstallD.Font = new Font("Arial", 11.25F);
            this.checkBoxMediaStoreInstallD.ForeColor = Color.White;
            this.checkBoxMediaStoreInstallD.Location = new Point(220, 155);
            this.checkBoxMediaStoreInstallD.Name = "checkBoxMediaStoreInstallD";
            this.checkBoxMediaStoreInstallD.Size = new Size(206, 21);
            this.checkBoxMediaStoreInstallD.TabIndex = 10;
            this.checkBoxMediaStoreInstallD.Text = "MediaStore auf Laufwerk D:";
            this.checkBoxMediaStoreInstallD.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogAndRecordD
            // 
            this.checkBoxLogAndRecordD.AutoSize = true;
            this.checkBoxLogAndRecordD.Font = new Font("Arial", 11.25F);
            this.checkBoxLogAndRecordD.ForeColor = Color.White;
            this.checkBoxLogAndRecordD.Location = new Point(220, 183);
            this.checkBoxLogAndRecordD.Name = "checkBoxLogAndRecordD";
            this.checkBoxLogAndRecordD.Size = new Size(215, 21);
            this.checkBoxLogAndRecordD.TabIndex = 11;
            this.checkBoxLogAndRecordD.Text = "Log&&Record auf Laufwerk D:";
            this.checkBoxLogAndRecordD.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreateNetworkShares
            // 
            this.checkBoxCreateNetworkShares.AutoSize = true;
            this.checkBoxCreateNetworkShares.Checked = true;
            this.checkBoxCreateNetworkShares.CheckState = CheckState.Checked;
            this.checkBoxCreateNetworkShares.Font = new Font("Arial", 11.25F);
            this.checkBoxCreateNetworkShares.ForeColor = Color.White;
            this.checkBoxCreateNetworkShares.Location = new Point(220, 127);
            this.checkBoxCreateNetworkShares.Name = "checkBoxCreateNetworkShares";
            this.checkBoxCreateNetworkShares.Size = new Size(207, 21);
            this.checkBoxCreateNetworkShares.TabIndex = 12;
            this.checkBoxCreateNetworkShares.Text = "Netzwerkfreigaben erstellen";
            this.checkBoxCreateNetworkShares.UseVisualStyleBackColor = true;
            // 
            // WizardPageServerOptions
            // 
            this.Controls.Add(this.checkBoxCreateNetworkShares);
            this.Controls.Add(this.checkBoxLogAndRecordD);
            this.Controls.Add(this.checkBoxMediaStoreInstallD);
            this.Name = "WizardPageServerOptions";
            this.Title = "Server-Optionen";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.labelSubtitle, 0);
            this.Controls.SetChildIndex(this.checkBoxMediaStoreInstallD, 0);
            this.Controls.SetChildIndex(this.checkBoxLogAndRecordD, 0);
            this.Controls.SetChildIndex(this.checkBoxCreateNetworkShares, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
