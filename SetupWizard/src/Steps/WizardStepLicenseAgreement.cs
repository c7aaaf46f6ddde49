/*
 * Blocks Next with an error box until the page's agree box is ticked. The box is checked again on
 * every Next.
 */
using System.Windows.Forms;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Goes on only once the licence agreement is accepted.
  /// </summary>
  public class WizardStepLicenseAgreement : WizardStep
  {
    public WizardStepLicenseAgreement(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    public override void Next()
    {
      if (!((WizardPageLicenseAgreement)WizardPage).CheckBoxAgree.Checked)
      {
        MessageBox.Show("Bitte akzeptieren Sie die Lizenzvereinbarung, um fortzufahren.", "Lizenzvereinbarung", MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Returns without calling base.Next, so the wizard stays on this page.
        return;
      }
      base.Next();
    }
  }
}
