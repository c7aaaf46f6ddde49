/*
 * Base for a wizard step. The constructor hooks the page's Back, Cancel and Next buttons to the
 * virtual Back, Cancel and Next methods. By default those methods hand navigation to the step list
 * reached through Controller.WizardSteps. Subclasses override Next or Show to check input or
 * prepare before the base call moves on.
 */
using System;
using System.Windows.Forms;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  public class WizardStep
  {
    private WizardPage _wizardPage;

    /// <summary>
    /// Hidden buttons are removed from their parent's Controls rather than disabled, and their
    /// Click handlers stay attached. A null controller leaves Controller unset, so it must be
    /// assigned before any button is clicked, or AllSteps throws a NullReferenceException.
    /// </summary>
    protected WizardStep(WizardPage wizardPage, InstallationController installationController = null, bool hidePrevButton = false, bool hideNextButton = false)
    {
      _wizardPage = wizardPage;
      _wizardPage.BackButton.Click += _wizardPage_BackClicked;
      _wizardPage.CancelButton.Click += _wizardPage_CancelClicked;
      _wizardPage.NextButton.Click += _wizardPage_NextClicked;
      if (hidePrevButton)
      {
        _wizardPage.BackButton.Parent.Controls.Remove(_wizardPage.BackButton);
      }
      if (hideNextButton)
      {
        _wizardPage.NextButton.Parent.Controls.Remove(_wizardPage.NextButton);
      }

      if (installationController != null)
      {
        Controller = installationController;
      }
    }

    private void _wizardPage_NextClicked(object sender, EventArgs e)
    {
      Next();
    }

    private void _wizardPage_CancelClicked(object sender, EventArgs e)
    {
      Cancel();
    }

    private void _wizardPage_BackClicked(object sender, EventArgs e)
    {
      Back();
    }

    public WizardPage WizardPage
    {
      get { return _wizardPage; }
    }

    public InstallationController Controller { get; set; }

    public WizardSteps AllSteps
    {
      get { return Controller.WizardSteps; }
    }

    public WizardStep PreviousStep { get; set; }

    public WizardStep NextStep { get; set; }

    /// <summary>
    /// The base ignores previousClicked; ShowPreviousStep passes true so overrides can tell
    /// backward arrival from forward.
    /// </summary>
    public virtual void Show(bool previousClicked = false)
    {
      _wizardPage.ShowWizardPage();
    }

    public virtual void Back()
    {
      AllSteps.ShowPreviousStep(this);
    }

    public virtual void Next()
    {
      AllSteps.ShowNextStep(this);
    }

    public virtual void Cancel()
    {
      AllSteps.Cancel();
    }
  }
}
