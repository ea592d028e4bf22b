using System.Drawing;

namespace Internal
{
    internal static class aas
    {
        /// <summary>
        /// Returns the opaque colour with these red, green and blue components (0 to 255).
        /// </summary>
        internal static Color FromArgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
    }
}
