/*
 * Offers three mutually exclusive choices for an existing installation: uninstall, update or
 * install additional options. Each choice is a row made of a panel, a label and a toggle button,
 * and a click on any of these three parts goes to that row's handler. Every handler calls
 * UpdateToggleButtons, which presses the chosen button and releases the others, and the three Is
 * properties read those Pressed states back.
 */
using HouseBaseData;
using InterfacesAndClasses2.Controls;

namespace SetupWizard.Pages
{
    public class WizardPageAlreadyInstalled : WizardPage
    {
        #region Private members
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelUninstall;
        private System.Windows.Forms.Label label5;
        private AltaVioToggleButton buttonUninstall;
        private System.Windows.Forms.Panel panelUpdate;
        private System.Windows.Forms.Label label6;
        private AltaVioToggleButton buttonUpdate;
        private System.Windows.Forms.Panel panelInstallAdditional;
        private System.Windows.Forms.Label label7;
        private AltaVioToggleButton buttonInstallAdditional;
        #endregion

        public WizardPageAlreadyInstalled()
        {
            InitializeComponent();
        }

        private void buttonUninstall_Click(object sender, System.EventArgs e)
        {
            // Also wired to panelUninstall and label5, so a click anywhere in the row selects
            // uninstall.
            UpdateToggleButtons(buttonUninstall);
        }

        private void buttonUpdate_Click(object sender, System.EventArgs e)
        {
            UpdateToggleButtons(buttonUpdate);
        }

        private void buttonInstallAdditional_Click(object sender, System.EventArgs e)
        {
            UpdateToggleButtons(buttonInstallAdditional);
        }

        /// <summary>
        /// Compares by reference, so passing one of the three buttons leaves only that one pressed,
        /// and any other object releases all three.
        /// </summary>
        private void UpdateToggleButtons(object button)
        {
            buttonUpdate.Pressed = button == buttonUpdate;
            buttonInstallAdditional.Pressed = button == buttonInstallAdditional;
            buttonUninstall.Pressed = button == buttonUninstall;
        }

        #region Public methods and properties
        /// <summary>
        /// True when the page first shows, because InitializeComponent starts buttonUpdate pressed
        /// and the other two released.
        /// </summary>
        public bool IsUpdate
        {
            get
            {
                return buttonUpdate.Pressed;
            }
        }

        public bool IsInstallAdditional
        {
            get
            {
                return buttonInstallAdditional.Pressed;
            }
        }

        public bool IsUninstall
        {
            get
            {
                return buttonUninstall.Pressed;
            }
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPageAlreadyInstalled));
            panelUninstall = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            buttonUninstall = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
            panelUpdate = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            buttonUpdate = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
            panelInstallAdditional = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            buttonInstallAdditional = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
            panelUninstall.SuspendLayout();
            panelUpdate.SuspendLayout();
            panelInstallAdditional.SuspendLayout();
            SuspendLayout();
            // 
            // panelUninstall
            // 
            panelUninstall.Controls.Add(label5);
            panelUninstall.Controls.Add(buttonUninstall);
            panelUninstall.Location = new System.Drawing.Point(238, 183);
            panelUninstall.Name = "panelUninstall";
            panelUninstall.Size = new System.Drawing.Size(328, 50);
            panelUninstall.TabIndex = 14;
            panelUninstall.Click += new System.EventHandler(buttonUninstall_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(66, 15);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(253, 18);
            label5.TabIndex = 13;
            label5.Text = "Bestehende Version deinstallieren";
            label5.Click += new System.EventHandler(buttonUninstall_Click);
            // 
            // buttonUninstall
            // 
            buttonUninstall.Color = System.Drawing.Color.Black;
            buttonUninstall.Image = (System.Drawing.Image)resources.GetObject("buttonUninstall.Image");
            buttonUninstall.Location = new System.Drawing.Point(0, 0);
            buttonUninstall.Name = "buttonUninstall";
            buttonUninstall.PressColor = HouseBaseData.GlobalParameters.DefaultBlueColor;
            buttonUninstall.Pressed = false;
            buttonUninstall.PressTextColor = System.Drawing.Color.Empty;
            buttonUninstall.Size = new System.Drawing.Size(50, 50);
            buttonUninstall.Symbol = "";
            buttonUninstall.TabIndex = 12;
            buttonUninstall.TextColor = System.Drawing.Color.White;
            buttonUninstall.Click += new System.EventHandler(buttonUninstall_Click);
            // 
            // panelUpdate
            // 
            panelUpdate.Controls.Add(label6);
            panelUpdate.Controls.Add(buttonUpdate);
            panelUpdate.Location = new System.Drawing.Point(238, 239);
            panelUpdate.Name = "panelUpdate";
            panelUpdate.Size = new System.Drawing.Size(328, 50);
            panelUpdate.TabIndex = 15;
            panelUpdate.Click += new System.EventHandler(buttonUpdate_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(66, 17);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(247, 18);
            label6.TabIndex = 14;
            label6.Text = "Bestehende Version aktualisieren";
            label6.Click += new System.EventHandler(buttonUpdate_Click);
            // 
            // buttonUpdate
            // 
            buttonUpdate.Color = System.Drawing.Color.Black;
            buttonUpdate.Image = (System.Drawing.Image)resources.GetObject("buttonUpdate.Image");
            buttonUpdate.Location = new System.Drawing.Point(0, 0);
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.PressColor = HouseBaseData.GlobalParameters.DefaultBlueColor;
            buttonUpdate.Pressed = true;
            buttonUpdate.PressTextColor = System.Drawing.Color.Empty;
            buttonUpdate.Size = new System.Drawing.Size(50, 50);
            buttonUpdate.Symbol = "";
            buttonUpdate.TabIndex = 13;
            buttonUpdate.TextColor = System.Drawing.Color.White;
            buttonUpdate.Click += new System.EventHandler(buttonUpdate_Click);
            // 
            // panelInstallAdditional
            // 
            panelInstallAdditional.Controls.Add(label7);
            panelInstallAdditional.Controls.Add(buttonInstallAdditional);
            panelInstallAdditional.Location = new System.Drawing.Point(238, 295);
            panelInstallAdditional.Name = "panelInstallAdditional";
            panelInstallAdditional.Size = new System.Drawing.Size(328, 50);
            panelInstallAdditional.TabIndex = 16;
            panelInstallAdditional.Click += new System.EventHandler(buttonInstallAdditional_Click);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(66, 18);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(241, 18);
            label7.TabIndex = 15;
            label7.Text = "Zusätzliche Optionen installieren";
            label7.Click += new System.EventHandler(buttonInstallAdditional_Click);
            // 
            // buttonInstallAdditional
            // 
            buttonInstallAdditional.Color = System.Drawing.Color.Black;
            buttonInstallAdditional.Image = (System.Drawing.Image)resources.GetObject("buttonInstallAdditional.Image");
            buttonInstallAdditional.Location = new System.Drawing.Point(0, 0);
            buttonInstallAdditional.Name = "buttonInstallAdditional";
            buttonInstallAdditional.PressColor = HouseBaseData.GlobalParameters.DefaultBlueColor;
            buttonInstallAdditional.Pressed = false;
            buttonInstallAdditional.PressTextColor = System.Drawing.Color.Empty;
            buttonInstallAdditional.Size = new System.Drawing.Size(50, 50);
            buttonInstallAdditional.Symbol = "";
            buttonInstallAdditional.TabIndex = 14;
            buttonInstallAdditional.TextColor = System.Drawing.Color.White;
            buttonInstallAdditional.Click += new System.EventHandler(buttonInstallAdditional_Click);
            // 
            // WizardPageAlreadyInstalled
            // 
            Controls.Add(panelInstallAdditional);
            Controls.Add(panelUpdate);
            Controls.Add(panelUninstall);
            Name = "WizardPageAlreadyInstalled";
            Subtitle = "Auf diesem Rechner befindet sich bereits eine Installation des altaVio Automation Servers.";
            Title = "Bereits installiert";
            Controls.SetChildIndex(panelUninstall, 0);
            Controls.SetChildIndex(panelUpdate, 0);
            Controls.SetChildIndex(panelInstallAdditional, 0);
            panelUninstall.ResumeLayout(false);
            panelUninstall.PerformLayout();
            panelUpdate.ResumeLayout(false);
            panelUpdate.PerformLayout();
            panelInstallAdditional.ResumeLayout(false);
            panelInstallAdditional.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
}
