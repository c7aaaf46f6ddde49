/*
 * Before the page appears, copies the controller's installation type onto the confirmation page so
 * the page can show it.
 */
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  public class WizardStepConfirmInstallation : WizardStep
  {
    public WizardStepConfirmInstallation(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    public override void Show(bool previousClicked = false)
    {
      ((WizardPageConfirmInstallation)WizardPage).InstallationType = Controller.InstallationType;
      base.Show(previousClicked);
    }
  }
}
