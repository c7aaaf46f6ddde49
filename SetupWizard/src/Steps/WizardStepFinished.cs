/*
 * On Next, starts the installed program if the page asks for it, restarts the machine if asked,
 * and then ends the wizard through the controller. Show passes the installation type to the page
 * first.
 */
using System.Diagnostics;
using System.IO;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// "Beenden" starts the installed program and restarts the server where the page asks for it,
  /// then ends the wizard.
  /// </summary>
  public class WizardStepFinished : WizardStep
  {
    public WizardStepFinished(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    private WizardPageFinished WizardPageFinished
    {
      get { return (WizardPageFinished)WizardPage; }
    }

    public override void Show(bool previousClicked = false)
    {
      WizardPageFinished.InstallationType = Controller.InstallationType;
      base.Show(previousClicked);
    }

    public override void Next()
    {
      if (WizardPageFinished.StartProgram)
      {
        var program = InstallationController.PathBelowInstallRoot(InstallationController.ProgramFile);
        try
        {
          // Only a Win32Exception is caught and logged, so a program that fails to start still
          // lets the wizard close.
          Process.Start(new ProcessStartInfo(program) { WorkingDirectory = Path.GetDirectoryName(program) });
        }
        catch (System.ComponentModel.Win32Exception ex)
        {
          Controller.LogError("Error starting '" + program + "'", ex);
        }
      }
      if (WizardPageFinished.RestartServer)
      {
        // The arguments "/r /t 0" ask for a restart with no delay. CancelInstallation still runs
        // after this call.
        Process.Start("shutdown", "/r /t 0");
      }
      Controller.CancelInstallation();
    }
  }
}
