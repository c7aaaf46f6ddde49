using System.Drawing;
using System.Windows.Forms;

namespace SetupWizard.Pages
{
    /// <summary>
    /// The tab control that holds the wizard's pages. A wizard shows one page at a time, so the
    /// tab headers are not shown and each page fills the whole control.
    /// </summary>
    public class WizardPages : TabControl
    {
        public WizardPages()
        {
            Appearance = TabAppearance.FlatButtons;
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(0, 1);
        }

        public override Rectangle DisplayRectangle
        {
            get { return ClientRectangle; }
        }
    }
}
