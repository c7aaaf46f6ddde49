/*
 * Builds a page holding one black list box with a horizontal scroll bar for long lines, and
 * exposes that list box so a step can fill it.
 */
using System.Windows.Forms;

namespace SetupWizard.Pages
{
    /// <summary>
    /// Lists what the installation run reported through AddUserInformation.
    /// </summary>
    public class WizardPageUserInformation : WizardPage
    {
        private ListBox listBoxUserInformation;

        public WizardPageUserInformation()
        {
            listBoxUserInformation = new ListBox
            {
                Name = "listBoxUserInformation",
                Font = new System.Drawing.Font("Microsoft Sans Serif", 9F),
                HorizontalScrollbar = true,
                BackColor = System.Drawing.Color.Black,
                ForeColor = System.Drawing.Color.White,
                Location = new System.Drawing.Point(220, 145),
                Size = new System.Drawing.Size(412, 230)
            };
            Controls.Add(listBoxUserInformation);
            Name = "WizardPageUserInformation";
            Title = "Informationen";
        }

        /// <summary>
        /// Returns the control itself, so callers change its Items directly, and the page keeps no
        /// list of its own.
        /// </summary>
        public ListBox ListBoxUserInformation
        {
            get { return listBoxUserInformation; }
        }
    }
}
