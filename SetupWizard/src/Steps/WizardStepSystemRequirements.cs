using System;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;
using SetupWizard.Pages;

namespace SetupWizard.Steps
{
  /// <summary>
  /// Measures the five requirements that the page names on this machine and shows the results.
  /// </summary>
  public class WizardStepSystemRequirements : WizardStep
  {
    private const long RequiredDiskspace = 200L * 1024 * 1024;
    private const ulong RequiredMemory = 2UL * 1024 * 1024 * 1024;

    public WizardStepSystemRequirements(WizardPage wizardPage, InstallationController controller, bool hidePrevButton = false, bool hideNextButton = false)
      : base(wizardPage, controller, hidePrevButton, hideNextButton)
    {
    }

    public override void Show(bool previousClicked = false)
    {
      var page = (WizardPageSystemRequirements)WizardPage;
      // Windows 7 and Windows Server 2008 R2 are Windows NT 6.1.
      page.IsOkOS = Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(6, 1);
      var installDrive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(InstallationController.InstallRoot)));
      page.IsOkDiskspace = installDrive.AvailableFreeSpace >= RequiredDiskspace;
      page.IsOkMemory = new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory >= RequiredMemory;
      var dotNetVersion = GetDotNetFrameworkVersion();
      page.DotNetLabel = "min .Net Framework 4 (" + (dotNetVersion ?? "nicht gefunden") + ")";
      page.IsOkDotNet = dotNetVersion != null;
      page.IsOkAdminMode = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
      base.Show(previousClicked);
    }

    /// <summary>
    /// The version of the .NET Framework 4 that the registry names, or null where it names none.
    /// </summary>
    private static string GetDotNetFrameworkVersion()
    {
      using (var key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full"))
      {
        var version = key == null ? null : key.GetValue("Version") as string;
        return string.IsNullOrEmpty(version) ? null : version;
      }
    }
  }
}
