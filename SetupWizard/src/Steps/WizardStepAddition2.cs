using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Shows the next four additional programs, as the first additions page does.
  /// </summary>
  public class WizardStepAddition2 : WizardStepAddition1
  {
    public WizardStepAddition2(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    protected override int FirstAddition
    {
      get { return 4; }
    }
  }
}
