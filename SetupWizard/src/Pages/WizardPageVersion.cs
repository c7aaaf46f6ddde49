/*
 * Lets the user choose between a local installer version and a downloadable one, then reports the
 * choice and which download link to use. SetVersions lays out both panels from the local version
 * and the loaded list, hiding empty panels and pre-pressing a toggle when only one version exists.
 * UpdateInternetVersion refills the drop-down in the stored list's order. The two toggles act as a
 * radio pair through UpdateToggleButtons, and clicks on a panel, its labels or the drop-down all
 * go there. GetSelectedInternetVersion maps the drop-down position back into the stored list.
 */
using SetupWizard.Steps;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WizardControls;

namespace SetupWizard.Pages
{
    public class WizardPageVersion : WizardPage
    {
        /// <summary>
        /// Kept in the same order as the comboBoxVersions items, so a combo index is used directly
        /// as a list index.
        /// </summary>
        private List<BuildVersion> _listVersionInternet;

        private IContainer components;
        private Panel panelVersionInternet;
        private Label labelVersion2Title2;
        private Label labelVersion2Subtitle;
        private Label labelVersion2Title;
        private InterfacesAndClasses2.Controls.AltaVioToggleButton buttonVersionInternet;
        private Panel panelVersionIntegrated;
        private Label labelVersion1Title;
        private Label labelVersion1Subtitle;
        private InterfacesAndClasses2.Controls.AltaVioToggleButton buttonVersionIntegrated;
        private InterfacesAndClasses2.Controls.AltaVioButton buttonOtherVersion;
        private ComboBox comboBoxVersions;
        private Label labelVersion1Title2;

        public WizardPageVersion()
        {
            InitializeComponent();
        }

        public InterfacesAndClasses2.Controls.AltaVioButton ButtonOtherVersion { get => buttonOtherVersion; set => buttonOtherVersion = value; }

        private void buttonVersionIntegrated_Click(object sender, EventArgs e)
        {
            UpdateToggleButtons(buttonVersionIntegrated);
        }

        private void buttonVersionInternet_Click(object sender, EventArgs e)
        {
            UpdateToggleButtons(buttonVersionInternet);
        }
        /// <summary>
        /// Keeps at most one toggle pressed: the passed control is pressed and the other is
        /// released, and passing any other object releases both.
        /// </summary>
        private void UpdateToggleButtons(object button)
        {
            buttonVersionIntegrated.Pressed = button == buttonVersionIntegrated;
            buttonVersionInternet.Pressed = button == buttonVersionInternet;
        }

        public bool IsVersionIntegrated
        {
            get { return buttonVersionIntegrated.Pressed; }
        }

        public bool IsVersionInternet
        {
            get { return buttonVersionInternet.Pressed; }
        }

        /// <summary>
        /// A choice in the visible drop-down wins; otherwise the first list entry is used, which is
        /// the one SetVersions shows as newest. Example: with list [A, B] and the combo hidden it
        /// returns A's Link, with the combo visible at index 1 it returns B's Link, and with a null
        /// or empty list and no selection it returns null.
        /// </summary>
        public string GetSelectedInternetVersion()
        {
            if (comboBoxVersions.Visible && comboBoxVersions.SelectedIndex != -1)
            {
                return _listVersionInternet[comboBoxVersions.SelectedIndex].Link;
            }
            else if (_listVersionInternet != null && _listVersionInternet.Count > 0)
            {
                return _listVersionInternet[0].Link;
            }
            return null;
        }

        public void SetVersions(BuildVersion versionIntegrated, List<BuildVersion> versions, bool isInitFinished)
        {
            _listVersionInternet = versions;

            // Empty means there is no downloadable version to offer. Before loading finishes, a
            // waiting message is put here so the internet panel stays visible.
            var listVersionsString = string.Empty;
            NextButton.Text = "Weiter >";

            if (!isInitFinished)
            {
                // Wenn noch nicht alle Versionen geladen sind, wird angezeigt, dass noch nach der neuesten Version gesucht wird
                listVersionsString = "Version wird gerade ermittelt...";
            }
            else if (versions != null && versions.Count > 0)
            {
                // Wenn alle Versionen geladen sind und Versionen gefunden wurden, dann die neuste Version anzeigen
                listVersionsString = versions[0].DisplayText;
            }

            // Both panels go back to their designer positions on every call, so moving the local
            // panel up further down does not build on an earlier call.
            panelVersionInternet.Location = new Point(panelVersionInternet.Location.X, 176);
            panelVersionIntegrated.Location = new Point(panelVersionIntegrated.Location.X, 258);

            // An empty DisplayText, not null, marks a missing local version here, because
            // versionIntegrated is read without a null check.
            if (string.IsNullOrEmpty(listVersionsString) && string.IsNullOrEmpty(versionIntegrated.DisplayText))
            {
                // Keine Versionen vorhanden
                Title = "Software nicht verfügbar";
                Subtitle = "Keine Version gefunden! Die Software kann leider nicht installiert werden, da weder lokal noch auf dem Internet eine aktuelle Version gefunden wurde.";
                NextButton.Text = "Beenden";
            }

            if (!string.IsNullOrEmpty(listVersionsString) && !string.IsNullOrEmpty(versionIntegrated.DisplayText))
            {
                // Integrierte wie auch herunterladbare Version vorhanden
                // => Auswahl ermöglichen
                Subtitle = "Welche Version möchten Sie installieren?";
            }

            if (string.IsNullOrEmpty(versionIntegrated.DisplayText))
            {
                // Installer-Version nicht verfügbar
                panelVersionIntegrated.Visible = false;
            }
            else
            {
                labelVersion1Subtitle.Text = versionIntegrated.DisplayText;
                labelVersion1Title2.Text = versionIntegrated.Link;
            }

            if (string.IsNullOrEmpty(listVersionsString))
            {
                // Internet-Version nicht verfügbar
                panelVersionInternet.Visible = false;
            }
            else
            {
                labelVersion2Subtitle.Text = listVersionsString;
            }

            // With only the local version present, its panel takes the top slot at y=176 that the
            // hidden internet panel left free.
            if (string.IsNullOrEmpty(listVersionsString) && !string.IsNullOrEmpty(versionIntegrated.DisplayText))
            {
                // Internet-Version nicht verfügbar, dann muss der Eintrag für Installer-Version nach oben verschoben werden
                panelVersionIntegrated.Location = new Point(panelVersionIntegrated.Location.X, 176);
            }

            // A toggle is pressed only when exactly one version exists; when both exist, neither
            // is pressed and the user must pick one. Before loading finishes, the pressed state is
            // left as it was.
            if (isInitFinished)
            {
                buttonVersionIntegrated.Pressed = !string.IsNullOrEmpty(versionIntegrated.DisplayText) && string.IsNullOrEmpty(listVersionsString);
                buttonVersionInternet.Pressed = string.IsNullOrEmpty(versionIntegrated.DisplayText) && !string.IsNullOrEmpty(listVersionsString);
            }

            // Passing false fills the drop-down but keeps it hidden, so labelVersion2Subtitle
            // still shows the newest version.
            UpdateInternetVersion(versions, false);

            buttonOtherVersion.Visible = isInitFinished; // Undefiniert solange noch nicht alle Versionen geladen sind => Anzeige nur wenn fertig
        }

        /// <summary>
        /// The previous selection is restored by matching its display text after the refill.
        /// Changing the selection can raise SelectedIndexChanged, which presses the internet
        /// toggle.
        /// </summary>
        public void UpdateInternetVersion(List<BuildVersion> versions, bool showOtherVersionsButton = true)
        {
            _listVersionInternet = versions;

            // Combobox mit Software-Versionen füllen
            var itemSelected = comboBoxVersions.SelectedItem;

            comboBoxVersions.Items.Clear();
            if (versions != null)
            {
                foreach (var version in versions)
                    comboBoxVersions.Items.Add(version.DisplayText);
            }

            if (itemSelected != null)
                comboBoxVersions.SelectedItem = itemSelected;

            // Bevor nicht alle geladen sind, soll die Combobox nicht angezeigt werden
            if (showOtherVersionsButton)
            {
                comboBoxVersions.Visible = true;
                labelVersion2Subtitle.Visible = false;
            }
        }

        /// <summary>
        /// Owner-drawn so the text is white on the black box. e.Index is -1 when the closed box has
        /// nothing selected, and item 0 is drawn in that case; an empty list draws nothing.
        /// </summary>
        private void comboBoxVersions_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (comboBoxVersions.Items.Count == 0)
                return;

            var index = e.Index >= 0 ? e.Index : 0;
            var textBrush = Brushes.White;

            e.DrawBackground();
            e.Graphics.DrawString(comboBoxVersions.Items[index].ToString(), e.Font, textBrush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Picking any entry in the drop-down implies the internet version.
        /// </summary>
        private void comboBoxVersions_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateToggleButtons(buttonVersionInternet);
        }

        private void buttonOtherVersion_Click(object sender, EventArgs e)
        {
            UpdateToggleButtons(buttonVersionInternet);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clicks on each panel and on every one of its labels go to the same handler as that
        /// panel's toggle, so the whole panel acts as one selectable area.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(WizardPageVersion));
            this.panelVersionInternet = new Panel();
            this.comboBoxVersions = new ComboBox();
            this.buttonOtherVersion = new InterfacesAndClasses2.Controls.AltaVioButton();
            this.labelVersion2Title2 = new Label();
            this.labelVersion2Subtitle = new Label();
            this.labelVersion2Title = new Label();
            this.buttonVersionInternet = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
            this.panelVersionIntegrated = new Panel();
            this.labelVersion1Title2 = new Label();
            this.labelVersion1Title = new Label();
            this.labelVersion1Subtitle = new Label();
            this.buttonVersionIntegrated = new InterfacesAndClasses2.Controls.AltaVioToggleButton();
            this.panelVersionInternet.SuspendLayout();
            this.panelVersionIntegrated.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Text = "Softwareversion";
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.Text = "Folgende Version wird installiert";
            // 
            // panelVersionInternet
            // 
            this.panelVersionInternet.Controls.Add(this.comboBoxVersions);
            this.panelVersionInternet.Controls.Add(this.buttonOtherVersion);
            this.panelVersionInternet.Controls.Add(this.labelVersion2Title2);
            this.panelVersionInternet.Controls.Add(this.labelVersion2Subtitle);
            this.panelVersionInternet.Controls.Add(this.labelVersion2Title);
            this.panelVersionInternet.Controls.Add(this.buttonVersionInternet);
            this.panelVersionInternet.Location = new Point(244, 176);
            this.panelVersionInternet.Name = "panelVersionInternet";
            this.panelVersionInternet.Size = new Size(388, 70);
            this.panelVersionInternet.TabIndex = 19;
            this.panelVersionInternet.Click += new EventHandler(this.buttonVersionInternet_Click);
            // 
            // comboBoxVersions
            // 
            this.comboBoxVersions.BackColor = Color.Black;
            this.comboBoxVersions.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxVersions.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxVersions.Font = new Font("Microsoft Sans Serif", 10F);
            this.comboBoxVersions.ForeColor = Color.White;
            this.comboBoxVersions.FormattingEnabled = true;
            this.comboBoxVersions.Location = new Point(68, 39);
            this.comboBoxVersions.Name = "comboBoxVersions";
            this.comboBoxVersions.Size = new Size(214, 24);
            this.comboBoxVersions.TabIndex = 22;
            this.comboBoxVersions.Visible = false;
            this.comboBoxVersions.DrawItem += new DrawItemEventHandler(this.comboBoxVersions_DrawItem);
            this.comboBoxVersions.SelectedIndexChanged += new EventHandler(this.comboBoxVersions_SelectedIndexChanged);
            // 
            // buttonOtherVersion
            // 
            this.buttonOtherVersion.Color = Color.Black;
            this.buttonOtherVersion.Font = new Font("Microsoft Sans Serif", 7F);
            this.buttonOtherVersion.Image = null;
            this.buttonOtherVersion.Location = new Point(288, 38);
            this.buttonOtherVersion.Name = "buttonOtherVersion";
            this.buttonOtherVersion.PressColor = Color.Empty;
            this.buttonOtherVersion.PressTextColor = Color.Empty;
            this.buttonOtherVersion.Size = new Size(100, 25);
            this.buttonOtherVersion.Symbol = null;
            this.buttonOtherVersion.TabIndex = 23;
            this.buttonOtherVersion.Text = "Andere Version...";
            this.buttonOtherVersion.TextColor = Color.White;
            this.buttonOtherVersion.Click += new EventHandler(this.buttonOtherVersion_Click);
            // 
            // labelVersion2Title2
            // 
            this.labelVersion2Title2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelVersion2Title2.ForeColor = Color.White;
            this.labelVersion2Title2.Location = new Point(65, 22);
            this.labelVersion2Title2.Name = "labelVersion2Title2";
            this.labelVersion2Title2.Size = new Size(328, 15);
            this.labelVersion2Title2.TabIndex = 22;
            this.labelVersion2Title2.Text = "Diese Version wird vom Internet heruntergeladen";
            this.labelVersion2Title2.Click += new EventHandler(this.buttonVersionInternet_Click);
            // 
            // labelVersion2Subtitle
            // 
            this.labelVersion2Subtitle.Font = new Font("Arial", 11.25F);
            this.labelVersion2Subtitle.ForeColor = Color.White;
            this.labelVersion2Subtitle.Location = new Point(65, 40);
            this.labelVersion2Subtitle.Name = "labelVersion2Subtitle";
            this.labelVersion2Subtitle.Size = new Size(229, 23);
            this.labelVersion2Subtitle.TabIndex = 21;
            this.labelVersion2Subtitle.Text = "<dynamic>";
            this.labelVersion2Subtitle.Click += new EventHandler(this.buttonVersionInternet_Click);
            // 
            // labelVersion2Title
            // 
            this.labelVersion2Title.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelVersion2Title.ForeColor = Color.White;
            this.labelVersion2Title.Location = new Point(65, 0);
            this.labelVersion2Title.Name = "labelVersion2Title";
            this.labelVersion2Title.Size = new Size(328, 18);
            this.labelVersion2Title.TabIndex = 20;
            this.labelVersion2Title.Text = "Neuste verfügbare Version";
            this.labelVersion2Title.Click += new EventHandler(this.buttonVersionInternet_Click);
            // 
            // buttonVersionInternet
            // 
            this.buttonVersionInternet.Color = Color.Black;
            this.buttonVersionInternet.Image = (Image)resources.GetObject("buttonVersionInternet.Image");
            this.buttonVersionInternet.Location = new Point(0, 0);
            this.buttonVersionInternet.Name = "buttonVersionInternet";
            this.buttonVersionInternet.PressColor = HouseBaseData.GlobalParameters.DefaultBlueColor;
            this.buttonVersionInternet.Pressed = false;
            this.buttonVersionInternet.PressTextColor = Color.Empty;
            this.buttonVersionInternet.Size = new Size(50, 50);
            this.buttonVersionInternet.Symbol = "";
            this.buttonVersionInternet.TabIndex = 19;
            this.buttonVersionInternet.TextColor = Color.White;
            this.buttonVersionInternet.Click += new EventHandler(this.buttonVersionInternet_Click);
            // 
            // panelVersionIntegrated
            // 
            this.panelVersionIntegrated.Controls.Add(this.labelVersion1Title2);
            this.panelVersionIntegrated.Controls.Add(this.labelVersion1Title);
            this.panelVersionIntegrated.Controls.Add(this.labelVersion1Subtitle);
            this.panelVersionIntegrated.Controls.Add(this.buttonVersionIntegrated);
            this.panelVersionIntegrated.Location = new Point(244, 258);
            this.panelVersionIntegrated.Name = "panelVersionIntegrated";
            this.panelVersionIntegrated.Size = new Size(388, 70);
            this.panelVersionIntegrated.TabIndex = 20;
            this.panelVersionIntegrated.Click += new EventHandler(this.buttonVersionIntegrated_Click);
            // 
            // labelVersion1Title2
            // 
            this.labelVersion1Title2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelVersion1Title2.ForeColor = Color.White;
            this.labelVersion1Title2.Location = new Point(62, 22);
            this.labelVersion1Title2.Name = "labelVersion1Title2";
            this.labelVersion1Title2.Size = new Size(328, 15);
            this.labelVersion1Title2.TabIndex = 25;
            this.labelVersion1Title2.Text = "<dynamic, local version filename>";
            this.labelVersion1Title2.Click += new EventHandler(this.buttonVersionIntegrated_Click);
            // 
            // labelVersion1Title
            // 
            this.labelVersion1Title.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelVersion1Title.ForeColor = Color.White;
            this.labelVersion1Title.Location = new Point(62, 0);
            this.labelVersion1Title.Name = "labelVersion1Title";
            this.labelVersion1Title.Size = new Size(328, 18);
            this.labelVersion1Title.TabIndex = 20;
            this.labelVersion1Title.Text = "Lokale Version";
            this.labelVersion1Title.Click += new EventHandler(this.buttonVersionIntegrated_Click);
            // 
            // labelVersion1Subtitle
            // 
            this.labelVersion1Subtitle.Font = new Font("Arial", 11.25F);
            this.labelVersion1Subtitle.ForeColor = Color.White;
            this.labelVersion1Subtitle.Location = new Point(62, 40);
            this.labelVersion1Subtitle.Name = "labelVersion1Subtitle";
            this.labelVersion1Subtitle.Size = new Size(328, 23);
            this.labelVersion1Subtitle.TabIndex = 19;
            this.labelVersion1Subtitle.Text = "<dynamic>";
            this.labelVersion1Subtitle.Click += new EventHandler(this.buttonVersionIntegrated_Click);
            // 
            // buttonVersionIntegrated
            // 
            this.buttonVersionIntegrated.Color = Color.Black;
            this.buttonVersionIntegrated.Image = (Image)resources.GetObject("buttonVersionIntegrated.Image");
            this.buttonVersionIntegrated.Location = new Point(0, 0);
            this.buttonVersionIntegrated.Name = "buttonVersionIntegrated";
            this.buttonVersionIntegrated.PressColor = HouseBaseData.GlobalParameters.DefaultBlueColor;
            this.buttonVersionIntegrated.Pressed = false;
            this.buttonVersionIntegrated.PressTextColor = Color.Empty;
            this.buttonVersionIntegrated.Size = new Size(50, 50);
            this.buttonVersionIntegrated.Symbol = "";
            this.buttonVersionIntegrated.TabIndex = 18;
            this.buttonVersionIntegrated.TextColor = Color.White;
            this.buttonVersionIntegrated.Click += new EventHandler(this.buttonVersionIntegrated_Click);
            // 
            // WizardPageVersion
            // 
            this.Controls.Add(this.panelVersionIntegrated);
            this.Controls.Add(this.panelVersionInternet);
            this.Name = "WizardPageVersion";
            this.Subtitle = "Folgende Version wird installiert";
            this.Title = "Softwareversion";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.labelSubtitle, 0);
            this.Controls.SetChildIndex(this.panelVersionInternet, 0);
            this.Controls.SetChildIndex(this.panelVersionIntegrated, 0);
            this.panelVersionInternet.ResumeLayout(false);
            this.panelVersionIntegrated.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
