/*
 * Shows a license text in a read-only, multiline text box with an agreement checkbox below it. The
 * constructor must build the controls before loading the text, because InitLicenseAgreement writes
 * into textBoxLicenseAgreement, which InitializeComponent creates. The checkbox is exposed through
 * CheckBoxAgree for the caller to read.
 */
using System.Windows.Forms;

namespace SetupWizard.Pages
{
    public class WizardPageLicenseAgreement : WizardPage
    {
        #region Private members

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox textBoxLicenseAgreement;
        private System.Windows.Forms.CheckBox checkBoxAgree;

        #endregion

        #region Construction + Finalization

        /// <summary>
        /// Ctor (Default)
        /// </summary>
        public WizardPageLicenseAgreement()
        {
            InitializeComponent();
            InitLicenseAgreement();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// If the embedded resource name doesn't match, GetManifestResourceStream returns null and
        /// the StreamReader constructor throws ArgumentNullException.
        /// </summary>
        private void InitLicenseAgreement()
        {
            System.Reflection.Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            string textResource = "SetupWizard.Resources.licenseagreement.txt";
            using (System.IO.Stream file = thisExe.GetManifestResourceStream(textResource))
            {
                using (var streamReader = new System.IO.StreamReader(file))
                {
                    // StreamReader picks the encoding from a byte order mark and otherwise reads
                    // the text as UTF-8.
                    var text = streamReader.ReadToEnd();
                    textBoxLicenseAgreement.Text = text;
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxLicenseAgreement = new System.Windows.Forms.TextBox();
            this.checkBoxAgree = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Text = "Lizenzvereinbarung";
            // 
            // textBoxLicenseAgreement
            // 
            this.textBoxLicenseAgreement.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLicenseAgreement.Location = new System.Drawing.Point(220, 127);
            this.textBoxLicenseAgreement.Multiline = true;
            this.textBoxLicenseAgreement.Name = "textBoxLicenseAgreement";
            this.textBoxLicenseAgreement.ReadOnly = true;
            this.textBoxLicenseAgreement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLicenseAgreement.Size = new System.Drawing.Size(412, 213);
            this.textBoxLicenseAgreement.TabIndex = 8;
            // 
            // checkBoxAgree
            // 
            this.checkBoxAgree.AutoSize = true;
            this.checkBoxAgree.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxAgree.ForeColor = System.Drawing.Color.White;
            this.checkBoxAgree.Location = new System.Drawing.Point(220, 356);
            this.checkBoxAgree.Name = "checkBoxAgree";
            this.checkBoxAgree.Size = new System.Drawing.Size(300, 22);
            this.checkBoxAgree.TabIndex = 9;
            this.checkBoxAgree.Text = "Ich akzeptiere die Lizenzvereinbarung";
            this.checkBoxAgree.UseVisualStyleBackColor = true;
            // 
            // WizardPageLicenseAgreement
            // 
            this.Controls.Add(this.checkBoxAgree);
            this.Controls.Add(this.textBoxLicenseAgreement);
            this.Name = "WizardPageLicenseAgreement";
            this.Title = "Lizenzvereinbarung";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.labelSubtitle, 0);
            this.Controls.SetChildIndex(this.textBoxLicenseAgreement, 0);
            this.Controls.SetChildIndex(this.checkBoxAgree, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Returns the checkbox that is placed on the page, so callers can read Checked directly;
        /// the setter replaces only the field, not the control shown on the page.
        /// </summary>
        public System.Windows.Forms.CheckBox CheckBoxAgree
        {
            get { return checkBoxAgree; }
            set { checkBoxAgree = value; }
        }
    }
}
