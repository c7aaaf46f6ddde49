namespace WizardControls
{
    /// <summary>
    /// A version of the software that can be installed: the text shown for it and where its
    /// package is (a file name, or a link on the download server).
    /// </summary>
    public class BuildVersion
    {
        public BuildVersion(string displayText, string link)
        {
            DisplayText = displayText;
            Link = link;
        }

        public string DisplayText { get; private set; }

        public string Link { get; private set; }
    }
}
