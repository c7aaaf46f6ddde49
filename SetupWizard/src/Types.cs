/*
 * Shared types for the setup wizard: the progress event delegate and enums for the installation
 * steps, the install, update, additions-only and uninstall kinds, the run states, the severity of
 * messages shown to the user, and the empty or demo house base.
 */
namespace SetupWizard
{
    public delegate void InstallationProgressChangedEventHandler(object sender,
        InstallationProgressChangedEventArgs args);

    public enum InstallationStep
    {
        /// <summary>
        /// As the first member, None is the default value of an InstallationStep field.
        /// </summary>
        None,
        InstallationStepBackup,
        InstallationStepDownload,
        InstallationStepUnzip,
        InstallationStepCopyFiles,
        InstallationStepServerSpecificOptions,
        InstallationStepUpdateFiles,
        InstallationStepLibrariesAndExecutables,
        InstallationStepFinishing,
        InstallationStepRemoveFiles,
        Rollback,
        Finished
    }

    public enum InstallationType
    {
        NewDesktopInstallation,
        NewServerInstallation,
        UpdateDesktop,
        UpdateServer,
        AdditionsOnlyInstallation,
        Uninstall
    }

    public enum InstallationState
    {
        None,
        Installing,
        Canceling,
        Canceled,
        Finished,
        Exit
    }

    public enum UserInformationType
    {
        Information,
        Warning,
        Error,
    }

    public enum HouseBaseType
    {
        Empty,
        Demo
    }
}
