/*
 * On Next, stores the house base chosen on the page in the controller before moving on. Back
 * leaves the controller's value unchanged.
 */
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  public class WizardStepHouseBase : WizardStep
  {
    public WizardStepHouseBase(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    public override void Next()
    {
      Controller.HouseBaseType = ((WizardPageHouseBase)WizardPage).HouseBaseType;
      base.Next();
    }
  }
}
