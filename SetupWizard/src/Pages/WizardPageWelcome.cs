namespace SetupWizard.Pages
{
    /// <summary>
    /// First page: it only sets Title and Subtitle and adds no controls. So components stays null
    /// and Dispose skips it.
    /// </summary>
    public class WizardPageWelcome : WizardPage
    {
        #region Private members
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #endregion

		#region Construction + Finalization

        /// <summary>
        /// Constructor
        /// </summary>
		public WizardPageWelcome()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
			this.SuspendLayout();
			// 
			// WizardPageWelcome
			// 
			this.Name = "WizardPageWelcome";
			this.Subtitle = "Machen Sie aus Ihrem Computer ein altaVio Gebäudesteuerungsserver.\r\n\r\nZum Testen u" +
    "nd Üben oder für den produktiven Einsatz. Lesen Sie bitte die nachfolgenden Anwe" +
    "isungen gut durch.\r\n\r\nViel Spass!";
			this.Title = "Willkommen!";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
