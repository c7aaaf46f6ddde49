/*
 * Step shown for an existing installation. Next refuses to advance until the page reports a
 * choice, maps that choice to Controller.InstallationType, then moves on through the base
 * navigation.
 */
using System.Windows.Forms;
using InterfacesAndClasses2;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  public class WizardStepAlreadyInstalled : WizardStep
  {
    public WizardStepAlreadyInstalled(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    public override void Next()
    {
      // With none of the three options chosen, an error box is shown and the step stays where it
      // is.
      if (WizardPageAlreadyInstalled.IsUninstall == false && 
        WizardPageAlreadyInstalled.IsInstallAdditional == false && 
        WizardPageAlreadyInstalled.IsUpdate == false)
      {
        MessageBox.Show("Bitte wählen Sie eine Option aus", "Keine Option gewählt", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // The flags are checked in a fixed order: additions, then uninstall, then update, so the
      // earliest set flag wins. Update is then split by the registry into a server or desktop
      // update.
      if(WizardPageAlreadyInstalled.IsInstallAdditional)
      {
        Controller.InstallationType = InstallationType.AdditionsOnlyInstallation;
      }
      else
      {
        if(WizardPageAlreadyInstalled.IsUninstall)
        {
          Controller.InstallationType = InstallationType.Uninstall;
        }
        else
        {
          if (RegistryHelper.IsServerInstallation)
          {
            Controller.InstallationType = InstallationType.UpdateServer;
          }
          else
          {
            Controller.InstallationType = InstallationType.UpdateDesktop;
          }
        }
      }

      base.Next();
    }

    /// <summary>
    /// Casts the base page, so it throws InvalidCastException if the step was built with a
    /// different page type.
    /// </summary>
    private WizardPageAlreadyInstalled WizardPageAlreadyInstalled
    {
      get { return (WizardPageAlreadyInstalled)WizardPage; }
    }
  }
}
