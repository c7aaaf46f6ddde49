using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  public class WizardStepAddition1 : WizardStep
  {
    public WizardStepAddition1(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }
  }
}
