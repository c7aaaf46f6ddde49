using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SetupWizard.Pages {
	partial class WizardPageLicenseOptions {
		private IContainer components = null;
		private Panel panelLicense;
		private TextBox textBoxLicenseKey;
		private Label labelSerialNumber;
		private Label labelLicenseKey;
		private Label labelSerialDesc;
		private Label labelLicenseInfo;
		private Label labelLicenseOkNok;

		private Label labelDemoDesc;
		private InterfacesAndClasses2.Controls.AltaVioToggleButton buttonLicense;
		private Label labelLicenseTitle;
		private Label labelDemoTitle;
		private InterfacesAndClasses2.Controls.AltaVioToggleButton buttonDemo;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPageLicenseOptions));
			this.panelLicense = new System.Windows.Forms.Panel();
			this.labelDemoTitle = new System.Windows.Forms.Label();
			this.buttonDemo = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
			this.labelLicenseTitle = new System.Windows.Forms.Label();
			this.buttonLicense = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
			this.labelDemoDesc = new System.Windows.Forms.Label();
			this.labelLicenseOkNok = new System.Windows.Forms.Label();
			this.textBoxLicenseKey = new System.Windows.Forms.TextBox();
			this.labelSerialNumber = new System.Windows.Forms.Label();
			this.labelLicenseKey = new System.Windows.Forms.Label();
			this.labelSerialDesc = new System.Windows.Forms.Label();
			this.labelLicenseInfo = new System.Windows.Forms.Label();
			this.panelLicense.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Text = "Lizenz-Einstellungen";
			// 
			// panelLicense
			// 
			this.panelLicense.Controls.Add(this.labelDemoTitle);
			this.panelLicense.Controls.Add(this.buttonDemo);
			this.panelLicense.Controls.Add(this.labelLicenseTitle);
			this.panelLicense.Controls.Add(this.buttonLicense);
			this.panelLicense.Controls.Add(this.labelDemoDesc);
			this.panelLicense.Controls.Add(this.labelLicenseOkNok);
			this.panelLicense.Controls.Add(this.textBoxLicenseKey);
			this.panelLicense.Controls.Add(this.labelSerialNumber);
			this.panelLicense.Controls.Add(this.labelLicenseKey);
			this.panelLicense.Controls.Add(this.labelSerialDesc);
			this.panelLicense.Controls.Add(this.labelLicenseInfo);
			this.panelLicense.Location = new System.Drawing.Point(220, 120);
			this.panelLicense.Name = "panelLicense";
			this.panelLicense.Size = new System.Drawing.Size(412, 276);
			this.panelLicense.TabIndex = 35;
			// 
			// labelDemoTitle
			// 
			this.labelDemoTitle.AutoSize = true;
			this.labelDemoTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDemoTitle.ForeColor = System.Drawing.Color.White;
			this.labelDemoTitle.Location = new System.Drawing.Point(92, 178);
			this.labelDemoTitle.Name = "labelDemoTitle";
			this.labelDemoTitle.Size = new System.Drawing.Size(321, 18);
			this.labelDemoTitle.TabIndex = 42;
			this.labelDemoTitle.Text = "Ich will die Software als Demoversion testen";
			this.labelDemoTitle.Click += new System.EventHandler(this.buttonDemo_Click);
			// 
			// buttonDemo
			// 
			this.buttonDemo.Color = System.Drawing.Color.Black;
			this.buttonDemo.Image = ((System.Drawing.Image)(resources.GetObject("buttonDemo.Image")));
			this.buttonDemo.Location = new System.Drawing.Point(23, 178);
			this.buttonDemo.Name = "buttonDemo";
			this.buttonDemo.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(201)))), ((int)(((byte)(234)))));
			this.buttonDemo.Pressed = false;
			this.buttonDemo.PressTextColor = System.Drawing.Color.Empty;
			this.buttonDemo.Size = new System.Drawing.Size(50, 50);
			this.buttonDemo.Symbol = null;
			this.buttonDemo.TabIndex = 41;
			this.buttonDemo.TextColor = System.Drawing.Color.White;
			this.buttonDemo.Click += new System.EventHandler(this.buttonDemo_Click);
			// 
			// labelLicenseTitle
			// 
			this.labelLicenseTitle.AutoSize = true;
			this.labelLicenseTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLicenseTitle.ForeColor = System.Drawing.Color.White;
			this.labelLicenseTitle.Location = new System.Drawing.Point(89, 10);
			this.labelLicenseTitle.Name = "labelLicenseTitle";
			this.labelLicenseTitle.Size = new System.Drawing.Size(154, 18);
			this.labelLicenseTitle.TabIndex = 40;
			this.labelLicenseTitle.Text = "Ich habe eine Lizenz";
			this.labelLicenseTitle.Click += new System.EventHandler(this.buttonLicense_Click);
			// 
			// buttonLicense
			// 
			this.buttonLicense.Color = System.Drawing.Color.Black;
			this.buttonLicense.Image = ((System.Drawing.Image)(resources.GetObject("buttonLicense.Image")));
			this.buttonLicense.Location = new System.Drawing.Point(23, 10);
			this.buttonLicense.Name = "buttonLicense";
			this.buttonLicense.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(201)))), ((int)(((byte)(234)))));
			this.buttonLicense.Pressed = false;
			this.buttonLicense.PressTextColor = System.Drawing.Color.Empty;
			this.buttonLicense.Size = new System.Drawing.Size(50, 50);
			this.buttonLicense.Symbol = null;
			this.buttonLicense.TabIndex = 39;
			this.buttonLicense.TextColor = System.Drawing.Color.White;
			this.buttonLicense.Click += new System.EventHandler(this.buttonLicense_Click);
			// 
			// labelDemoDesc
			// 
			this.labelDemoDesc.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelDemoDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
			this.labelDemoDesc.Location = new System.Drawing.Point(92, 207);
			this.labelDemoDesc.Name = "labelDemoDesc";
			this.labelDemoDesc.Size = new System.Drawing.Size(300, 59);
			this.labelDemoDesc.TabIndex = 38;
			this.labelDemoDesc.Text = "Der Automation Server stellt nur die ersten drei Räume bereit und verbindet sich " + "nicht mit Ihrer Geräte-Hardware.";
			this.labelDemoDesc.Click += new System.EventHandler(this.buttonDemo_Click);
			// 
			// labelLicenseOkNok
			// 
			this.labelLicenseOkNok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLicenseOkNok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
			this.labelLicenseOkNok.Location = new System.Drawing.Point(183, 111);
			this.labelLicenseOkNok.Name = "labelLicenseOkNok";
			this.labelLicenseOkNok.Size = new System.Drawing.Size(230, 16);
			this.labelLicenseOkNok.TabIndex = 35;
			this.labelLicenseOkNok.Text = "<Lizenz ok/nok, wird überschrieben>";
			this.labelLicenseOkNok.Click += new System.EventHandler(this.buttonLicense_Click);
			// 
			// textBoxLicenseKey
			// 
			this.textBoxLicenseKey.Font = new System.Drawing.Font("Arial", 14F);
			this.textBoxLicenseKey.Location = new System.Drawing.Point(185, 82);
			this.textBoxLicenseKey.Name = "textBoxLicenseKey";
			this.textBoxLicenseKey.Size = new System.Drawing.Size(163, 29);
			this.textBoxLicenseKey.TabIndex = 32;
			this.textBoxLicenseKey.Click += new System.EventHandler(this.buttonLicense_Click);
			this.textBoxLicenseKey.TextChanged += new System.EventHandler(this.textBoxLicenseKey_TextChanged);
			this.textBoxLicenseKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLicenseKey_KeyDown);
			this.textBoxLicenseKey.Leave += new System.EventHandler(this.textBoxLicenseKey_Leave);
			// 
			// labelSerialNumber
			// 
			this.labelSerialNumber.Font = new System.Drawing.Font("Arial", 14F);
			this.labelSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
			this.labelSerialNumber.Location = new System.Drawing.Point(181, 131);
			this.labelSerialNumber.Name = "labelSerialNumber";
			this.labelSerialNumber.Size = new System.Drawing.Size(209, 22);
			this.labelSerialNumber.TabIndex = 30;
			this.labelSerialNumber.Text = "D00 000 000 00";
			this.labelSerialNumber.Click += new System.EventHandler(this.buttonLicense_Click);
			// 
			// labelLicenseKey
			// 
			this.labelLicenseKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLicenseKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
			this.labelLicenseKey.Location = new System.Drawing.Point(90, 92);
			this.labelLicenseKey.Name = "labelLicenseKey";
			this.labelLicenseKey.Size = new System.Drawing.Size(86, 23);
			this.labelLicenseKey.TabIndex = 25;
			this.labelLicenseKey.Text = "Lizenzschlüssel";
			this.labelLicenseKey.Click += new System.EventHandler(this.buttonLicense_Click);
			// 
			// labelSerialDesc
			// 
			this.labelSerialDesc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSerialDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
			this.labelSerialDesc.Location = new System.Drawing.Point(90, 136);
			this.labelSerialDesc.Name = "labelSerialDesc";
			this.labelSerialDesc.Size = new System.Drawing.Size(86, 21);
			this.labelSerialDesc.TabIndex = 26;
			this.labelSerialDesc.Text = "Gerätekennung";
			this.labelSerialDesc.Click += new System.EventHandler(this.buttonLicense_Click);
			// 
			// labelLicenseInfo
			// 
			this.labelLicenseInfo.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelLicenseInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
			this.labelLicenseInfo.Location = new System.Drawing.Point(89, 34);
			this.labelLicenseInfo.Name = "labelLicenseInfo";
			this.labelLicenseInfo.Size = new System.Drawing.Size(310, 50);
			this.labelLicenseInfo.TabIndex = 27;
			this.labelLicenseInfo.Text = "Sie können den Lizenzschlüssel bei altaVio bestellen (lizenz@anbieter.example oder +00 00" + " 0 000 000). Geben Sie hierzu die unten aufgeführte Gerätekennung an.";
			this.labelLicenseInfo.Click += new System.EventHandler(this.buttonLicense_Click);
			// 
			// WizardPageLicenseOptions
			// 
			this.Controls.Add(this.panelLicense);
			this.Name = "WizardPageLicenseOptions";
			this.Title = "Lizenz-Einstellungen";
			this.Controls.SetChildIndex(this.labelSubtitle, 0);
			this.Controls.SetChildIndex(this.labelTitle, 0);
			this.Controls.SetChildIndex(this.panelLicense, 0);
			this.panelLicense.ResumeLayout(false);
			this.panelLicense.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
