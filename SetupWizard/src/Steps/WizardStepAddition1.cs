/*
 * Fills four install slots of an additions page from the controller's list of additional programs,
 * starting at an index a subclass can move. Each entry is read by position: [0] and [1] go to the
 * slot, [0] also names the program in the error box, and [2] is the installer path below the
 * install root. The list is reread on every Show. A click disables its button and starts the
 * installer. A background thread waits for the installer to exit and then posts the re-enable to
 * the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using InterfacesAndClasses2.Controls;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Shows the first four additional programs that the installation lists; an Install button runs
  /// its program's installer without blocking the window and is usable again when it ends.
  /// </summary>
  public class WizardStepAddition1 : WizardStep
  {
    /// <summary>
    /// Starts empty, so a click before the first Show finds no entry and returns.
    /// </summary>
    private List<string[]> _additions = new List<string[]>();

    public WizardStepAddition1(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
      var buttons = new[] { WizardPageAddition.ButtonInstallApp1, WizardPageAddition.ButtonInstallApp2, WizardPageAddition.ButtonInstallApp3, WizardPageAddition.ButtonInstallApp4 };
      for (var i = 0; i < buttons.Length; i++)
      {
        // Local copies keep each handler bound to its own slot and button. FirstAddition is read
        // when the click happens, so a subclass's override applies.
        var slot = i;
        var button = buttons[i];
        button.Click += (sender, e) => RunInstaller(button, FirstAddition + slot);
      }
    }

    /// <summary>
    /// The index of the first listed program this page shows.
    /// </summary>
    protected virtual int FirstAddition
    {
      get { return 0; }
    }

    private WizardPageAddition WizardPageAddition
    {
      get { return (WizardPageAddition)WizardPage; }
    }

    public override void Show(bool previousClicked = false)
    {
      _additions = InstallationController.GetAdditions();
      var setters = new Action<string, string>[] { WizardPageAddition.SetApplication1, WizardPageAddition.SetApplication2, WizardPageAddition.SetApplication3, WizardPageAddition.SetApplication4 };
      for (var i = 0; i < setters.Length; i++)
      {
        var index = FirstAddition + i;
        // Slots past the end of the list get null for both values. For example, with six entries
        // the page starting at 4 fills two slots from entries 4 and 5 and passes nulls to the
        // other two.
        setters[i](index < _additions.Count ? _additions[index][0] : null, index < _additions.Count ? _additions[index][1] : null);
      }
      base.Show(previousClicked);
    }

    private void RunInstaller(AltaVioButton button, int index)
    {
      // Ignores clicks on a disabled button and on a slot with no entry. Because of this, a slot's
      // installer cannot be started again while it still runs.
      if (!WizardPageAddition.IsButtonEnabled(button) || index >= _additions.Count)
      {
        return;
      }
      // The button is re-enabled on every path out: at once if the start throws, or once the
      // process ends.
      WizardPageAddition.SetButtonDisabled(button);
      var installer = InstallationController.PathBelowInstallRoot(_additions[index][2]);
      Controller.LogMessage("Starting installer '" + installer + "'");
      Process process;
      try
      {
        process = Process.Start(new ProcessStartInfo(installer) { WorkingDirectory = Path.GetDirectoryName(installer) });
      }
      catch (Exception ex)
      {
        Controller.LogError("Error starting installer '" + installer + "'", ex);
        MessageBox.Show("Das Installationsprogramm von " + _additions[index][0] + " konnte nicht gestartet werden: " + ex.Message,
          "Zusätze", MessageBoxButtons.OK, MessageBoxIcon.Error);
        WizardPageAddition.SetButtonEnabled(button);
        return;
      }
      new Thread(() =>
      {
        // Process.Start returns null when it starts no new process, and the button is then enabled
        // without waiting.
        if (process != null)
        {
          process.WaitForExit();
        }
        try
        {
          // Only the UI thread may touch the control, so the re-enable is posted there with
          // BeginInvoke.
          WizardPageAddition.BeginInvoke(new MethodInvoker(() => WizardPageAddition.SetButtonEnabled(button)));
        }
        catch (InvalidOperationException)
        {
          // The window was closed while the installer ran.
        }
      }) { IsBackground = true }.Start();
    }
  }
}
