/*
 * Each time the page appears, refills the list with the controller's key and value messages and
 * sets the subtitle from whether the run was canceled. If there were no messages, it adds a
 * placeholder line.
 */
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Lists what the installation run reported and says whether it succeeded.
  /// </summary>
  public class WizardStepUserInformation : WizardStep
  {
    public WizardStepUserInformation(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    public override void Show(bool previousClicked = false)
    {
      var page = (WizardPageUserInformation)WizardPage;
      page.ListBoxUserInformation.Items.Clear();
      foreach (var information in Controller.UserInformations)
      {
        // Each entry becomes one line, "key: value"; a key "A" with value "B" gives "A: B".
        page.ListBoxUserInformation.Items.Add(information.Key + ": " + information.Value);
      }
      // Any state other than Canceled gets the success text.
      page.Subtitle = Controller.CurrentInstallationState == InstallationState.Canceled
        ? "Die Installation wurde abgebrochen. Alle Änderungen wurden rückgängig gemacht."
        : "Die Installation wurde erfolgreich abgeschlossen.";
      // Checked after the list is filled, so the placeholder appears only when the controller
      // reported nothing.
      if (page.ListBoxUserInformation.Items.Count == 0)
      {
        page.ListBoxUserInformation.Items.Add("Keine Meldungen.");
      }
      base.Show(previousClicked);
    }
  }
}
