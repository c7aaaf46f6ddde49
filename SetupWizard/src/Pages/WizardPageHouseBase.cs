/*
 * Builds a page with two toggle buttons, each with a title label and a description label, and
 * reports which of the two house base choices is pressed. Every label's Click runs the same
 * handler as its button, so clicking the text selects that option too. UpdateToggleButtons leaves
 * one button pressed and the other released. HouseBaseType reads only the demo button, which
 * starts pressed.
 */
using InterfacesAndClasses2.Controls;

namespace SetupWizard.Pages
{
    /// <summary>
    /// Page where the user picks the house base the installation starts with: an empty one or the
    /// demo. The two toggle buttons act as a radio pair, and the demo starts pressed.
    /// </summary>
    public class WizardPageHouseBase : WizardPage
    {
        #region Private members
        private AltaVioToggleButton buttonEmpty;
        private AltaVioToggleButton buttonDemo;
        private System.Windows.Forms.Label labelEmptyTitle;
        private System.Windows.Forms.Label labelEmptyDesc;
        private System.Windows.Forms.Label labelDemoTitle;
        private System.Windows.Forms.Label labelDemoDesc;
        #endregion

        public WizardPageHouseBase()
        {
            InitializeComponent();
        }

        private void buttonEmpty_Click(object sender, System.EventArgs e)
        {
            UpdateToggleButtons(buttonEmpty);
        }

        private void buttonDemo_Click(object sender, System.EventArgs e)
        {
            UpdateToggleButtons(buttonDemo);
        }

        /// <summary>
        /// Takes the button that the handler names, not the sender, so a label click still presses
        /// its own button. It compares by reference, so exactly one of the two matches.
        /// </summary>
        private void UpdateToggleButtons(object button)
        {
            buttonEmpty.Pressed = button == buttonEmpty;
            buttonDemo.Pressed = button == buttonDemo;
        }

        public HouseBaseType HouseBaseType
        {
            // Only the demo button is read, so any state in which it is not pressed counts as
            // Empty.
            get { return buttonDemo.Pressed ? HouseBaseType.Demo : HouseBaseType.Empty; }
        }

        private void InitializeComponent()
        {
            buttonDemo = CreateToggleButton("buttonDemo", 145, true, buttonDemo_Click);
            buttonEmpty = CreateToggleButton("buttonEmpty", 259, false, buttonEmpty_Click);
            labelDemoTitle = CreateLabel("labelDemoTitle", 145, 11.25F, "Demo-HouseBase", buttonDemo_Click);
            labelDemoDesc = CreateLabel("labelDemoDesc", 164, 8.25F, "Der Automation Server startet mit einer Beispielanlage, mit der Sie die Software kennenlernen und ausprobieren können.", buttonDemo_Click);
            labelEmptyTitle = CreateLabel("labelEmptyTitle", 259, 11.25F, "Leere HouseBase", buttonEmpty_Click);
            labelEmptyDesc = CreateLabel("labelEmptyDesc", 278, 8.25F, "Der Automation Server startet ohne Räume und Geräte. Benutzen Sie diese Option, wenn Sie Ihre eigene Anlage aufbauen möchten.", buttonEmpty_Click);
            Controls.AddRange(new System.Windows.Forms.Control[] { buttonDemo, buttonEmpty, labelDemoTitle, labelDemoDesc, labelEmptyTitle, labelEmptyDesc });
            Name = "WizardPageHouseBase";
            Title = "HouseBase";
        }

        /// <summary>
        /// Both buttons sit at x 239 with a 50 by 50 size, and only their tops differ: 145 for demo
        /// and 259 for empty.
        /// </summary>
        private static AltaVioToggleButton CreateToggleButton(string name, int top, bool pressed, System.EventHandler click)
        {
            var button = new AltaVioToggleButton
            {
                Name = name,
                Color = System.Drawing.Color.Black,
                PressColor = HouseBaseData.GlobalParameters.DefaultBlueColor,
                TextColor = System.Drawing.Color.White,
                Location = new System.Drawing.Point(239, top),
                Size = new System.Drawing.Size(50, 50),
                Pressed = pressed
            };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Each title label shares its button's top, and its description sits 19 pixels lower (145
        /// to 164, 259 to 278). That gap matches the title label's height.
        /// </summary>
        private static System.Windows.Forms.Label CreateLabel(string name, int top, float size, string text, System.EventHandler click)
        {
            var label = new System.Windows.Forms.Label
            {
                Name = name,
                Font = new System.Drawing.Font("Arial", size, size > 10 ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular),
                ForeColor = System.Drawing.Color.White,
                Location = new System.Drawing.Point(304, top),
                Size = new System.Drawing.Size(328, size > 10 ? 19 : 45),
                Text = text
            };
            label.Click += click;
            return label;
        }
    }
}
