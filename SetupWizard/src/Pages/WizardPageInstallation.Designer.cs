namespace SetupWizard.Pages
{
    partial class WizardPageInstallation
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPageInstallation));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelProgressText = new System.Windows.Forms.Label();
            this.pictureBoxDiashow = new System.Windows.Forms.PictureBox();
            this.timerDiashow = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiashow)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Text = "";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(206, 385);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(426, 23);
            this.progressBar.TabIndex = 8;
            // 
            // labelProgressText
            // 
            this.labelProgressText.BackColor = System.Drawing.Color.Transparent;
            this.labelProgressText.ForeColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.labelProgressText.Location = new System.Drawing.Point(206, 368);
            this.labelProgressText.Name = "labelProgressText";
            this.labelProgressText.Size = new System.Drawing.Size(426, 16);
            this.labelProgressText.TabIndex = 9;
            this.labelProgressText.Text = "<Progress text>";
            // 
            // pictureBoxDiashow
            // 
            this.pictureBoxDiashow.Location = new System.Drawing.Point(184, -4);
            this.pictureBoxDiashow.Name = "pictureBoxDiashow";
            this.pictureBoxDiashow.Size = new System.Drawing.Size(470, 360);
            this.pictureBoxDiashow.TabIndex = 10;
            this.pictureBoxDiashow.TabStop = false;
            // 
            // timerDiashow
            // 
            this.timerDiashow.Interval = 12000;
            this.timerDiashow.Tick += new System.EventHandler(this.timerDiashow_Tick);
            // 
            // WizardPageInstallation
            // 
            this.Controls.Add(this.labelProgressText);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.pictureBoxDiashow);
            this.Name = "WizardPageInstallation";
            this.Title = "";
            this.Controls.SetChildIndex(this.pictureBoxDiashow, 0);
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.labelSubtitle, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.labelProgressText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiashow)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label labelProgressText;
        private System.Windows.Forms.PictureBox pictureBoxDiashow;
        private System.Windows.Forms.Timer timerDiashow;
    }
}
