/*
 * Produces black-and-white copies of a bitmap, either by a fixed grey threshold or by 4x4 ordered
 * dithering, optionally converted to another pixel format afterwards. Every route goes through
 * Map, which walks each pixel, computes a luma grey value and asks a predicate whether the pixel
 * becomes black.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace CustomControls.Common
{
    /// <summary>
    /// 图片转为黑白(打印效果):阈值二值化、转像素格式、有序抖动
    /// </summary>
    public static class ImageConvert
    {
        private static readonly int[,] bayer = { { 0, 8, 2, 10 }, { 12, 4, 14, 6 }, { 3, 11, 1, 9 }, { 15, 7, 13, 5 } };

        private static int Gray(Color c)
        {
            // The integer weights 299/587/114 sum to 1000, so the result stays in 0-255.
            return (c.R * 299 + c.G * 587 + c.B * 114) / 1000;
        }

        private static Bitmap Map(Bitmap source, Func<int, int, int, bool> isBlack)
        {
            Bitmap result = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            result.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    Color c = source.GetPixel(x, y);
                    // Pixels with alpha below 128 are forced white before the predicate runs.
                    bool black = c.A >= 128 && isBlack(x, y, Gray(c));
                    result.SetPixel(x, y, black ? Color.Black : Color.White);
                }
            }
            return result;
        }

        /// <summary>
        /// 灰度小于128为黑,其余(含透明)为白
        /// </summary>
        public static Image CovertBitmapToOneBit(Bitmap source)
        {
            return Map(source, (x, y, gray) => gray < 128);
        }

        /// <summary>
        /// 转为指定像素格式;dither为true时先做有序抖动,否则阈值二值化
        /// </summary>
        public static Image Convert(Bitmap source, PixelFormat format, bool dither)
        {
            Bitmap bw = dither ? (Bitmap)ImageOrderDithering(source) : (Bitmap)CovertBitmapToOneBit(source);
            try
            {
                // The 32bpp intermediate is disposed only when Clone succeeds; if the format
                // conversion throws, that intermediate is returned instead. The source bitmap is
                // never disposed here.
                Bitmap converted = bw.Clone(new Rectangle(0, 0, bw.Width, bw.Height), format);
                bw.Dispose();
                return converted;
            }
            catch (Exception)
            {
                return bw;
            }
        }

        /// <summary>
        /// 4x4 Bayer矩阵有序抖动
        /// </summary>
        public static Image ImageOrderDithering(Bitmap source)
        {
            // Equivalent to gray < (b + 0.5) * 16 for Bayer value b, giving thresholds from 8 (b =
            // 0) to 248 (b = 15). For example, grey 100 turns black where b is 6 or more.
            return Map(source, (x, y, gray) => gray * 2 < (2 * bayer[y % 4, x % 4] + 1) * 16);
        }
    }
}
