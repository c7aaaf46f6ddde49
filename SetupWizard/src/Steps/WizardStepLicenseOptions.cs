/*
 * Shows the licence dialog for the controller's main version each time the page appears. On Next
 * it checks in order: some option must be selected, and with the Licence option the licence check
 * must accept that version. Only when both checks pass is the house-base reset choice stored and
 * the wizard moved on.
 */
using System.Windows.Forms;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Shows the licence dialog for the version chosen on the version page. Next needs Demo or
  /// Licence, and with Licence a key that the licence check accepts.
  /// </summary>
  public class WizardStepLicenseOptions : WizardStep
  {
    public WizardStepLicenseOptions(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    private WizardPageLicenseOptions WizardPageLicenseOptions
    {
      get { return (WizardPageLicenseOptions)WizardPage; }
    }

    public override void Show(bool previousClicked = false)
    {
      WizardPageLicenseOptions.ShowLicenseDialog(Controller.MainVersionToInstall);
      base.Show(previousClicked);
    }

    public override void Next()
    {
      if (!WizardPageLicenseOptions.HasButtonSelected)
      {
        MessageBox.Show("Bitte wählen Sie eine Option aus", "Keine Option gewählt", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      // The version is passed to the check as an int. Choosing Demo skips the check entirely.
      if (WizardPageLicenseOptions.HasButtonLicenseSelected &&
          !new InterfacesAndClasses2.CPPS().HasValidLicense((int)Controller.MainVersionToInstall))
      {
        MessageBox.Show("Ihr Lizenzschlüssel ist ungültig. Geben Sie einen gültigen Lizenzschlüssel ein oder wählen Sie die Demoversion.", "Lizenz", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      // Stored only after both checks pass, so a rejected Next leaves the controller's value
      // unchanged.
      Controller.UpdateOptionSetHouseBaseToInitialState = WizardPageLicenseOptions.CheckBoxSetHouseBaseToInitialStateChecked;
      base.Next();
    }
  }
}
