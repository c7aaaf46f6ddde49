using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Hands the chosen kind of installation to the controller, which puts the server options page
  /// into the order for a server only.
  /// </summary>
  public class WizardStepInstallationType : WizardStep
  {
    public WizardStepInstallationType(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    public override void Next()
    {
      var page = (WizardPageInstallType)WizardPage;
      if (page.IsServerInstallation)
      {
        Controller.InstallationType = InstallationType.NewServerInstallation;
      }
      else if (page.IsDesktopInstallation)
      {
        Controller.InstallationType = InstallationType.NewDesktopInstallation;
      }
      base.Next();
    }
  }
}
