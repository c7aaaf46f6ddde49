/*
 * Holds one instance of each wizard step, filled in through the setters, and builds from them the
 * ordered list that drives navigation. ReInitSteps picks a sequence from the controller's
 * InstallationType and replaces the list. ShowNextStep and ShowPreviousStep then move by index
 * within that list, so a step's neighbours depend on which sequence was built last. The step
 * properties must be set before ReInitSteps, because the Init methods copy the current field
 * values, nulls included, into the new list.
 */
using System.Collections.Generic;
using SetupWizard.Pages;
using WizardStep = SetupWizard.Steps.WizardStep;

namespace SetupWizard.Steps
{
    public class WizardSteps
    {
        private readonly InstallationController _installationController;
        /// <summary>
        /// Welcome is typed as the base WizardStep, unlike the other fields, so any step type can
        /// fill it.
        /// </summary>
        private WizardStep _wizardStepWelcome;
        private WizardStepAlreadyInstalled _wizardStepAlreadyInstalled;
        private WizardStepLicenseAgreement _wizardStepLicenseAgreement;
        private WizardStepInstallationType _wizardStepInstallationType;
        private WizardStepHouseBase _wizardStepHouseBase;
        private WizardStepServerOptions _wizardStepServerOptions;
        private WizardStepVersion _wizardStepVersion;
        private WizardStepLicenseOptions _wizardStepLicenseOptions;
        private WizardStepSystemRequirements _wizardStepSystemRequirements;
        private WizardStepCheckRunningApps _wizardStepCheckRunningApps;
        private WizardStepConfirmInstallation _wizardStepConfirmInstallation;
        private WizardStepInstallation _wizardStepInstallation;
        private WizardStepUserInformation _wizardStepUserInformation;
        private WizardStepAddition1 _wizardStepAddition1;
        private WizardStepAddition2 _wizardStepAddition2;
        private WizardStepFinished _wizardStepFinished;

        /// <summary>
        /// Starts empty, and each Init method swaps in a new List, so a reference taken earlier
        /// from AllSteps keeps the old sequence.
        /// </summary>
        private List<WizardStep> _allSteps = new List<WizardStep>();

        /// <summary>
        /// Only the controller is taken here. Steps are assigned later through the properties, and
        /// the list stays empty until an Init method runs.
        /// </summary>
        public WizardSteps(InstallationController installationController)
        {
            _installationController = installationController;
        }

        public InstallationController InstallationController
        {
            get { return _installationController; }
        }

        public WizardStep WizardStepWelcome
        {
            get { return _wizardStepWelcome; }
            set { _wizardStepWelcome = value; }
        }

        public WizardStepAlreadyInstalled WizardStepAlreadyInstalled
        {
            get { return _wizardStepAlreadyInstalled; }
            set { _wizardStepAlreadyInstalled = value; }
        }

        public WizardStepLicenseAgreement WizardStepLicenseAgreement
        {
            get { return _wizardStepLicenseAgreement; }
            set { _wizardStepLicenseAgreement = value; }
        }

        public WizardStepInstallationType WizardStepInstallationType
        {
            get { return _wizardStepInstallationType; }
            set { _wizardStepInstallationType = value; }
        }

        public WizardStepHouseBase WizardStepHouseBase
        {
            get { return _wizardStepHouseBase; }
            set { _wizardStepHouseBase = value; }
        }

        public WizardStepServerOptions WizardStepServerOptions
        {
            get { return _wizardStepServerOptions; }
            set { _wizardStepServerOptions = value; }
        }

        public WizardStepVersion WizardStepVersion
        {
            get { return _wizardStepVersion; }
            set { _wizardStepVersion = value; }
        }

        public WizardStepLicenseOptions WizardStepLicenseOptions
        {
            get { return _wizardStepLicenseOptions; }
            set { _wizardStepLicenseOptions = value; }
        }

        public WizardStepSystemRequirements WizardStepSystemRequirements
        {
            get { return _wizardStepSystemRequirements; }
            set { _wizardStepSystemRequirements = value; }
        }

        public WizardStepCheckRunningApps WizardStepCheckRunningApps
        {
            get { return _wizardStepCheckRunningApps; }
            set { _wizardStepCheckRunningApps = value; }
        }

        public WizardStepConfirmInstallation WizardStepConfirmInstallation
        {
            get { return _wizardStepConfirmInstallation; }
            set { _wizardStepConfirmInstallation = value; }
        }

        public WizardStepInstallation WizardStepInstallation
        {
            get { return _wizardStepInstallation; }
            set { _wizardStepInstallation = value; }
        }

        public WizardStepUserInformation WizardStepUserInformation
        {
            get { return _wizardStepUserInformation; }
            set { _wizardStepUserInformation = value; }
        }

        public WizardStepAddition1 WizardStepAddition1
        {
            get { return _wizardStepAddition1; }
            set { _wizardStepAddition1 = value; }
        }

        public WizardStepAddition2 WizardStepAddition2
        {
            get { return _wizardStepAddition2; }
            set { _wizardStepAddition2 = value; }
        }

        public WizardStepFinished WizardStepFinished
        {
            get { return _wizardStepFinished; }
            set { _wizardStepFinished = value; }
        }

        /// <summary>
        /// Returns the live list, so changes made by callers affect navigation directly.
        /// </summary>
        public List<WizardStep> AllSteps
        {
            get { return _allSteps; }
        }

        public void ReInitSteps()
        {
            // InstallationType values not matched below leave the current list unchanged.
            switch (_installationController.InstallationType)
            {
                case InstallationType.Uninstall:
                    InitUninstall();
                    break;
                case InstallationType.AdditionsOnlyInstallation:
                    InitAdditionsOnly();
                    break;
                case InstallationType.NewDesktopInstallation:
                    InitNormalInstallation();
                    // List.Remove drops the first occurrence. A desktop install therefore gets the
                    // normal sequence without the server options step: 13 steps when already
                    // installed, 12 otherwise.
                    AllSteps.Remove(WizardStepServerOptions);
                    break;
                case InstallationType.NewServerInstallation:
                    InitNormalInstallation();
                    break;
                case InstallationType.UpdateDesktop:
                // Both update types get the same sequence.
                case InstallationType.UpdateServer:
                    InitUpdate();
                    break;
            }
        }

        /// <summary>
        /// Full install sequence: 14 steps when IsAlreadyInstalled adds the already-installed step,
        /// 13 otherwise. It has no running-apps check.
        /// </summary>
        private void InitNormalInstallation()
        {
            _allSteps = new List<WizardStep>();
            _allSteps.Add(_wizardStepWelcome);
            if(_installationController.IsAlreadyInstalled)
            {
                _allSteps.Add(_wizardStepAlreadyInstalled);
            }
            _allSteps.Add(_wizardStepLicenseAgreement);
            _allSteps.Add(_wizardStepInstallationType);
            _allSteps.Add(_wizardStepHouseBase);
            _allSteps.Add(_wizardStepServerOptions);
            _allSteps.Add(_wizardStepVersion);
            _allSteps.Add(_wizardStepLicenseOptions);
            _allSteps.Add(_wizardStepSystemRequirements);
            _allSteps.Add(_wizardStepConfirmInstallation);
            _allSteps.Add(_wizardStepInstallation);
            _allSteps.Add(_wizardStepUserInformation);
            _allSteps.Add(_wizardStepAddition1);
            _allSteps.Add(_wizardStepAddition2);
            _allSteps.Add(_wizardStepFinished);
        }

        /// <summary>
        /// Unlike the other sequences, this one always includes the already-installed step without
        /// checking IsAlreadyInstalled. A running-apps check comes before the system requirements,
        /// and the installation type, house base and server option steps are left out.
        /// </summary>
        public void InitUpdate()
        {
            _allSteps = new List<WizardStep>();
            _allSteps.Add(_wizardStepWelcome);
            _allSteps.Add(_wizardStepAlreadyInstalled);
            _allSteps.Add(_wizardStepLicenseAgreement);
            _allSteps.Add(_wizardStepVersion);
            _allSteps.Add(_wizardStepLicenseOptions);
            _allSteps.Add(_wizardStepCheckRunningApps);
            _allSteps.Add(_wizardStepSystemRequirements);
            _allSteps.Add(_wizardStepConfirmInstallation);
            _allSteps.Add(_wizardStepInstallation);
            _allSteps.Add(_wizardStepUserInformation);
            _allSteps.Add(_wizardStepAddition1);
            _allSteps.Add(_wizardStepAddition2);
            _allSteps.Add(_wizardStepFinished);
        }

        /// <summary>
        /// Only the two additions and the finish follow the opening steps, giving 4 or 5 entries.
        /// </summary>
        private void InitAdditionsOnly()
        {
            _allSteps = new List<WizardStep>();
            _allSteps.Add(_wizardStepWelcome);
            if(_installationController.IsAlreadyInstalled)
            {
                _allSteps.Add(_wizardStepAlreadyInstalled);
            }
            _allSteps.Add(_wizardStepAddition1);
            _allSteps.Add(_wizardStepAddition2);
            _allSteps.Add(_wizardStepFinished);
        }

        /// <summary>
        /// Uninstall skips the license and option pages. It goes from the optional
        /// already-installed step straight to the running-apps check, then through installation,
        /// user information and finish.
        /// </summary>
        private void InitUninstall()
        {
            _allSteps = new List<WizardStep>();
            _allSteps.Add(_wizardStepWelcome);
            if (_installationController.IsAlreadyInstalled)
            {
                _allSteps.Add(_wizardStepAlreadyInstalled);
            }
            _allSteps.Add(_wizardStepCheckRunningApps);
            _allSteps.Add(_wizardStepInstallation);
            _allSteps.Add(_wizardStepUserInformation);
            _allSteps.Add(_wizardStepFinished);
        }

        /// <summary>
        /// A step missing from the list gives IndexOf -1, and -1 &lt; Count - 1 whenever the list
        /// is non-empty, so the first step is then shown. On the last step nothing happens. For
        /// example, in the 6-step uninstall list Finished is at index 5, and 5 &lt; 5 is false.
        /// </summary>
        public void ShowNextStep(WizardStep wizardStep)
        {
            if (AllSteps.IndexOf(wizardStep) < AllSteps.Count - 1)
            {
                AllSteps[AllSteps.IndexOf(wizardStep) + 1].Show();
            }
        }

        /// <summary>
        /// Index 0 and steps missing from the list (-1) are ignored; otherwise the preceding step
        /// is shown with previousClicked set to true.
        /// </summary>
        public void ShowPreviousStep(WizardStep wizardStep)
        {
            if (AllSteps.IndexOf(wizardStep) > 0)
            {
                AllSteps[AllSteps.IndexOf(wizardStep) - 1].Show(true);
            }
        }

        /// <summary>
        /// Cancellation goes straight to the controller; this method does not touch the step list.
        /// </summary>
        public void Cancel()
        {
            _installationController.CancelInstallation();
        }
    }
}
