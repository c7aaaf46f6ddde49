using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  public class WizardStepAddition2 : WizardStep
  {
    public WizardStepAddition2(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }
  }
}
