/*
 * Tests two imaging routines: FloydSteinbergDither.ConvertToBlackAndWhite, which turns a 32bpp
 * premultiplied bitmap into a 1bpp indexed one, and OctreeQuantizer, which builds a limited
 * palette from the colours added to it and maps each colour to an entry. The helpers Filled and
 * CountWhite build solid test bitmaps and count their light pixels. This lets the dither tests
 * check results by totals rather than pixel by pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using FlexCel.Render;
using Quantization;
using Xunit;

namespace Program.Tests
{
    public class ImagingTests
    {
        /// <summary>
        /// Builds a bitmap filled with one colour. The default format is the one the dither
        /// accepts; tests pass another format to check that it is refused.
        /// </summary>
        private static Bitmap Filled(int width, int height, Color color, PixelFormat format = PixelFormat.Format32bppPArgb)
        {
            Bitmap bitmap = new Bitmap(width, height, format);
            // Without a display libgdiplus gives new bitmaps 0 dpi, which SetResolution refuses.
            bitmap.SetResolution(96, 96);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }
            return bitmap;
        }

        /// <summary>
        /// Counts pixels whose brightness is above one half. On a 1bpp result this counts the white
        /// pixels whichever palette index holds white. GetPixel is slow, but the test images are at
        /// most 40 by 40.
        /// </summary>
        private static int CountWhite(Bitmap bitmap)
        {
            int white = 0;
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (bitmap.GetPixel(x, y).GetBrightness() > 0.5f) white++;
            return white;
        }

        [Fact]
        public void WhiteAndBlackStayWhiteAndBlackAtTheSameSizeAndResolution()
        {
            using (Bitmap source = Filled(37, 5, Color.White))
            {
                // The two resolutions differ so that a swapped or dropped value in the result
                // would show up.
                source.SetResolution(150, 300);
                using (Bitmap result = FloydSteinbergDither.ConvertToBlackAndWhite(source))
                {
                    Assert.Equal(PixelFormat.Format1bppIndexed, result.PixelFormat);
                    Assert.Equal(new Size(37, 5), result.Size);
                    Assert.Equal(150, result.HorizontalResolution);
                    Assert.Equal(300, result.VerticalResolution);
                    // 37 * 5 = 185: every pixel of a white source must come out white.
                    Assert.Equal(37 * 5, CountWhite(result));
                }
            }

            using (Bitmap source = Filled(37, 5, Color.Black))
            using (Bitmap result = FloydSteinbergDither.ConvertToBlackAndWhite(source))
            {
                Assert.Equal(0, CountWhite(result));
            }
        }

        [Fact]
        public void MidGreyBecomesAboutHalfWhite()
        {
            using (Bitmap source = Filled(40, 40, Color.FromArgb(128, 128, 128)))
            using (Bitmap result = FloydSteinbergDither.ConvertToBlackAndWhite(source))
            {
                // Error diffusion should spread grey 128, about half brightness, into roughly half
                // white pixels. The window of 45% to 55% of 1600 is 720 to 880 in integer
                // arithmetic.
                Assert.InRange(CountWhite(result), 40 * 40 * 45 / 100, 40 * 40 * 55 / 100);
            }
        }

        [Fact]
        public void TheTwoArgumentFormWritesIntoTheGivenResult()
        {
            using (Bitmap source = Filled(9, 3, Color.White))
            using (Bitmap result = new Bitmap(9, 3, PixelFormat.Format1bppIndexed))
            {
                // The fresh 1bpp bitmap starts with no white pixels, so the later count of 27 (9 *
                // 3) proves the call wrote into this bitmap.
                Assert.Equal(0, CountWhite(result));
                FloydSteinbergDither.ConvertToBlackAndWhite(source, result);
                Assert.Equal(27, CountWhite(result));
            }
        }

        [Fact]
        public void OtherPixelFormatsAreRefused()
        {
            using (Bitmap rgb = Filled(4, 4, Color.White, PixelFormat.Format24bppRgb))
            using (Bitmap source = Filled(4, 4, Color.White))
            using (Bitmap wrongResult = new Bitmap(4, 4, PixelFormat.Format32bppArgb))
            {
                // The first call passes a 24bpp source. The second passes a valid source with a
                // 32bpp non-indexed result, so the source format and the result format are each
                // checked.
                Assert.Throws<ArgumentException>(() => FloydSteinbergDither.ConvertToBlackAndWhite(rgb));
                Assert.Throws<ArgumentException>(() => FloydSteinbergDither.ConvertToBlackAndWhite(source, wrongResult));
            }
        }

        [Fact]
        public void OctreePaletteFitsTheCountAndMapsEachColourNearIt()
        {
            // Nine samples in four clusters: four near-reds, two near-greens, one blue and two
            // whites. With four palette slots, each cluster should get an entry of its own.
            int[] colours = { 0xFF0000, 0xFF0000, 0xFF0000, 0xFE0101, 0x00FF00, 0x00FE00, 0x0000FF, 0xFFFFFF, 0xFFFFFF };
            OctreeQuantizer quantizer = new OctreeQuantizer(8);
            foreach (int colour in colours) quantizer.AddColor(colour);

            List<Color> palette = quantizer.GetPalette(4);
            Assert.Equal(4, palette.Count);
            foreach (int colour in colours)
            {
                Color entry = palette[quantizer.GetPaletteIndex(colour)];
                Color added = Color.FromArgb(colour);
                // A summed channel distance of at most 3 forces each colour onto its own cluster's
                // entry. For example, 0xFE0101 against the averaged red 254,0,0 gives 0 + 1 + 1 =
                // 2.
                Assert.InRange(Math.Abs(entry.R - added.R) + Math.Abs(entry.G - added.G) + Math.Abs(entry.B - added.B), 0, 3);
                // The colours are added without an alpha byte, yet every palette entry must be
                // opaque.
                Assert.Equal(255, entry.A);
            }
            // The red entry averages its four pixels: (3 * 255 + 254) / 4.
            Assert.Equal(Color.FromArgb(254, 0, 0), palette[quantizer.GetPaletteIndex(0xFF0000)]);

            // 0x808080 leaves the branch of white at the second level, where the tree never grew.
            Assert.Throws<ArgumentException>(() => quantizer.GetPaletteIndex(0x808080));
        }
    }
}
