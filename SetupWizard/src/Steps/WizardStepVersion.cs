using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SetupWizard.Pages;
using WizardControls;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Offers the version that ships beside the setup and the versions on the download server,
  /// which load in the background, and hands the chosen package to the controller.
  /// </summary>
  public class WizardStepVersion : WizardStep
  {
    private BuildVersion _versionIntegrated;
    private List<BuildVersion> _versionsInternet;
    private bool _isInitFinished;

    public WizardStepVersion(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
      WizardPageVersion.ButtonOtherVersion.Click += (sender, e) => WizardPageVersion.UpdateInternetVersion(_versionsInternet, true);
    }

    private WizardPageVersion WizardPageVersion
    {
      get { return (WizardPageVersion)WizardPage; }
    }

    public override void Show(bool previousClicked = false)
    {
      base.Show(previousClicked);
      if (_versionIntegrated != null)
      {
        return;
      }
      _versionIntegrated = InstallationController.GetIntegratedVersion();
      WizardPageVersion.SetVersions(_versionIntegrated, null, false);
      new Thread(() =>
      {
        var versions = InstallationController.HasInternetConnectionToDownloadServer ? InstallationController.GetInternetVersions() : null;
        try
        {
          WizardPageVersion.BeginInvoke(new MethodInvoker(() =>
          {
            _versionsInternet = versions;
            _isInitFinished = true;
            WizardPageVersion.SetVersions(_versionIntegrated, versions, true);
          }));
        }
        catch (System.InvalidOperationException)
        {
          // The window was closed while the list loaded: there is nothing left to show it in.
        }
      }) { IsBackground = true }.Start();
    }

    public override void Next()
    {
      if (_isInitFinished && string.IsNullOrEmpty(_versionIntegrated.DisplayText) && (_versionsInternet == null || _versionsInternet.Count == 0))
      {
        // Nothing to install: the page says "Beenden", and Next ends the wizard.
        Controller.CancelInstallation();
        return;
      }
      // Until the list has loaded, the internet choice counts as no version chosen.
      if (!WizardPageVersion.IsVersionIntegrated && !(_isInitFinished && WizardPageVersion.IsVersionInternet))
      {
        MessageBox.Show("Bitte wählen Sie eine Version aus", "Keine Version gewählt", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      if (WizardPageVersion.IsVersionIntegrated)
      {
        Controller.SetVersionToInstall(_versionIntegrated, Path.Combine(InstallationController.SetupFolder, _versionIntegrated.Link));
      }
      else
      {
        var link = WizardPageVersion.GetSelectedInternetVersion();
        Controller.SetVersionToInstall(_versionsInternet.First(version => version.Link == link), InstallationController.DownloadServer + link);
      }
      base.Next();
    }
  }
}
