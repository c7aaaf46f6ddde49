namespace SetupWizard.Pages
{
    partial class WizardPageConfirmInstallation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPageConfirmInstallation));
            this.labelServerInfo = new System.Windows.Forms.Label();
            this.linkLabelServerSpecificOptions = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Text = "Los geht's...";
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.Text = "Drücken Sie [Weiter] um die Installation definitiv zu starten.";
            // 
            // labelServerInfo
            // 
            this.labelServerInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelServerInfo.ForeColor = System.Drawing.Color.Red;
            this.labelServerInfo.Location = new System.Drawing.Point(220, 156);
            this.labelServerInfo.Name = "labelServerInfo";
            this.labelServerInfo.Size = new System.Drawing.Size(412, 161);
            this.labelServerInfo.TabIndex = 8;
            this.labelServerInfo.Text = resources.GetString("labelServerInfo.Text");
            // 
            // linkLabelServerSpecificOptions
            // 
            this.linkLabelServerSpecificOptions.ActiveLinkColor = System.Drawing.Color.Red;
            this.linkLabelServerSpecificOptions.AutoSize = true;
            this.linkLabelServerSpecificOptions.LinkColor = System.Drawing.Color.Red;
            this.linkLabelServerSpecificOptions.Location = new System.Drawing.Point(516, 247);
            this.linkLabelServerSpecificOptions.Name = "linkLabelServerSpecificOptions";
            this.linkLabelServerSpecificOptions.Size = new System.Drawing.Size(116, 13);
            this.linkLabelServerSpecificOptions.TabIndex = 18;
            this.linkLabelServerSpecificOptions.TabStop = true;
            this.linkLabelServerSpecificOptions.Text = "Änderungen am Server";
            this.linkLabelServerSpecificOptions.VisitedLinkColor = System.Drawing.Color.Red;
            this.linkLabelServerSpecificOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelServerSpecificOptions_LinkClicked);
            // 
            // WizardPageConfirmInstallation
            // 
            this.Controls.Add(this.linkLabelServerSpecificOptions);
            this.Controls.Add(this.labelServerInfo);
            this.Name = "WizardPageConfirmInstallation";
            this.Subtitle = "Drücken Sie [Weiter] um die Installation definitiv zu starten.";
            this.Title = "Los geht's...";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.labelSubtitle, 0);
            this.Controls.SetChildIndex(this.labelServerInfo, 0);
            this.Controls.SetChildIndex(this.linkLabelServerSpecificOptions, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelServerInfo;
        private System.Windows.Forms.LinkLabel linkLabelServerSpecificOptions;
    }
}
