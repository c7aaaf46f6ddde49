using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  public class WizardStepInstallation : WizardStep
  {
    public WizardStepInstallation(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }
  }
}
