/*
 * Builds a borderless setup wizard window: a tab control holding one page control per setup step,
 * each paired with a step object that shares a single InstallationController. The constructor lays
 * out the controls, sets data and template root paths on two global parameter classes, creates the
 * sixteen steps, records whether an installation already exists and then reinitialises the steps.
 * Closing is blocked until the controller reaches InstallationState.Exit; a user close before that
 * asks the controller to cancel instead.
 */
using System;
using System.Windows.Forms;

using SetupWizard.Pages;
using SetupWizard;
using SetupWizard.Steps;

namespace SetupWizard
{

    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab control that holds all sixteen tab pages; each tab page contains exactly one wizard
        /// page control, docked to fill it.
        /// </summary>
        private WizardPages wizardPages;
        private TabPage tabPageWelcome;
        private TabPage tabPageUpdate;
        private WizardPageAlreadyInstalled wizardPageAlreadyInstalled;
        private TabPage tabPageLicenseAgreement;
        private WizardPageLicenseAgreement wizardPageLicenseAgreement;
        private TabPage tabPageInstallationType;
        private WizardPageInstallType wizardPageInstallType;
        private TabPage tabPageServerOptions;
        private WizardPageServerOptions wizardPageServerOptions;
        private TabPage tabPageVersion;
        private WizardPageVersion wizardPageVersion;
        private TabPage tabPageSystemRequirements;
        private WizardPageSystemRequirements wizardPageSystemRequirements;
        private TabPage tabPageConfirmInstallation;
        private WizardPageConfirmInstallation wizardPageConfirmInstallation;
        private WizardPageWelcome wizardPageWelcome;
        private TabPage tabPageInstallation;
        private WizardPageInstallation wizardPageInstallation;
        private TabPage tabPageAddition1;
        /// <summary>
        /// Both addition pages use the same WizardPageAddition type but are driven by different
        /// step classes, WizardStepAddition1 and WizardStepAddition2.
        /// </summary>
        private WizardPageAddition wizardPageAddition1;
        private TabPage tabPageAddition2;
        private WizardPageAddition wizardPageAddition2;
        private TabPage tabPageFinished;
        private WizardPageFinished wizardPageFinished;
        private TabPage tabPageCheckRunningApps;
        private WizardPageCheckRunningApps wizardPageCheckRunningApps;
        private TabPage tabPageLicenseOptions;
        private WizardPageLicenseOptions _wizardPageLicenseOptions;
        private TabPage tabPageUserInformation;
        private WizardPageUserInformation wizardPageUserInformation;
        private TabPage tabPageHouseBase;
        private WizardPageHouseBase wizardPageHouseBase;
        
        /// <summary>
        /// The order matters: controls must exist before InitAllSteps hands them to the steps, and
        /// the global roots are set first, so every step is created after they hold their values.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // The same HouseBase root is written to two separate global parameter classes, so both
            // libraries point at one folder.
            InterfacesAndClasses.GlobalParameters.HousBaseRoot = "C:\\altaVio\\Data\\HouseBase";

            HouseBaseData.GlobalParameters.HouseBaseRoot = "C:\\altaVio\\Data\\HouseBase";
            HouseBaseData.GlobalParameters.TemplatesRoot = "C:\\altaVio\\Data\\Templates";
            
            HouseBaseData.GlobalParameters.DisableChangeQueueLogger = true;
            
            InitAllSteps();
            // Repaints the tab control once the steps have set up their pages.
            wizardPages.Invalidate();
        }

        /// <summary>
        /// A field initializer runs before the constructor body, so the controller already exists
        /// when InitAllSteps runs.
        /// </summary>
        InstallationController _installationController = new InstallationController();
        private void InitAllSteps()
        {
            // Each step gets its own page control plus the shared controller. Only the Welcome and
            // UserInformation steps pass true as the first flag.
            _installationController.WizardSteps.WizardStepWelcome = new WizardStepWelcome(wizardPageWelcome, this._installationController, true, false);
            _installationController.WizardSteps.WizardStepAlreadyInstalled = new WizardStepAlreadyInstalled(wizardPageAlreadyInstalled, this._installationController, false, false);
            _installationController.WizardSteps.WizardStepLicenseAgreement = new WizardStepLicenseAgreement(wizardPageLicenseAgreement, this._installationController, false, false);
            _installationController.WizardSteps.WizardStepInstallationType = new WizardStepInstallationType(wizardPageInstallType, this._installationController, false, false);

            _installationController.WizardSteps.WizardStepHouseBase = new WizardStepHouseBase(wizardPageHouseBase, this._installationController, false, false);

            
            _installationController.WizardSteps.WizardStepServerOptions = new WizardStepServerOptions(wizardPageServerOptions, this._installationController, false, false);
            _installationController.WizardSteps.WizardStepVersion = new WizardStepVersion(wizardPageVersion, this._installationController, false, false);
            
            

            _installationController.WizardSteps.WizardStepLicenseOptions = new WizardStepLicenseOptions(this._wizardPageLicenseOptions, this._installationController, false, false);
            _installationController.WizardSteps.WizardStepSystemRequirements = new WizardStepSystemRequirements(wizardPageSystemRequirements, _installationController, false, false);
            _installationController.WizardSteps.WizardStepCheckRunningApps = new WizardStepCheckRunningApps(wizardPageCheckRunningApps, _installationController, false, false);
            _installationController.WizardSteps.WizardStepConfirmInstallation = new WizardStepConfirmInstallation(wizardPageConfirmInstallation, this._installationController, false, false);
            _installationController.WizardSteps.WizardStepInstallation = new WizardStepInstallation(wizardPageInstallation, this._installationController, false, false);
            _installationController.WizardSteps.WizardStepUserInformation = new WizardStepUserInformation(wizardPageUserInformation, _installationController, true, false);
            _installationController.WizardSteps.WizardStepAddition1 = new WizardStepAddition1(wizardPageAddition1, _installationController, false, false);
            _installationController.WizardSteps.WizardStepAddition2 = new WizardStepAddition2(wizardPageAddition2, _installationController, false, false);
            _installationController.WizardSteps.WizardStepFinished = new WizardStepFinished(wizardPageFinished, this._installationController, false, false);

            // Assigned after every step exists and before ReInitSteps, so any use of the flag
            // during that call sees the detected value.
            this._installationController.IsAlreadyInstalled = InterfacesAndClasses2.InstallationHelper.IsAlreadyInstalled;
            _installationController.WizardSteps.ReInitSteps();


        }

  

        

        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Until the controller reports Exit, the form refuses to close, whatever the reason
            // for the close.
            if (this._installationController.CurrentInstallationState != InstallationState.Exit)
            {
                // Cancel userinitiated process close ...
                if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
                {
                    // A user close becomes a cancel request to the controller; other close reasons
                    // are refused without cancelling.
                    this._installationController.CancelInstallation();
                }

                // The window stays open even after a cancel; it can only close later, once the
                // state is Exit.
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not during finalization,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (null != components)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the tab control, every tab page and the form while the controls
        /// are added and configured, then resumed at the end without an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wizardPages = new SetupWizard.Pages.WizardPages();
            this.tabPageWelcome = new System.Windows.Forms.TabPage();
            this.wizardPageWelcome = new SetupWizard.Pages.WizardPageWelcome();
            this.tabPageUpdate = new System.Windows.Forms.TabPage();
            this.wizardPageAlreadyInstalled = new SetupWizard.Pages.WizardPageAlreadyInstalled();
            this.tabPageLicenseAgreement = new System.Windows.Forms.TabPage();
            this.wizardPageLicenseAgreement = new SetupWizard.Pages.WizardPageLicenseAgreement();
            this.tabPageInstallationType = new System.Windows.Forms.TabPage();
            this.wizardPageInstallType = new SetupWizard.Pages.WizardPageInstallType();
            this.tabPageHouseBase = new System.Windows.Forms.TabPage();
            this.wizardPageHouseBase = new SetupWizard.Pages.WizardPageHouseBase();
            this.tabPageServerOptions = new System.Windows.Forms.TabPage();
            this.wizardPageServerOptions = new SetupWizard.Pages.WizardPageServerOptions();
            this.tabPageVersion = new System.Windows.Forms.TabPage();
            this.wizardPageVersion = new SetupWizard.Pages.WizardPageVersion();
            this.tabPageSystemRequirements = new System.Windows.Forms.TabPage();
            this.wizardPageSystemRequirements = new SetupWizard.Pages.WizardPageSystemRequirements();
            this.tabPageCheckRunningApps = new System.Windows.Forms.TabPage();
            this.wizardPageCheckRunningApps = new SetupWizard.Pages.WizardPageCheckRunningApps();
            this.tabPageConfirmInstallation = new System.Windows.Forms.TabPage();
            this.wizardPageConfirmInstallation = new SetupWizard.Pages.WizardPageConfirmInstallation();
            this.tabPageInstallation = new System.Windows.Forms.TabPage();
            this.wizardPageInstallation = new SetupWizard.Pages.WizardPageInstallation();
            this.tabPageUserInformation = new System.Windows.Forms.TabPage();
            this.wizardPageUserInformation = new SetupWizard.Pages.WizardPageUserInformation();
            this.tabPageAddition1 = new System.Windows.Forms.TabPage();
            this.wizardPageAddition1 = new SetupWizard.Pages.WizardPageAddition();
            this.tabPageAddition2 = new System.Windows.Forms.TabPage();
            this.wizardPageAddition2 = new SetupWizard.Pages.WizardPageAddition();
            this.tabPageFinished = new System.Windows.Forms.TabPage();
            this.wizardPageFinished = new SetupWizard.Pages.WizardPageFinished();
            this.tabPageLicenseOptions = new System.Windows.Forms.TabPage();
            this._wizardPageLicenseOptions = new SetupWizard.Pages.WizardPageLicenseOptions();
            this.wizardPages.SuspendLayout();
            this.tabPageWelcome.SuspendLayout();
            this.tabPageUpdate.SuspendLayout();
            this.tabPageLicenseAgreement.SuspendLayout();
            this.tabPageInstallationType.SuspendLayout();
            this.tabPageHouseBase.SuspendLayout();
            this.tabPageServerOptions.SuspendLayout();
            this.tabPageVersion.SuspendLayout();
            this.tabPageSystemRequirements.SuspendLayout();
            this.tabPageCheckRunningApps.SuspendLayout();
            this.tabPageConfirmInstallation.SuspendLayout();
            this.tabPageInstallation.SuspendLayout();
            this.tabPageUserInformation.SuspendLayout();
            this.tabPageAddition1.SuspendLayout();
            this.tabPageAddition2.SuspendLayout();
            this.tabPageFinished.SuspendLayout();
            this.tabPageLicenseOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardPages
            // 
            this.wizardPages.Controls.Add(this.tabPageWelcome);
            this.wizardPages.Controls.Add(this.tabPageUpdate);
            this.wizardPages.Controls.Add(this.tabPageLicenseAgreement);
            this.wizardPages.Controls.Add(this.tabPageInstallationType);
            this.wizardPages.Controls.Add(this.tabPageHouseBase);
            this.wizardPages.Controls.Add(this.tabPageServerOptions);
            this.wizardPages.Controls.Add(this.tabPageVersion);
            this.wizardPages.Controls.Add(this.tabPageSystemRequirements);

            this.wizardPages.Controls.Add(this.tabPageCheckRunningApps);
            this.wizardPages.Controls.Add(this.tabPageConfirmInstallation);
            this.wizardPages.Controls.Add(this.tabPageInstallation);
            this.wizardPages.Controls.Add(this.tabPageUserInformation);
            this.wizardPages.Controls.Add(this.tabPageAddition1);
            this.wizardPages.Controls.Add(this.tabPageAddition2);
            this.wizardPages.Controls.Add(this.tabPageFinished);
            this.wizardPages.Controls.Add(this.tabPageLicenseOptions);
            this.wizardPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPages.Location = new System.Drawing.Point(0, 0);
            this.wizardPages.Multiline = true;
            this.wizardPages.Name = "wizardPages";
            this.wizardPages.SelectedIndex = 0;
            this.wizardPages.Size = new System.Drawing.Size(660, 476);
            this.wizardPages.TabIndex = 4;
            // 
            // tabPageWelcome
            // 
            this.tabPageWelcome.BackColor = System.Drawing.Color.Black;
            this.tabPageWelcome.Controls.Add(this.wizardPageWelcome);
            this.tabPageWelcome.Location = new System.Drawing.Point(4, 40);
            this.tabPageWelcome.Name = "tabPageWelcome";
            this.tabPageWelcome.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWelcome.Size = new System.Drawing.Size(652, 432);
            this.tabPageWelcome.TabIndex = 0;
            this.tabPageWelcome.Text = "Welcome";
            // 
            // wizardPageWelcome
            // 
            this.wizardPageWelcome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageWelcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageWelcome.Location = new System.Drawing.Point(3, 3);
            this.wizardPageWelcome.Name = "wizardPageWelcome";
            this.wizardPageWelcome.Size = new System.Drawing.Size(646, 426);
            this.wizardPageWelcome.Subtitle = "Machen Sie aus Ihrem Computer ein altaVio Gebäudesteuerungsserver.\r\n\r\nZum Testen u" +
    "nd Üben oder für den produktiven Einsatz. Lesen Sie bitte die nachfolgenden Anwe" +
    "isungen gut durch.\r\n\r\nViel Spass!";
            this.wizardPageWelcome.TabIndex = 0;
            this.wizardPageWelcome.Title = "Willkommen!";
            // 
            // tabPageUpdate
            // 
            this.tabPageUpdate.BackColor = System.Drawing.Color.Black;
            this.tabPageUpdate.Controls.Add(this.wizardPageAlreadyInstalled);
            this.tabPageUpdate.Location = new System.Drawing.Point(4, 40);
            this.tabPageUpdate.Name = "tabPageUpdate";
            this.tabPageUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUpdate.Size = new System.Drawing.Size(652, 418);
            this.tabPageUpdate.TabIndex = 1;
            this.tabPageUpdate.Text = "Already Installed";
            // 
            // wizardPageAlreadyInstalled
            // 
            this.wizardPageAlreadyInstalled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageAlreadyInstalled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageAlreadyInstalled.Location = new System.Drawing.Point(3, 3);
            this.wizardPageAlreadyInstalled.Name = "wizardPageAlreadyInstalled";
            this.wizardPageAlreadyInstalled.Size = new System.Drawing.Size(646, 412);
            this.wizardPageAlreadyInstalled.Subtitle = "Auf diesem Rechner befindet sich bereits eine Installation des altaVio Automation" +
    " Servers.";
            this.wizardPageAlreadyInstalled.TabIndex = 0;
            this.wizardPageAlreadyInstalled.Title = "Bereits installiert";
            // 
            // tabPageLicenseAgreement
            // 
            this.tabPageLicenseAgreement.BackColor = System.Drawing.Color.Black;
            this.tabPageLicenseAgreement.Controls.Add(this.wizardPageLicenseAgreement);
            this.tabPageLicenseAgreement.Location = new System.Drawing.Point(4, 40);
            this.tabPageLicenseAgreement.Name = "tabPageLicenseAgreement";
            this.tabPageLicenseAgreement.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLicenseAgreement.Size = new System.Drawing.Size(652, 418);
            this.tabPageLicenseAgreement.TabIndex = 2;
            this.tabPageLicenseAgreement.Text = "Lizenz";
            // 
            // wizardPageLicenseAgreement
            // 
            this.wizardPageLicenseAgreement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageLicenseAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageLicenseAgreement.Location = new System.Drawing.Point(3, 3);
            this.wizardPageLicenseAgreement.Name = "wizardPageLicenseAgreement";
            this.wizardPageLicenseAgreement.Size = new System.Drawing.Size(646, 412);
            this.wizardPageLicenseAgreement.Subtitle = "";
            this.wizardPageLicenseAgreement.TabIndex = 0;
            this.wizardPageLicenseAgreement.Title = "Lizenzvereinbarung";
            // 
            // tabPageInstallationType
            // 
            this.tabPageInstallationType.BackColor = System.Drawing.Color.Black;
            this.tabPageInstallationType.Controls.Add(this.wizardPageInstallType);
            this.tabPageInstallationType.Location = new System.Drawing.Point(4, 40);
            this.tabPageInstallationType.Name = "tabPageInstallationType";
            this.tabPageInstallationType.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInstallationType.Size = new System.Drawing.Size(652, 418);
            this.tabPageInstallationType.TabIndex = 3;
            this.tabPageInstallationType.Text = "Installationsart";
            // 
            // wizardPageInstallType
            // 
            this.wizardPageInstallType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageInstallType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageInstallType.Location = new System.Drawing.Point(3, 3);
            this.wizardPageInstallType.Name = "wizardPageInstallType";
            this.wizardPageInstallType.Size = new System.Drawing.Size(646, 412);
            this.wizardPageInstallType.Subtitle = "";
            this.wizardPageInstallType.TabIndex = 0;
            this.wizardPageInstallType.Title = "Installationsart";
            // 
            // tabPageHouseBase
            // 
            this.tabPageHouseBase.BackColor = System.Drawing.Color.Black;
            this.tabPageHouseBase.Controls.Add(this.wizardPageHouseBase);
            this.tabPageHouseBase.Location = new System.Drawing.Point(4, 40);
            this.tabPageHouseBase.Name = "tabPageHouseBase";
            this.tabPageHouseBase.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHouseBase.Size = new System.Drawing.Size(652, 418);
            this.tabPageHouseBase.TabIndex = 15;
            this.tabPageHouseBase.Text = "HouseBase";
            // 
            // wizardPageHouseBase
            // 
            this.wizardPageHouseBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageHouseBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageHouseBase.Location = new System.Drawing.Point(3, 3);
            this.wizardPageHouseBase.Name = "wizardPageHouseBase";
            this.wizardPageHouseBase.Size = new System.Drawing.Size(646, 412);
            this.wizardPageHouseBase.Subtitle = "";
            this.wizardPageHouseBase.TabIndex = 0;
            this.wizardPageHouseBase.Title = "HouseBase";
            // 
            // tabPageServerOptions
            // 
            this.tabPageServerOptions.BackColor = System.Drawing.Color.Black;
            this.tabPageServerOptions.Controls.Add(this.wizardPageServerOptions);
            this.tabPageServerOptions.Location = new System.Drawing.Point(4, 40);
            this.tabPageServerOptions.Name = "tabPageServerOptions";
            this.tabPageServerOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServerOptions.Size = new System.Drawing.Size(652, 418);
            this.tabPageServerOptions.TabIndex = 4;
            this.tabPageServerOptions.Text = "Server-Optionen";
            // 
            // wizardPageServerOptions
            // 
            this.wizardPageServerOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageServerOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageServerOptions.Location = new System.Drawing.Point(3, 3);
            this.wizardPageServerOptions.Name = "wizardPageServerOptions";
            this.wizardPageServerOptions.Size = new System.Drawing.Size(646, 412);
            this.wizardPageServerOptions.Subtitle = "";
            this.wizardPageServerOptions.TabIndex = 0;
            this.wizardPageServerOptions.Title = "Server-Optionen";
            // 
            // tabPageVersion
            // 
            this.tabPageVersion.BackColor = System.Drawing.Color.Black;
            this.tabPageVersion.Controls.Add(this.wizardPageVersion);
            this.tabPageVersion.Location = new System.Drawing.Point(4, 40);
            this.tabPageVersion.Name = "tabPageVersion";
            this.tabPageVersion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVersion.Size = new System.Drawing.Size(652, 418);
            this.tabPageVersion.TabIndex = 5;
            this.tabPageVersion.Text = "Version";
            // 
            // wizardPageVersion
            // 
            this.wizardPageVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageVersion.Location = new System.Drawing.Point(3, 3);
            this.wizardPageVersion.Name = "wizardPageVersion";
            this.wizardPageVersion.Size = new System.Drawing.Size(646, 412);
            this.wizardPageVersion.Subtitle = "Folgende Version wird installiert";
            this.wizardPageVersion.TabIndex = 0;
            this.wizardPageVersion.Title = "Softwareversion";
            // 
            // tabPageSystemRequirements
            // 
            this.tabPageSystemRequirements.BackColor = System.Drawing.Color.Black;
            this.tabPageSystemRequirements.Controls.Add(this.wizardPageSystemRequirements);
            this.tabPageSystemRequirements.Location = new System.Drawing.Point(4, 40);
            this.tabPageSystemRequirements.Name = "tabPageSystemRequirements";
            this.tabPageSystemRequirements.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSystemRequirements.Size = new System.Drawing.Size(652, 418);
            this.tabPageSystemRequirements.TabIndex = 6;
            this.tabPageSystemRequirements.Text = "Requirements";
            // 
            // wizardPageSystemRequirements
            // 
            this.wizardPageSystemRequirements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageSystemRequirements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageSystemRequirements.Location = new System.Drawing.Point(3, 3);
            this.wizardPageSystemRequirements.Name = "wizardPageSystemRequirements";
            this.wizardPageSystemRequirements.Size = new System.Drawing.Size(646, 412);
            this.wizardPageSystemRequirements.Subtitle = "";
            this.wizardPageSystemRequirements.TabIndex = 0;
            this.wizardPageSystemRequirements.Title = "Systemanforderungen";
            // 
            // tabPageCheckRunningApps
            // 
            this.tabPageCheckRunningApps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.tabPageCheckRunningApps.Controls.Add(this.wizardPageCheckRunningApps);
            this.tabPageCheckRunningApps.Location = new System.Drawing.Point(4, 40);
            this.tabPageCheckRunningApps.Name = "tabPageCheckRunningApps";
            this.tabPageCheckRunningApps.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCheckRunningApps.Size = new System.Drawing.Size(652, 418);
            this.tabPageCheckRunningApps.TabIndex = 12;
            this.tabPageCheckRunningApps.Text = "Laufende Apps";
            // 
            // wizardPageCheckRunningApps
            // 
            this.wizardPageCheckRunningApps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageCheckRunningApps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageCheckRunningApps.Location = new System.Drawing.Point(3, 3);
            this.wizardPageCheckRunningApps.Name = "wizardPageCheckRunningApps";
            this.wizardPageCheckRunningApps.Size = new System.Drawing.Size(646, 412);
            this.wizardPageCheckRunningApps.Subtitle = "Folgende Applikationen müssen beendet werden, bevor die Installation gestartet we" +
    "rden kann.";
            this.wizardPageCheckRunningApps.TabIndex = 0;
            this.wizardPageCheckRunningApps.Title = "Laufende Applikationen";
            // 
            // tabPageConfirmInstallation
            // 
            this.tabPageConfirmInstallation.BackColor = System.Drawing.Color.Black;
            this.tabPageConfirmInstallation.Controls.Add(this.wizardPageConfirmInstallation);
            this.tabPageConfirmInstallation.Location = new System.Drawing.Point(4, 40);
            this.tabPageConfirmInstallation.Name = "tabPageConfirmInstallation";
            this.tabPageConfirmInstallation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfirmInstallation.Size = new System.Drawing.Size(652, 418);
            this.tabPageConfirmInstallation.TabIndex = 7;
            this.tabPageConfirmInstallation.Text = "Confirmation";
            // 
            // wizardPageConfirmInstallation
            // 
            this.wizardPageConfirmInstallation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageConfirmInstallation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageConfirmInstallation.Location = new System.Drawing.Point(3, 3);
            this.wizardPageConfirmInstallation.Name = "wizardPageConfirmInstallation";
            this.wizardPageConfirmInstallation.Size = new System.Drawing.Size(646, 412);
            this.wizardPageConfirmInstallation.Subtitle = "Drücken Sie [Weiter] um die Installation definitiv zu starten.";
            this.wizardPageConfirmInstallation.TabIndex = 0;
            this.wizardPageConfirmInstallation.Title = "Los geht\'s...";
            // 
            // tabPageInstallation
            // 
            this.tabPageInstallation.BackColor = System.Drawing.Color.Black;
            this.tabPageInstallation.Controls.Add(this.wizardPageInstallation);
            this.tabPageInstallation.Location = new System.Drawing.Point(4, 40);
            this.tabPageInstallation.Name = "tabPageInstallation";
            this.tabPageInstallation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInstallation.Size = new System.Drawing.Size(652, 418);
            this.tabPageInstallation.TabIndex = 8;
            this.tabPageInstallation.Text = "Installation";
            // 
            // wizardPageInstallation
            // 
            this.wizardPageInstallation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageInstallation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageInstallation.Location = new System.Drawing.Point(3, 3);
            this.wizardPageInstallation.Margin = new System.Windows.Forms.Padding(0);
            this.wizardPageInstallation.Name = "wizardPageInstallation";
            this.wizardPageInstallation.Size = new System.Drawing.Size(646, 412);
            this.wizardPageInstallation.Subtitle = "";
            this.wizardPageInstallation.TabIndex = 0;
            this.wizardPageInstallation.Title = "";
            // 
            // tabPageUserInformation
            // 
            this.tabPageUserInformation.BackColor = System.Drawing.Color.Black;
            this.tabPageUserInformation.Controls.Add(this.wizardPageUserInformation);
            this.tabPageUserInformation.Location = new System.Drawing.Point(4, 40);
            this.tabPageUserInformation.Name = "tabPageUserInformation";
            this.tabPageUserInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUserInformation.Size = new System.Drawing.Size(652, 418);
            this.tabPageUserInformation.TabIndex = 14;
            this.tabPageUserInformation.Text = "Informationen";
            // 
            // wizardPageUserInformation
            // 
            this.wizardPageUserInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageUserInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageUserInformation.Location = new System.Drawing.Point(3, 3);
            this.wizardPageUserInformation.Name = "wizardPageUserInformation";
            this.wizardPageUserInformation.Size = new System.Drawing.Size(646, 412);
            this.wizardPageUserInformation.Subtitle = "<dynamic>";
            this.wizardPageUserInformation.TabIndex = 0;
            this.wizardPageUserInformation.Title = "Informationen";
            // 
            // tabPageAddition1
            // 
            this.tabPageAddition1.BackColor = System.Drawing.Color.Black;
            this.tabPageAddition1.Controls.Add(this.wizardPageAddition1);
            this.tabPageAddition1.Location = new System.Drawing.Point(4, 40);
            this.tabPageAddition1.Name = "tabPageAddition1";
            this.tabPageAddition1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAddition1.Size = new System.Drawing.Size(652, 418);
            this.tabPageAddition1.TabIndex = 9;
            this.tabPageAddition1.Text = "Zusätze 1";
            // 
            // wizardPageAddition1
            // 
            this.wizardPageAddition1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageAddition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageAddition1.Location = new System.Drawing.Point(3, 3);
            this.wizardPageAddition1.Name = "wizardPageAddition1";
            this.wizardPageAddition1.Size = new System.Drawing.Size(646, 412);
            this.wizardPageAddition1.Subtitle = "";
            this.wizardPageAddition1.TabIndex = 0;
            this.wizardPageAddition1.Title = "Zusätze";
            // 
            // tabPageAddition2
            // 
            this.tabPageAddition2.BackColor = System.Drawing.Color.Black;
            this.tabPageAddition2.Controls.Add(this.wizardPageAddition2);
            this.tabPageAddition2.Location = new System.Drawing.Point(4, 40);
            this.tabPageAddition2.Name = "tabPageAddition2";
            this.tabPageAddition2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAddition2.Size = new System.Drawing.Size(652, 418);
            this.tabPageAddition2.TabIndex = 10;
            this.tabPageAddition2.Text = "Zusätze 2";
            // 
            // wizardPageAddition2
            // 
            this.wizardPageAddition2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageAddition2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageAddition2.Location = new System.Drawing.Point(3, 3);
            this.wizardPageAddition2.Name = "wizardPageAddition2";
            this.wizardPageAddition2.Size = new System.Drawing.Size(646, 412);
            this.wizardPageAddition2.Subtitle = "";
            this.wizardPageAddition2.TabIndex = 0;
            this.wizardPageAddition2.Title = "Weitere Zusätze";
            // 
            // tabPageFinished
            // 
            this.tabPageFinished.BackColor = System.Drawing.Color.Black;
            this.tabPageFinished.Controls.Add(this.wizardPageFinished);
            this.tabPageFinished.Location = new System.Drawing.Point(4, 40);
            this.tabPageFinished.Name = "tabPageFinished";
            this.tabPageFinished.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFinished.Size = new System.Drawing.Size(652, 418);
            this.tabPageFinished.TabIndex = 11;
            this.tabPageFinished.Text = "Fertig";
            // 
            // wizardPageFinished
            // 
            this.wizardPageFinished.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.wizardPageFinished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageFinished.Location = new System.Drawing.Point(3, 3);
            this.wizardPageFinished.Name = "wizardPageFinished";
            this.wizardPageFinished.Size = new System.Drawing.Size(646, 412);
            this.wizardPageFinished.Subtitle = "Danke dass Sie altaVio Automation Server installiert haben.";
            this.wizardPageFinished.TabIndex = 0;
            this.wizardPageFinished.Title = "Fertig...";
            // 
            // tabPageLicenseOptions
            // 
            this.tabPageLicenseOptions.BackColor = System.Drawing.Color.Black;
            this.tabPageLicenseOptions.Controls.Add(this._wizardPageLicenseOptions);
            this.tabPageLicenseOptions.Location = new System.Drawing.Point(4, 40);
            this.tabPageLicenseOptions.Name = "tabPageLicenseOptions";
            this.tabPageLicenseOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLicenseOptions.Size = new System.Drawing.Size(652, 418);
            this.tabPageLicenseOptions.TabIndex = 13;
            this.tabPageLicenseOptions.Text = "Lizenz-Einstellungen";
            // 
            // _wizardPageLicenseOptions
            // 
            this._wizardPageLicenseOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this._wizardPageLicenseOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._wizardPageLicenseOptions.Location = new System.Drawing.Point(3, 3);
            this._wizardPageLicenseOptions.Name = "_wizardPageLicenseOptions";
            this._wizardPageLicenseOptions.Size = new System.Drawing.Size(646, 412);
            this._wizardPageLicenseOptions.Subtitle = "";
            this._wizardPageLicenseOptions.TabIndex = 0;
            this._wizardPageLicenseOptions.Title = "Lizenz-Einstellungen";
            // 
            // MainForm
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(660, 476);
            this.Controls.Add(this.wizardPages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup altaVio Automation Server";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.wizardPages.ResumeLayout(false);
            this.tabPageWelcome.ResumeLayout(false);
            this.tabPageUpdate.ResumeLayout(false);
            this.tabPageLicenseAgreement.ResumeLayout(false);
            this.tabPageInstallationType.ResumeLayout(false);
            this.tabPageHouseBase.ResumeLayout(false);
            this.tabPageServerOptions.ResumeLayout(false);
            this.tabPageVersion.ResumeLayout(false);
            this.tabPageSystemRequirements.ResumeLayout(false);
            this.tabPageCheckRunningApps.ResumeLayout(false);
            this.tabPageConfirmInstallation.ResumeLayout(false);
            this.tabPageInstallation.ResumeLayout(false);
            this.tabPageUserInformation.ResumeLayout(false);
            this.tabPageAddition1.ResumeLayout(false);
            this.tabPageAddition2.ResumeLayout(false);
            this.tabPageFinished.ResumeLayout(false);
            this.tabPageLicenseOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
