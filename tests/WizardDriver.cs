/*
 * Drives the real MainForm from the test thread. It saves and overwrites the registry values the
 * wizard reads, switches to a throwaway working directory and shows the form. It then reads
 * private fields by reflection, raises clicks through Control.OnClick, and pumps the message loop
 * after each step so handlers run before assertions. Dispose undoes the setup in reverse order.
 * Parallel test runs are turned off for the whole assembly because the registry, the current
 * directory and the open forms are process-wide state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InterfacesAndClasses2;
using SetupWizard;
using SetupWizard.Pages;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the wizard as Program does, in a fresh working directory (where the install root
    /// C:\altaVio lies under Mono) and with the registry values it reads saved and put back.
    /// </summary>
    public sealed class WizardDriver : IDisposable
    {
        /// <summary>
        /// The values saved in the constructor and written back in Dispose, matched by index with
        /// _savedValues.
        /// </summary>
        private static readonly string[] RegistryValues = { "WebserverPort", "IsServerInstallation", "LicenseKey" };
        private readonly string[] _savedValues;
        private readonly string _savedDirectory = Environment.CurrentDirectory;

        public WizardDriver(bool installed = false, bool server = false)
        {
            // Reads the current values before overwriting them. The installed and server arguments
            // decide whether a port is stored and what the server flag says.
            _savedValues = RegistryValues.Select(RegistryHelper.GetApplicationKey).ToArray();
            RegistryHelper.SetApplicationKey("WebserverPort", installed ? "8080" : string.Empty);
            RegistryHelper.SetApplicationKey("IsServerInstallation", server.ToString());
            RegistryHelper.SetApplicationKey("LicenseKey", string.Empty);
            // A new GUID-named folder for each driver keeps each wizard's files apart.
            WorkingDirectory = Path.Combine(Path.GetTempPath(), "wizard-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkingDirectory);
            Environment.CurrentDirectory = WorkingDirectory;
            Form = new MainForm();
            Form.Show();
            // Lets the form handle its pending show messages before the test continues.
            Application.DoEvents();
        }

        public string WorkingDirectory { get; private set; }

        public MainForm Form { get; private set; }

        public InstallationController Controller
        {
            // Reads a private field of MainForm, so renaming that field breaks the tests at run
            // time, not at build time.
            get { return (InstallationController)Field(Form, "_installationController"); }
        }

        public WizardPage CurrentPage
        {
            // The current page is the first control on the selected tab of the form's single
            // WizardPages control. Single throws if there is none or more than one.
            get { return (WizardPage)Form.Controls.OfType<WizardPages>().Single().SelectedTab.Controls[0]; }
        }

        public static object Field(object owner, string name)
        {
            // GetField returns null for a name it does not find with these flags, so a wrong name
            // fails here with a NullReferenceException.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(Control control)
        {
            // OnClick is protected on Control, so it is called by reflection to raise the Click
            // event. The DoEvents afterwards runs any messages the handler posted.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public void Next()
        {
            Click(CurrentPage.NextButton);
        }

        public void Back()
        {
            Click(CurrentPage.BackButton);
        }

        /// <summary>
        /// Clicks the control, answers the message box that it opens with its default button and
        /// returns the box's caption (null when none opened).
        /// </summary>
        public static string ClickExpectingMessage(Control control)
        {
            string caption = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps running while Click waits
            // on a modal box and can close that box. The box is recognised by a form type name
            // containing MessageBox.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                timer.Stop();
                caption = box.Text;
                box.Close();
            };
            timer.Start();
            Click(control);
            // Stopped here as well, for the case where no box appeared.
            timer.Stop();
            timer.Dispose();
            return caption;
        }

        /// <summary>
        /// Lets the window's message loop run until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 30)
        {
            // The condition is checked once more after the loop, so a change made during the last
            // pump still counts.
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        public void Dispose()
        {
            // The check lets Dispose run even after the form has already been disposed.
            if (!Form.IsDisposed)
            {
                Form.Dispose();
            }
            Application.DoEvents();
            // Restored before the delete, since Windows will not delete the current directory. An
            // IOException from files still in use is ignored, so the registry is restored anyway.
            Environment.CurrentDirectory = _savedDirectory;
            try
            {
                Directory.Delete(WorkingDirectory, true);
            }
            catch (IOException)
            {
            }
            for (var i = 0; i < RegistryValues.Length; i++)
            {
                RegistryHelper.SetApplicationKey(RegistryValues[i], _savedValues[i]);
            }
        }
    }
}
