using System;

namespace SetupWizard
{
    /// <summary>
    /// The step the installation run is in, how far it is (0 to 1) and the text shown for it.
    /// </summary>
    public class InstallationProgressChangedEventArgs : EventArgs
    {
        public InstallationProgressChangedEventArgs(InstallationStep step, double progress, string text)
        {
            Step = step;
            Progress = progress;
            Text = text;
        }

        public InstallationStep Step { get; private set; }

        public double Progress { get; private set; }

        public string Text { get; private set; }
    }
}
