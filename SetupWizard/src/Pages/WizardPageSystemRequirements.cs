/*
 * Shows the setup's system requirement checks as OK/not-OK indicator buttons next to text labels.
 * Callers push each check result through write-only properties, and every setter except
 * DotNetLabel re-evaluates which message to show. The error label and the .NET warning label share
 * one position, and UpdateLabel keeps at most one of them visible.
 */
using System.Windows.Forms;

namespace SetupWizard.Pages
{
    public partial class WizardPageSystemRequirements : WizardPage
    {
        public WizardPageSystemRequirements()
        {
            InitializeComponent();
        }

        public bool IsOkOS
        {
            set
            {
                buttonOS.IsOk = value;
                UpdateLabel();
            }
        }

        public bool IsOkDiskspace
        {
            set
            {
                buttonDiskspace.IsOk = value;
                UpdateLabel();
            }
        }

        public bool IsOkMemory
        {
            set
            {
                buttonMemory.IsOk = value;
                UpdateLabel();
            }
        }

        public bool IsOkDotNet
        {
            set
            {
                buttonDotNet.IsOk = value;
                // A failed .NET check is marked as a warning rather than a plain failure.
                buttonDotNet.IsWarning = !value;
                UpdateLabel();
            }
        }

        public string DotNetLabel
        {
            set
            {
                labelDotNetFramework.Text = value;
            }
        }

        public bool IsOkAdminMode
        {
            set
            {
                buttonAdmin.IsOk = value;
                UpdateLabel();
            }
        }

        private void UpdateLabel()
        {
            // The .NET button is left out, so only the other four checks can raise the error.
            labelError.Visible = !buttonOS.IsOk || !buttonDiskspace.IsOk || !buttonMemory.IsOk || !buttonAdmin.IsOk;
            // The warning only shows when there is no error, for example with the other four
            // checks true and IsOkDotNet false.
            labelWarningDotNet.Visible = !labelError.Visible && !buttonDotNet.IsOk;
        }
    }
}
