/*
 * Builds a fixed layout in code: title and subtitle on the right, three stacked buttons on the
 * left, on a dark background. The buttons are private and reached only through read-only
 * properties, so a step can attach handlers or change their text but not replace them.
 * ShowWizardPage works only when the page is placed on a TabPage inside a TabControl.
 */
using System.Drawing;
using System.Windows.Forms;
using InterfacesAndClasses2.Controls;

namespace SetupWizard.Pages
{
    /// <summary>
    /// Base of every wizard page: the title and subtitle at the top, and the Next, Back and Cancel
    /// buttons on the left, which the page's step wires up. Each page sits on its own tab of
    /// WizardPages.
    /// </summary>
    public class WizardPage : UserControl
    {
        /// <summary>
        /// These fields are protected, so derived pages can reach the labels directly as well as
        /// through the Title and Subtitle properties.
        /// </summary>
        protected Label labelTitle;
        protected Label labelSubtitle;
        private readonly AltaVioButton _backButton;
        private readonly AltaVioButton _cancelButton;
        private readonly AltaVioButton _nextButton;

        public WizardPage()
        {
            // x = 220 puts the text to the right of the button column, which ends at 20 + 160 =
            // 180.
            labelTitle = new Label
            {
                Font = new Font("Arial", 20F, FontStyle.Bold),
                ForeColor = Color.White,
                Location = new Point(220, 20),
                Size = new Size(412, 38),
                Name = "labelTitle"
            };
            labelSubtitle = new Label
            {
                Font = new Font("Arial", 9F),
                ForeColor = Color.FromArgb(191, 191, 191),
                Location = new Point(220, 60),
                Size = new Size(412, 80),
                Name = "labelSubtitle"
            };
            // Tops of 300, 340 and 380 with a height of 30 leave 10 pixels between the buttons.
            // Only Next uses the shared blue.
            _nextButton = CreateButton("buttonNext", "Weiter >", 300, HouseBaseData.GlobalParameters.DefaultBlueColor);
            _backButton = CreateButton("buttonBack", "< Zurück", 340, Color.FromArgb(64, 64, 64));
            _cancelButton = CreateButton("buttonCancel", "Abbrechen", 380, Color.FromArgb(64, 64, 64));
            BackColor = Color.FromArgb(21, 21, 21);
            // A derived page's constructor runs after this one, so its own controls are added
            // after these five.
            Controls.AddRange(new Control[] { labelTitle, labelSubtitle, _nextButton, _backButton, _cancelButton });
        }

        private static AltaVioButton CreateButton(string name, string text, int top, Color color)
        {
            // Every button has the same size and font and differs only in name, text, top and
            // colour.
            return new AltaVioButton
            {
                Name = name,
                Text = text,
                Location = new Point(20, top),
                Size = new Size(160, 30),
                Color = color,
                PressColor = ControlPaint.Light(color),
                TextColor = Color.White,
                Font = new Font("Arial", 9.75F, FontStyle.Bold)
            };
        }

        public string Title
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; }
        }

        public string Subtitle
        {
            get { return labelSubtitle.Text; }
            set { labelSubtitle.Text = value; }
        }

        public AltaVioButton BackButton
        {
            get { return _backButton; }
        }

        public AltaVioButton CancelButton
        {
            get { return _cancelButton; }
        }

        public AltaVioButton NextButton
        {
            get { return _nextButton; }
        }

        /// <summary>
        /// Brings this page's own tab to the front.
        /// </summary>
        public void ShowWizardPage()
        {
            // Outside a TabPage in a TabControl, for example when placed on a form directly, the
            // call does nothing.
            var tabPage = Parent as TabPage;
            var tabControl = tabPage == null ? null : tabPage.Parent as TabControl;
            if (tabControl != null)
            {
                tabControl.SelectedTab = tabPage;
            }
        }
    }
}
