/*
 * Lets the user pick a desktop or a server installation using two toggle buttons, each with a
 * title label and description labels that share its click handler. Both handlers call
 * UpdateToggleButtons, which leaves one button pressed and the other released, and
 * IsServerInstallation and IsDesktopInstallation expose that choice. The link label opens an
 * information page through Process.Start only when InstallationController reports an internet
 * connection, and otherwise shows a message box.
 */
using InterfacesAndClasses2.Controls;

namespace SetupWizard.Pages
{
    public class WizardPageInstallType : WizardPage
    {
        #region Private members
        private System.ComponentModel.IContainer components;
        private AltaVioToggleButton buttonDesktopInstallation;
        private AltaVioToggleButton buttonServerInstallation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel linkLabelServerSpecificOptions;
        #endregion

        public WizardPageInstallType()
        {
            InitializeComponent();
        }

        private void buttonDesktopInstallation_Click(object sender, System.EventArgs e)
        {
            // label5 and label7 are also wired to this handler, so clicking the desktop title or
            // its description selects desktop installation.
            UpdateToggleButtons(buttonDesktopInstallation);
        }

        private void buttonServerInstallation_Click(object sender, System.EventArgs e)
        {
            // label6, label8 and the red warning label9 also raise this handler, so clicking the
            // server warning text selects server installation.
            UpdateToggleButtons(buttonServerInstallation);
        }

        /// <summary>
        /// Compares by reference: the passed button ends up pressed and the other released.
        /// </summary>
        private void UpdateToggleButtons(object button)
        {
            buttonServerInstallation.Pressed = button == buttonServerInstallation;
            buttonDesktopInstallation.Pressed = button == buttonDesktopInstallation;
        }

        #region Public methods and properties
        public bool IsServerInstallation
        {
            get
            {
                return buttonServerInstallation.Pressed;
            }
        }

        /// <summary>
        /// Starts out true, because InitializeComponent presses the desktop button and releases the
        /// server button.
        /// </summary>
        public bool IsDesktopInstallation
        {
            get
            {
                return buttonDesktopInstallation.Pressed;
            }
        }

        private void linkLabelServerSpecificOptions_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Checked before Process.Start, so an offline machine gets the message box instead of
            // an attempt to open the page.
            if (InstallationController.HasInternetConnectionToDownloadServer)
            {
                System.Diagnostics.Process.Start("http://downloads.example/setup/serverspecificoptions.html");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Der Computer ist nicht mit dem Internet verbunden. Seite kann nicht angezeigt werden",
                    "Internetverbindung",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #endregion


        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPageInstallType));
            buttonDesktopInstallation = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
            buttonServerInstallation = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            linkLabelServerSpecificOptions = new System.Windows.Forms.LinkLabel();
            SuspendLayout();
            // 
            // labelTitle
            // 
            labelTitle.Text = "Installationsart";
            // 
            // buttonDesktopInstallation
            // 
            buttonDesktopInstallation.Color = System.Drawing.Color.Black;
            buttonDesktopInstallation.Image = (System.Drawing.Image)resources.GetObject("buttonDesktopInstallation.Image");
            buttonDesktopInstallation.Location = new System.Drawing.Point(239, 145);
            buttonDesktopInstallation.Name = "buttonDesktopInstallation";
            buttonDesktopInstallation.PressColor = System.Drawing.Color.FromArgb(65, 201, 234);
            buttonDesktopInstallation.Pressed = true;
            buttonDesktopInstallation.PressTextColor = System.Drawing.Color.Empty;
            buttonDesktopInstallation.Size = new System.Drawing.Size(50, 50);
            buttonDesktopInstallation.Symbol = null;
            buttonDesktopInstallation.TabIndex = 9;
            buttonDesktopInstallation.TextColor = System.Drawing.Color.White;
            buttonDesktopInstallation.Click += new System.EventHandler(buttonDesktopInstallation_Click);
            // 
            // buttonServerInstallation
            // 
            buttonServerInstallation.Color = System.Drawing.Color.Black;
            buttonServerInstallation.Image = (System.Drawing.Image)resources.GetObject("buttonServerInstallation.Image");
            buttonServerInstallation.Location = new System.Drawing.Point(239, 259);
            buttonServerInstallation.Name = "buttonServerInstallation";
            buttonServerInstallation.PressColor = System.Drawing.Color.FromArgb(65, 201, 234);
            buttonServerInstallation.Pressed = false;
            buttonServerInstallation.PressTextColor = System.Drawing.Color.Empty;
            buttonServerInstallation.Size = new System.Drawing.Size(50, 50);
            buttonServerInstallation.Symbol = null;
            buttonServerInstallation.TabIndex = 10;
            buttonServerInstallation.TextColor = System.Drawing.Color.White;
            buttonServerInstallation.Click += new System.EventHandler(buttonServerInstallation_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(304, 145);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(149, 18);
            label5.TabIndex = 12;
            label5.Text = "Desktop-Installation";
            label5.Click += new System.EventHandler(buttonDesktopInstallation_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(304, 259);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(139, 18);
            label6.TabIndex = 13;
            label6.Text = "Server-Installation";
            label6.Click += new System.EventHandler(buttonServerInstallation_Click);
            // 
            // label7
            // 
            label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(304, 164);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(328, 68);
            label7.TabIndex = 14;
            label7.Text = resources.GetString("label7.Text");
            label7.Click += new System.EventHandler(buttonDesktopInstallation_Click);
            // 
            // label8
            // 
            label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.White;
            label8.Location = new System.Drawing.Point(304, 278);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(328, 31);
            label8.TabIndex = 15;
            label8.Text = "Benutzen Sie diese Installationsart wenn Sie einen produktiven Automation Server erstellen möchten.";
            label8.Click += new System.EventHandler(buttonServerInstallation_Click);
            // 
            // label9
            // 
            label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.Red;
            label9.Location = new System.Drawing.Point(304, 309);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(328, 49);
            label9.TabIndex = 16;
            label9.Text = "Achtung: Diese Installationsart nimmt Einfluss auf das Betriebssystem und führt dazu, dass Sie das Gerät nicht mehr als normaler Desktop-Computer nutzen können. ";
            label9.Click += new System.EventHandler(buttonServerInstallation_Click);
            // 
            // linkLabelServerSpecificOptions
            // 
            linkLabelServerSpecificOptions.ActiveLinkColor = System.Drawing.Color.Red;
            linkLabelServerSpecificOptions.AutoSize = true;
            linkLabelServerSpecificOptions.LinkColor = System.Drawing.Color.Red;
            linkLabelServerSpecificOptions.Location = new System.Drawing.Point(516, 358);
            linkLabelServerSpecificOptions.Name = "linkLabelServerSpecificOptions";
            linkLabelServerSpecificOptions.Size = new System.Drawing.Size(116, 13);
            linkLabelServerSpecificOptions.TabIndex = 17;
            linkLabelServerSpecificOptions.TabStop = true;
            linkLabelServerSpecificOptions.Text = "Änderungen am Server";
            linkLabelServerSpecificOptions.VisitedLinkColor = System.Drawing.Color.Red;
            linkLabelServerSpecificOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabelServerSpecificOptions_LinkClicked);
            // 
            // WizardPageInstallType
            // 
            Controls.Add(linkLabelServerSpecificOptions);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(buttonServerInstallation);
            Controls.Add(buttonDesktopInstallation);
            Name = "WizardPageInstallType";
            Title = "Installationsart";
            Controls.SetChildIndex(labelTitle, 0);
            Controls.SetChildIndex(labelSubtitle, 0);
            Controls.SetChildIndex(buttonDesktopInstallation, 0);
            Controls.SetChildIndex(buttonServerInstallation, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(label9, 0);
            Controls.SetChildIndex(linkLabelServerSpecificOptions, 0);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
