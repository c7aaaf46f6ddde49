/*
 * Matches running processes against the names of the .exe files in the install root's Bin folder.
 * It lists each match once on the page and returns how many it found. Show refreshes the list.
 * Next refreshes it again and goes on only when it is empty, so closing the programs and clicking
 * Next again is enough.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Lists the running programs of the install root's Bin folder; Next stays while any still runs.
  /// </summary>
  public class WizardStepCheckRunningApps : WizardStep
  {
    public WizardStepCheckRunningApps(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    public override void Show(bool previousClicked = false)
    {
      UpdateRunningApps();
      base.Show(previousClicked);
    }

    public override void Next()
    {
      if (UpdateRunningApps() > 0)
      {
        MessageBox.Show("Bitte beenden Sie zuerst die aufgelisteten Applikationen.", "Laufende Applikationen", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      base.Next();
    }

    private int UpdateRunningApps()
    {
      var binFolder = Path.Combine(InstallationController.InstallRoot, "Bin");
      // Without a Bin folder there is no name to match, so the list ends empty.
      var programs = Directory.Exists(binFolder)
        ? Directory.GetFiles(binFolder, "*.exe").Select(Path.GetFileNameWithoutExtension).ToList()
        : new System.Collections.Generic.List<string>();
      var listBox = ((WizardPageCheckRunningApps)WizardPage).ListBoxRunningApps;
      listBox.Items.Clear();
      foreach (var process in Process.GetProcesses())
      {
        string name;
        try
        {
          // Reading the name of a process that has already exited throws, and that process is
          // skipped.
          name = Path.GetFileNameWithoutExtension(process.ProcessName);
        }
        catch (InvalidOperationException)
        {
          // The process ended after the list was taken.
          continue;
        }
        // Names match ignoring case. The Items check keeps several instances of one program to a
        // single row.
        if (programs.Contains(name, StringComparer.OrdinalIgnoreCase) && !listBox.Items.Contains(name))
        {
          listBox.Items.Add(name);
        }
      }
      return listBox.Items.Count;
    }
  }
}
