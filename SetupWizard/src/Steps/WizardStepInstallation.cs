using System.Windows.Forms;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Runs the installation when shown and shows its progress; when the run ends, the wizard goes
  /// on to the user information page. Back and Next are not usable meanwhile.
  /// </summary>
  public class WizardStepInstallation : WizardStep
  {
    public WizardStepInstallation(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
      controller.InstallationProgressChanged += InstallationProgressChanged;
    }

    private WizardPageInstallation WizardPageInstallation
    {
      get { return (WizardPageInstallation)WizardPage; }
    }

    public override void Show(bool previousClicked = false)
    {
      base.Show(previousClicked);
      WizardPage.BackButton.Enabled = false;
      WizardPage.NextButton.Enabled = false;
      if (Controller.InstallationType == InstallationType.Uninstall)
      {
        WizardPageInstallation.HideDiaShow();
      }
      else
      {
        WizardPageInstallation.StartDiaShow();
      }
      Controller.StartInstallation();
    }

    private void InstallationProgressChanged(object sender, InstallationProgressChangedEventArgs args)
    {
      WizardPageInstallation.UpdateDisplayText(args.Text);
      WizardPageInstallation.UpdateProgress(args.Progress);
      if (args.Step == InstallationStep.Finished)
      {
        WizardPageInstallation.BeginInvoke(new MethodInvoker(() =>
        {
          WizardPageInstallation.StopDiaShow();
          WizardPage.BackButton.Enabled = true;
          WizardPage.NextButton.Enabled = true;
          base.Next();
        }));
      }
    }

    /// <summary>
    /// Next is not usable while the installation runs; the wizard goes on by itself.
    /// </summary>
    public override void Next()
    {
    }

    public override void Back()
    {
    }
  }
}
