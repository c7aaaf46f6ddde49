namespace SetupWizard.Pages
{
    partial class WizardPageAddition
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
            this.label5 = new System.Windows.Forms.Label();
            this.labelApp1Title = new System.Windows.Forms.Label();
            this.labelApp1Subtitle = new System.Windows.Forms.Label();
            this.buttonInstallApp1 = new InterfacesAndClasses2.Controls.AltaVioButton();
            this.buttonInstallApp2 = new InterfacesAndClasses2.Controls.AltaVioButton();
            this.labelApp2Subtitle = new System.Windows.Forms.Label();
            this.labelApp2Title = new System.Windows.Forms.Label();
            this.buttonInstallApp3 = new InterfacesAndClasses2.Controls.AltaVioButton();
            this.labelApp3Subtitle = new System.Windows.Forms.Label();
            this.labelApp3Title = new System.Windows.Forms.Label();
            this.buttonInstallApp4 = new InterfacesAndClasses2.Controls.AltaVioButton();
            this.labelApp4Subtitle = new System.Windows.Forms.Label();
            this.labelApp4Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(217, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(415, 43);
            this.label5.TabIndex = 8;
            this.label5.Text = "Sie haben nun die Möglichkeit zusätzliche Treiber und Programme zu installieren. Welche dieser Optionen sie benötigen hängt davon ab, wie sie den Server einsetzen möchten.";
            // 
            // labelApp1Title
            // 
            this.labelApp1Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApp1Title.ForeColor = System.Drawing.Color.White;
            this.labelApp1Title.Location = new System.Drawing.Point(235, 180);
            this.labelApp1Title.Name = "labelApp1Title";
            this.labelApp1Title.Size = new System.Drawing.Size(291, 22);
            this.labelApp1Title.TabIndex = 9;
            this.labelApp1Title.Text = "Application 1";
            // 
            // labelApp1Subtitle
            // 
            this.labelApp1Subtitle.ForeColor = System.Drawing.Color.White;
            this.labelApp1Subtitle.Location = new System.Drawing.Point(235, 202);
            this.labelApp1Subtitle.Name = "labelApp1Subtitle";
            this.labelApp1Subtitle.Size = new System.Drawing.Size(291, 33);
            this.labelApp1Subtitle.TabIndex = 10;
            this.labelApp1Subtitle.Text = "Application 1 text";
            // 
            // buttonInstallApp1
            // 
            this.buttonInstallApp1.Color = System.Drawing.Color.Green;
            this.buttonInstallApp1.Location = new System.Drawing.Point(532, 180);
            this.buttonInstallApp1.Name = "buttonInstallApp1";
            this.buttonInstallApp1.PressColor = System.Drawing.Color.Empty;
            this.buttonInstallApp1.PressTextColor = System.Drawing.Color.Empty;
            this.buttonInstallApp1.Size = new System.Drawing.Size(100, 30);
            this.buttonInstallApp1.Symbol = null;
            this.buttonInstallApp1.TabIndex = 11;
            this.buttonInstallApp1.Text = "Installieren";
            this.buttonInstallApp1.TextColor = System.Drawing.Color.White;
            // 
            // buttonInstallApp2
            // 
            this.buttonInstallApp2.Color = System.Drawing.Color.Green;
            this.buttonInstallApp2.Location = new System.Drawing.Point(532, 235);
            this.buttonInstallApp2.Name = "buttonInstallApp2";
            this.buttonInstallApp2.PressColor = System.Drawing.Color.Empty;
            this.buttonInstallApp2.PressTextColor = System.Drawing.Color.Empty;
            this.buttonInstallApp2.Size = new System.Drawing.Size(100, 30);
            this.buttonInstallApp2.Symbol = null;
            this.buttonInstallApp2.TabIndex = 14;
            this.buttonInstallApp2.Text = "Installieren";
            this.buttonInstallApp2.TextColor = System.Drawing.Color.White;
            // 
            // labelApp2Subtitle
            // 
            this.labelApp2Subtitle.ForeColor = System.Drawing.Color.White;
            this.labelApp2Subtitle.Location = new System.Drawing.Point(235, 257);
            this.labelApp2Subtitle.Name = "labelApp2Subtitle";
            this.labelApp2Subtitle.Size = new System.Drawing.Size(291, 33);
            this.labelApp2Subtitle.TabIndex = 13;
            this.labelApp2Subtitle.Text = "Application 2 text";
            // 
            // labelApp2Title
            // 
            this.labelApp2Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApp2Title.ForeColor = System.Drawing.Color.White;
            this.labelApp2Title.Location = new System.Drawing.Point(235, 235);
            this.labelApp2Title.Name = "labelApp2Title";
            this.labelApp2Title.Size = new System.Drawing.Size(291, 22);
            this.labelApp2Title.TabIndex = 12;
            this.labelApp2Title.Text = "Application 2";
            // 
            // buttonInstallApp3
            // 
            this.buttonInstallApp3.Color = System.Drawing.Color.Green;
            this.buttonInstallApp3.Location = new System.Drawing.Point(532, 290);
            this.buttonInstallApp3.Name = "buttonInstallApp3";
            this.buttonInstallApp3.PressColor = System.Drawing.Color.Empty;
            this.buttonInstallApp3.PressTextColor = System.Drawing.Color.Empty;
            this.buttonInstallApp3.Size = new System.Drawing.Size(100, 30);
            this.buttonInstallApp3.Symbol = null;
            this.buttonInstallApp3.TabIndex = 17;
            this.buttonInstallApp3.Text = "Installieren";
            this.buttonInstallApp3.TextColor = System.Drawing.Color.White;
            // 
            // labelApp3Subtitle
            // 
            this.labelApp3Subtitle.ForeColor = System.Drawing.Color.White;
            this.labelApp3Subtitle.Location = new System.Drawing.Point(235, 312);
            this.labelApp3Subtitle.Name = "labelApp3Subtitle";
            this.labelApp3Subtitle.Size = new System.Drawing.Size(291, 33);
            this.labelApp3Subtitle.TabIndex = 16;
            this.labelApp3Subtitle.Text = "Application 3 text";
            // 
            // labelApp3Title
            // 
            this.labelApp3Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApp3Title.ForeColor = System.Drawing.Color.White;
            this.labelApp3Title.Location = new System.Drawing.Point(235, 290);
            this.labelApp3Title.Name = "labelApp3Title";
            this.labelApp3Title.Size = new System.Drawing.Size(291, 22);
            this.labelApp3Title.TabIndex = 15;
            this.labelApp3Title.Text = "Application 3";
            // 
            // buttonInstallApp4
            // 
            this.buttonInstallApp4.Color = System.Drawing.Color.Green;
            this.buttonInstallApp4.Location = new System.Drawing.Point(532, 345);
            this.buttonInstallApp4.Name = "buttonInstallApp4";
            this.buttonInstallApp4.PressColor = System.Drawing.Color.Empty;
            this.buttonInstallApp4.PressTextColor = System.Drawing.Color.Empty;
            this.buttonInstallApp4.Size = new System.Drawing.Size(100, 30);
            this.buttonInstallApp4.Symbol = null;
            this.buttonInstallApp4.TabIndex = 20;
            this.buttonInstallApp4.Text = "Installieren";
            this.buttonInstallApp4.TextColor = System.Drawing.Color.White;
            // 
            // labelApp4Subtitle
            // 
            this.labelApp4Subtitle.ForeColor = System.Drawing.Color.White;
            this.labelApp4Subtitle.Location = new System.Drawing.Point(235, 367);
            this.labelApp4Subtitle.Name = "labelApp4Subtitle";
            this.labelApp4Subtitle.Size = new System.Drawing.Size(291, 33);
            this.labelApp4Subtitle.TabIndex = 19;
            this.labelApp4Subtitle.Text = "Application 4 text";
            // 
            // labelApp4Title
            // 
            this.labelApp4Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApp4Title.ForeColor = System.Drawing.Color.White;
            this.labelApp4Title.Location = new System.Drawing.Point(235, 345);
            this.labelApp4Title.Name = "labelApp4Title";
            this.labelApp4Title.Size = new System.Drawing.Size(291, 22);
            this.labelApp4Title.TabIndex = 18;
            this.labelApp4Title.Text = "Application 4";
            // 
            // WizardPageAddition
            // 
            this.Controls.Add(this.buttonInstallApp4);
            this.Controls.Add(this.labelApp4Subtitle);
            this.Controls.Add(this.labelApp4Title);
            this.Controls.Add(this.buttonInstallApp3);
            this.Controls.Add(this.labelApp3Subtitle);
            this.Controls.Add(this.labelApp3Title);
            this.Controls.Add(this.buttonInstallApp2);
            this.Controls.Add(this.labelApp2Subtitle);
            this.Controls.Add(this.labelApp2Title);
            this.Controls.Add(this.buttonInstallApp1);
            this.Controls.Add(this.labelApp1Subtitle);
            this.Controls.Add(this.labelApp1Title);
            this.Controls.Add(this.label5);
            this.Name = "WizardPageAddition";
            this.Title = "Zusätze";
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.labelApp1Title, 0);
            this.Controls.SetChildIndex(this.labelApp1Subtitle, 0);
            this.Controls.SetChildIndex(this.buttonInstallApp1, 0);
            this.Controls.SetChildIndex(this.labelApp2Title, 0);
            this.Controls.SetChildIndex(this.labelApp2Subtitle, 0);
            this.Controls.SetChildIndex(this.buttonInstallApp2, 0);
            this.Controls.SetChildIndex(this.labelApp3Title, 0);
            this.Controls.SetChildIndex(this.labelApp3Subtitle, 0);
            this.Controls.SetChildIndex(this.buttonInstallApp3, 0);
            this.Controls.SetChildIndex(this.labelApp4Title, 0);
            this.Controls.SetChildIndex(this.labelApp4Subtitle, 0);
            this.Controls.SetChildIndex(this.buttonInstallApp4, 0);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelApp1Title;
        private System.Windows.Forms.Label labelApp1Subtitle;
        private InterfacesAndClasses2.Controls.AltaVioButton buttonInstallApp1;
        private InterfacesAndClasses2.Controls.AltaVioButton buttonInstallApp2;
        private System.Windows.Forms.Label labelApp2Subtitle;
        private System.Windows.Forms.Label labelApp2Title;
        private InterfacesAndClasses2.Controls.AltaVioButton buttonInstallApp3;
        private System.Windows.Forms.Label labelApp3Subtitle;
        private System.Windows.Forms.Label labelApp3Title;
        private InterfacesAndClasses2.Controls.AltaVioButton buttonInstallApp4;
        private System.Windows.Forms.Label labelApp4Subtitle;
        private System.Windows.Forms.Label labelApp4Title;
    }
}
