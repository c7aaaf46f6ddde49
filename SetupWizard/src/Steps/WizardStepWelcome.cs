/*
 * A step with no behavior of its own: the welcome page uses whatever the base step does for Show,
 * Next and Back.
 */
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  public class WizardStepWelcome : WizardStep
  {
    public WizardStepWelcome(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }
  }
}
