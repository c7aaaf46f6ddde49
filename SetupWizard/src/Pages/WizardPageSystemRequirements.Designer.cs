namespace SetupWizard.Pages
{
    partial class WizardPageSystemRequirements
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPageSystemRequirements));
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelDotNetFramework = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonDiskspace = new InterfacesAndClasses2.Controls.AltaVioOkNokButton();
            this.buttonMemory = new InterfacesAndClasses2.Controls.AltaVioOkNokButton();
            this.buttonDotNet = new InterfacesAndClasses2.Controls.AltaVioOkNokButton();
            this.buttonAdmin = new InterfacesAndClasses2.Controls.AltaVioOkNokButton();
            this.buttonOS = new InterfacesAndClasses2.Controls.AltaVioOkNokButton();
            this.labelError = new System.Windows.Forms.Label();
            this.labelWarningDotNet = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Text = "Systemanforderungen";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 11.25F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(284, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(363, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "Mindestens Windows 7 oder Windows Server 2008 R2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 11.25F);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(284, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 17);
            this.label6.TabIndex = 12;
            this.label6.Text = "min. 200MB Festplattenplatz";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 11.25F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(284, 215);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(173, 17);
            this.label7.TabIndex = 14;
            this.label7.Text = "min. 2GB Arbeitsspeicher";
            // 
            // labelDotNetFramework
            // 
            this.labelDotNetFramework.AutoSize = true;
            this.labelDotNetFramework.Font = new System.Drawing.Font("Arial", 11.25F);
            this.labelDotNetFramework.ForeColor = System.Drawing.Color.White;
            this.labelDotNetFramework.Location = new System.Drawing.Point(284, 251);
            this.labelDotNetFramework.Name = "labelDotNetFramework";
            this.labelDotNetFramework.Size = new System.Drawing.Size(152, 17);
            this.labelDotNetFramework.TabIndex = 16;
            this.labelDotNetFramework.Text = "min .Net Framework 4";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 11.25F);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(284, 287);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(158, 17);
            this.label9.TabIndex = 18;
            this.label9.Text = "Setup im Admin-Modus";
            // 
            // buttonDiskspace
            // 
            this.buttonDiskspace.Color = System.Drawing.Color.Maroon;
            this.buttonDiskspace.Image = null;
            this.buttonDiskspace.IsOk = false;
            this.buttonDiskspace.Location = new System.Drawing.Point(248, 169);
            this.buttonDiskspace.Name = "buttonDiskspace";
            this.buttonDiskspace.PressColor = System.Drawing.Color.Empty;
            this.buttonDiskspace.PressTextColor = System.Drawing.Color.Empty;
            this.buttonDiskspace.Size = new System.Drawing.Size(30, 30);
            this.buttonDiskspace.Symbol = "Bt-Close-30x30.png";
            this.buttonDiskspace.TabIndex = 20;
            this.buttonDiskspace.TextColor = System.Drawing.Color.White;
            // 
            // buttonMemory
            // 
            this.buttonMemory.Color = System.Drawing.Color.Maroon;
            this.buttonMemory.Image = null;
            this.buttonMemory.IsOk = false;
            this.buttonMemory.Location = new System.Drawing.Point(248, 205);
            this.buttonMemory.Name = "buttonMemory";
            this.buttonMemory.PressColor = System.Drawing.Color.Empty;
            this.buttonMemory.PressTextColor = System.Drawing.Color.Empty;
            this.buttonMemory.Size = new System.Drawing.Size(30, 30);
            this.buttonMemory.Symbol = "Bt-Close-30x30.png";
            this.buttonMemory.TabIndex = 21;
            this.buttonMemory.TextColor = System.Drawing.Color.White;
            // 
            // buttonDotNet
            // 
            this.buttonDotNet.Color = System.Drawing.Color.Maroon;
            this.buttonDotNet.Image = null;
            this.buttonDotNet.IsOk = false;
            this.buttonDotNet.Location = new System.Drawing.Point(248, 241);
            this.buttonDotNet.Name = "buttonDotNet";
            this.buttonDotNet.PressColor = System.Drawing.Color.Empty;
            this.buttonDotNet.PressTextColor = System.Drawing.Color.Empty;
            this.buttonDotNet.Size = new System.Drawing.Size(30, 30);
            this.buttonDotNet.Symbol = "Bt-Close-30x30.png";
            this.buttonDotNet.TabIndex = 22;
            this.buttonDotNet.TextColor = System.Drawing.Color.White;
            // 
            // buttonAdmin
            // 
            this.buttonAdmin.Color = System.Drawing.Color.Maroon;
            this.buttonAdmin.Image = null;
            this.buttonAdmin.IsOk = false;
            this.buttonAdmin.Location = new System.Drawing.Point(248, 277);
            this.buttonAdmin.Name = "buttonAdmin";
            this.buttonAdmin.PressColor = System.Drawing.Color.Empty;
            this.buttonAdmin.PressTextColor = System.Drawing.Color.Empty;
            this.buttonAdmin.Size = new System.Drawing.Size(30, 30);
            this.buttonAdmin.Symbol = "Bt-Close-30x30.png";
            this.buttonAdmin.TabIndex = 23;
            this.buttonAdmin.TextColor = System.Drawing.Color.White;
            // 
            // buttonOS
            // 
            this.buttonOS.Color = System.Drawing.Color.Maroon;
            this.buttonOS.Image = null;
            this.buttonOS.IsOk = false;
            this.buttonOS.Location = new System.Drawing.Point(248, 133);
            this.buttonOS.Name = "buttonOS";
            this.buttonOS.PressColor = System.Drawing.Color.Empty;
            this.buttonOS.PressTextColor = System.Drawing.Color.Empty;
            this.buttonOS.Size = new System.Drawing.Size(30, 30);
            this.buttonOS.Symbol = "Bt-Close-30x30.png";
            this.buttonOS.TabIndex = 24;
            this.buttonOS.TextColor = System.Drawing.Color.White;
            // 
            // labelError
            // 
            this.labelError.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(245, 332);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(387, 49);
            this.labelError.TabIndex = 25;
            this.labelError.Text = resources.GetString("labelError.Text");
            // 
            // labelWarningDotNet
            // 
            this.labelWarningDotNet.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarningDotNet.ForeColor = System.Drawing.Color.Orange;
            this.labelWarningDotNet.Location = new System.Drawing.Point(245, 332);
            this.labelWarningDotNet.Name = "labelWarningDotNet";
            this.labelWarningDotNet.Size = new System.Drawing.Size(387, 49);
            this.labelWarningDotNet.TabIndex = 26;
            this.labelWarningDotNet.Text = "Die erforderliche .NET Framework Version ist momentan auf dem System nicht insta" +
    "lliert und wird automatisch installiert. Drücken Sie [Weiter] um mit der Instal" +
    "lation fortzufahren.";
            this.labelWarningDotNet.Visible = false;
            // 
            // WizardPageSystemRequirements
            // 
            this.Controls.Add(this.labelWarningDotNet);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.buttonOS);
            this.Controls.Add(this.buttonAdmin);
            this.Controls.Add(this.buttonDotNet);
            this.Controls.Add(this.buttonMemory);
            this.Controls.Add(this.buttonDiskspace);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelDotNetFramework);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Name = "WizardPageSystemRequirements";
            this.Title = "Systemanforderungen";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.labelSubtitle, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.labelDotNetFramework, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.buttonDiskspace, 0);
            this.Controls.SetChildIndex(this.buttonMemory, 0);
            this.Controls.SetChildIndex(this.buttonDotNet, 0);
            this.Controls.SetChildIndex(this.buttonAdmin, 0);
            this.Controls.SetChildIndex(this.buttonOS, 0);
            this.Controls.SetChildIndex(this.labelError, 0);
            this.Controls.SetChildIndex(this.labelWarningDotNet, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelDotNetFramework;
        private System.Windows.Forms.Label label9;
        private InterfacesAndClasses2.Controls.AltaVioOkNokButton buttonOS;
        private InterfacesAndClasses2.Controls.AltaVioOkNokButton buttonDiskspace;
        private InterfacesAndClasses2.Controls.AltaVioOkNokButton buttonMemory;
        private InterfacesAndClasses2.Controls.AltaVioOkNokButton buttonDotNet;
        private InterfacesAndClasses2.Controls.AltaVioOkNokButton buttonAdmin;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelWarningDotNet;
    }
}
