/*
 * Turns a 32-bit premultiplied ARGB bitmap into a 1-bit indexed one by Floyd–Steinberg error
 * diffusion. It reads one source row at a time into a managed buffer and writes one packed result
 * row back. Each pixel's gray level, plus the error carried from its left neighbour and from the
 * row above, is thresholded at 127. The rounding error is then spread to the right and to three
 * pixels on the next row. Two integer arrays hold the pending errors for the current row and the
 * next one, and are swapped after each row. The one-argument overload creates a result bitmap of
 * matching size and resolution and hands it to the two-argument one.
 */
using FlexCel.Core;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace FlexCel.Render
{
    [ComVisible(false)]
    public static class FloydSteinbergDither
    {
        /// <summary>
        /// Callers must hold unmanaged code permission, since pixel rows are copied to and from raw
        /// bitmap memory through Marshal.Copy.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        /// <summary>
        /// Converts a bitmap to black and white. Note that input bitmap goes in, results don't appear on the bitmap
        ///  passed as parameter.
        /// </summary>
        /// <param name="Source">Bitmap to convert. Must be in Format32bppPArgb.</param>
        /// <param name="Result">Bitmap to store results (which will be Format1bppIndexed)</param>
        public static void ConvertToBlackAndWhite(Bitmap Source, Bitmap Result)
        {
            // Only this layout is handled: each source pixel is read as four bytes in blue, green,
            // red, alpha order.
            if (Source.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppPArgb)
                throw new ArgumentException("Please convert the image to Format32bppPArgb before calling this method");

            if (Result.PixelFormat != System.Drawing.Imaging.PixelFormat.Format1bppIndexed)
                throw new ArgumentException("Result image should be Format1bppIndexed");

            // dither[1] holds errors already pushed into the row being processed and dither[0]
            // collects errors for the next row; the extra slot keeps the write at x + 1 on the
            // last column inside the array.
            int[][] dither = new int[2][];
            dither[0] = new int[Result.Width + 1];
            dither[1] = new int[Result.Width + 1];

            System.Drawing.Imaging.BitmapData resultData = Result.LockBits(new Rectangle(0, 0, Result.Width, Result.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            try
            {
                int w = Source.Width;
                int h = Source.Height;
                System.Drawing.Imaging.BitmapData sourceData = Source.LockBits(new Rectangle(0, 0, w, h), System.Drawing.Imaging.ImageLockMode.ReadOnly, Source.PixelFormat);
                try
                {
                    int sourceStride = sourceData.Stride; int resultStride = resultData.Stride;
                    long sourcePos = (long)sourceData.Scan0;
                    long resultPos = (long)resultData.Scan0;

                    // bsource holds one source row at 4 bytes per pixel; bresult holds one packed
                    // result row at 1 bit per pixel.
                    byte[] bsource = new byte[w * 4];
                    byte[] bresult = new byte[resultStride];

                    for (int y = 0; y < h; y++)
                    {
                        int error = 0;
                        uint bwpix = 0;
                        int result1Pos = 0;
                        byte result1PosPix = 0;  //One bit position in the result
                        // result1Byte walks the bit from 128 down to 1 inside the current byte,
                        // and result1PosPix (0, 8, 16 or 24) picks which byte of bwpix it lands
                        // in, so the first pixel of each group takes the top bit of the lowest
                        // byte.
                        uint result1Byte = 128;

                        System.Runtime.InteropServices.Marshal.Copy(new IntPtr(sourcePos), bsource, 0, bsource.Length);
                        sourcePos += sourceStride;

                        for (int x = 0; x < w; x++)
                        {
                            // The weights 76 + 150 + 29 add up to 255, so dividing by 255 gives a
                            // gray level from 0 to 255; pure white gives 255*255/255 = 255 before
                            // the carried errors are added.
                            int g = ((bsource[x * 4 + 2] * 76 /*r*/+ bsource[x * 4 + 1] * 150 /*g*/+ bsource[x * 4 + 0] * 29 /*b*/)
                                            / 255) + error + dither[1][x];

                            // Carried errors can push the sum outside 0..255, so it is clamped
                            // before thresholding.
                            g = (g < 0 ? 0 : (g > 255 ? 255 : g));

                            int guess;

                            // Above 127 the pixel becomes a set bit (palette index 1) and the
                            // error is negative, e.g. g = 200 leaves guess = -55; otherwise the
                            // bit stays clear and the whole gray level is carried as error.
                            if (g > 127)
                            {
                                guess = g - 255;
                                bwpix |= (result1Byte << result1PosPix);
                            }
                            else
                            {
                                guess = g;
                            }

                            // bwpix is flushed after 32 pixels (last byte, last bit) or at the
                            // row's end, written lowest byte first so memory order matches pixel
                            // order; a partial group at the row end still writes all four bytes.
                            if ((result1PosPix == 24 && result1Byte == 1) || x == w - 1)
                            {
                                bresult[result1Pos] = (byte)(bwpix & 0xFF);
                                bresult[result1Pos + 1] = (byte)((bwpix >> 8) & 0xFF);
                                bresult[result1Pos + 2] = (byte)((bwpix >> 16) & 0xFF);
                                bresult[result1Pos + 3] = (byte)((bwpix >> 24) & 0xFF);

                                result1Pos += 4;
                                result1PosPix = 0;
                                result1Byte = 128;
                                bwpix = 0;
                            }
                            else
                            {
                                result1Byte >>= 1;
                                if (result1Byte == 0)
                                {
                                    result1PosPix += 8;
                                    result1Byte = 128;
                                }
                            }
                            // The error is split 7/16 to the right, 3/16 below-left, 5/16 below
                            // and 1/16 below-right; integer division truncates, so guess = 10
                            // gives 4, 1, 3 and 0.
                            error = guess * 7 / 16;
                            if (x > 0)
                            {
                                dither[0][x - 1] += guess * 3 / 16;
                            }

                            dither[0][x] += guess * 5 / 16;
                            dither[0][x + 1] += guess / 16;
                        }

                        System.Runtime.InteropServices.Marshal.Copy(bresult, 0, new IntPtr(resultPos), bresult.Length);
                        resultPos += resultStride;

                        //Change buffers
                        int[] error2 = dither[1];
                        // The next row's errors become the current ones, and the old current array
                        // is cleared so it can gather the row after that.
                        dither[1] = dither[0];
                        dither[0] = error2;

                        Array.Clear(dither[0], 0, dither[0].Length);
                    }
                }
                finally
                {
                    Source.UnlockBits(sourceData);
                }
            }
            finally
            {
                Result.UnlockBits(resultData);
            }
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        /// <summary>
        /// Converts a bitmap to black and white.
        /// </summary>
        /// <param name="Source">Bitmap to convert. Must be in Format32bppPArgb.</param>
        /// <returns>A new bitmap with the conversion results (which will be Format1bppIndexed).</returns>
        public static Bitmap ConvertToBlackAndWhite(Bitmap Source)
        {
            // The result gets the source's width, height and resolution, so the two-argument
            // overload sees matching sizes.
            Bitmap Result = BitmapConstructor.CreateBitmap(Source.Width, Source.Height, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            Result.SetResolution(Source.HorizontalResolution, Source.VerticalResolution);
            ConvertToBlackAndWhite(Source, Result);
            return Result;
        }
    }    
}
