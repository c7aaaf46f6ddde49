using System.Drawing;

namespace InterfacesAndClasses2.Controls
{
    /// <summary>
    /// Shows the outcome of a check: green with a tick when IsOk, orange with an exclamation mark
    /// when IsWarning, otherwise Color with a cross.
    /// </summary>
    public class AltaVioOkNokButton : AltaVioButton
    {
        private bool _isOk;
        private bool _isWarning;

        public bool IsOk
        {
            get { return _isOk; }
            set { _isOk = value; Text = Mark; Invalidate(); }
        }

        public bool IsWarning
        {
            get { return _isWarning; }
            set { _isWarning = value; Text = Mark; Invalidate(); }
        }

        private string Mark
        {
            get { return _isOk ? "\u2714" : (_isWarning ? "!" : "\u2716"); }
        }

        protected override Color CurrentColor
        {
            get { return _isOk ? HouseBaseData.GlobalParameters.DefaultGreenColor : (_isWarning ? Color.Orange : Color); }
        }
    }
}
