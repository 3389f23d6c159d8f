using System.Drawing;

namespace gy
{
    /// <summary>
    /// The current skin colour and skin name that the program shares.
    /// </summary>
    public static class DebugFoldClass
    {
        public static Color Colorskin;
        public static string Dqskin;
    }
}
