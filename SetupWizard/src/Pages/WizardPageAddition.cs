/*
 * Shows up to four optional add-on rows, each a title, a description and an install button, and
 * keeps each button's state in its caption and colour. The SetApplication methods fill a row or
 * hide it, SetButtonEnabled and SetButtonDisabled switch a button between ready and waiting, and
 * IsButtonEnabled reads that state back from the caption.
 */
using System.Windows.Forms;
using InterfacesAndClasses2.Controls;
using HouseBaseData;

namespace SetupWizard.Pages
{
    public partial class WizardPageAddition : WizardPage
    {
        public WizardPageAddition()
        {
            InitializeComponent();

            // Replaces the designer's fixed green with the shared GlobalParameters green and sets
            // the ready caption, so every button starts out enabled.
            this.SetButtonEnabled(this.buttonInstallApp1);
            this.SetButtonEnabled(this.buttonInstallApp2);
            this.SetButtonEnabled(this.buttonInstallApp3);
            this.SetButtonEnabled(this.buttonInstallApp4);

        }

        public AltaVioButton ButtonInstallApp1 { get => this.buttonInstallApp1; set => this.buttonInstallApp1 = value; }
        public AltaVioButton ButtonInstallApp2 { get => this.buttonInstallApp2; set => this.buttonInstallApp2 = value; }
        public AltaVioButton ButtonInstallApp3 { get => this.buttonInstallApp3; set => this.buttonInstallApp3 = value; }
        public AltaVioButton ButtonInstallApp4 { get => this.buttonInstallApp4; set => this.buttonInstallApp4 = value; }

        public void SetApplication1(string text, string description)
        {
            // A null or empty title hides the row's title, description and button together; the
            // texts are still assigned either way.
            this.SetApplication(text, description, this.labelApp1Title, this.labelApp1Subtitle, this.buttonInstallApp1, !string.IsNullOrEmpty(text));
        }
        public void SetApplication2(string text, string description)
        {
            this.SetApplication(text, description, this.labelApp2Title, this.labelApp2Subtitle, this.buttonInstallApp2, !string.IsNullOrEmpty(text));
        }
        public void SetApplication3(string text, string description)
        {
            this.SetApplication(text, description, this.labelApp3Title, this.labelApp3Subtitle, this.buttonInstallApp3, !string.IsNullOrEmpty(text));
        }
        public void SetApplication4(string text, string description)
        {
            this.SetApplication(text, description, this.labelApp4Title, this.labelApp4Subtitle, this.buttonInstallApp4, !string.IsNullOrEmpty(text));
        }

        public void SetButtonDisabled(AltaVioButton button)
        {
            // The caption doubles as the state flag: "Bitte warten..." is not a caption
            // IsButtonEnabled accepts, so the button reads as disabled.
            button.Text = "Bitte warten...";
            button.Color = GlobalParameters.DefaultRedColor;
            button.PressColor = GlobalParameters.DefaultRedColor;
            button.Invalidate();
        }
        public void SetButtonEnabled(AltaVioButton button)
        {
            button.Text = "Installieren";
            button.Color = GlobalParameters.DefaultGreenColor;
            button.PressColor = GlobalParameters.DefaultGreenColor;
            button.Invalidate();
        }
        public bool IsButtonEnabled(AltaVioButton button)
        {
            // State is judged only by caption, so changing a caption in the setters changes this
            // result; "Starten" also counts as enabled.
            return button.Text == "Installieren" || button.Text == "Starten";
        }

        private void SetApplication(string text, string description, Label label1, Label label2, AltaVioButton button, bool show = true)
        {
            label1.Visible = show;
            label2.Visible = show;
            button.Visible = show;

            label1.Text = text;
            label2.Text = description;
        }
    }
}
