using System.Drawing;
using System.Drawing.Imaging;

namespace FlexCel.Render
{
    /// <summary>
    /// Creates the bitmaps the renderer draws into.
    /// </summary>
    internal static class BitmapConstructor
    {
        /// <summary>
        /// Returns a new bitmap of this size and pixel format.
        /// </summary>
        internal static Bitmap CreateBitmap(int width, int height, PixelFormat format)
        {
            return new Bitmap(width, height, format);
        }
    }
}
