/*
 * Each time the page appears, checks whether any drive is named D: and shows or hides the two
 * drive-D check boxes to match. On Next it copies the three check box states into the controller.
 */
using System;
using System.IO;
using System.Linq;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Offers the "Laufwerk D:" options only where this machine has a drive D:, and hands the chosen
  /// options to the controller.
  /// </summary>
  public class WizardStepServerOptions : WizardStep
  {
    public WizardStepServerOptions(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    private WizardPageServerOptions WizardPageServerOptions
    {
      get { return (WizardPageServerOptions)WizardPage; }
    }

    public override void Show(bool previousClicked = false)
    {
      // Drive names come as root paths such as "D:\", compared ignoring case. Without a drive D:
      // both boxes are hidden.
      var hasDriveD = DriveInfo.GetDrives().Any(drive => string.Equals(drive.Name, "D:\\", StringComparison.OrdinalIgnoreCase));
      WizardPageServerOptions.CheckBoxMediaStoreInstallD.Visible = hasDriveD;
      WizardPageServerOptions.CheckBoxLogAndRecordD.Visible = hasDriveD;
      base.Show(previousClicked);
    }

    public override void Next()
    {
      Controller.CreateNetworkShares = WizardPageServerOptions.CheckBoxCreateNetworkSharesChecked;
      // Read whether or not the box is visible, so the checked state of a hidden box still reaches
      // the controller.
      Controller.MediaStoreOnDriveD = WizardPageServerOptions.CheckBoxMediaStoreInstallDChecked;
      Controller.LogAndRecordOnDriveD = WizardPageServerOptions.CheckBoxLogAndRecordDChecked;
      base.Next();
    }
  }
}
