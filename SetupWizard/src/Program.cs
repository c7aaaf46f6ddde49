/*
 * Entry point: enables visual styles, then runs the main form's message loop on an STA thread
 * until the form closes.
 */
using System;
using System.Windows.Forms;

namespace SetupWizard
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
