namespace InterfacesAndClasses2.Controls
{
    /// <summary>
    /// A button that keeps its pressed look while Pressed is set; the page that owns it decides
    /// when it is pressed, so a group of them acts as a radio group.
    /// </summary>
    public class AltaVioToggleButton : AltaVioButton
    {
        private bool _pressed;

        public bool Pressed
        {
            get { return _pressed; }
            set { _pressed = value; Invalidate(); }
        }

        protected override bool ShowsPressed
        {
            get { return _pressed; }
        }
    }
}
