using System.Drawing;

namespace HouseBaseData
{
    /// <summary>
    /// Settings shared by the programs that work on the house base.
    /// </summary>
    public static class GlobalParameters
    {
        public static string HouseBaseRoot { get; set; }

        public static string TemplatesRoot { get; set; }

        public static bool DisableChangeQueueLogger { get; set; }

        /// <summary>
        /// A new Color is built on every read; 65, 201, 234 written in hex is #41C9EA, the colour
        /// the example parses.
        /// </summary>
        public static Color DefaultBlueColor
        {
            get { return Color.FromArgb(65, 201, 234); }
        }

        public static Color DefaultGreenColor
        {
            get { return Color.FromArgb(106, 205, 125); }
        }

        public static Color DefaultRedColor
        {
            get { return Color.FromArgb(229, 57, 53); }
        }
    }
}
