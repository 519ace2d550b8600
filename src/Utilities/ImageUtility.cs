using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// 画像ユーティリティ
    /// </summary>
    public static class ImageUtility
    {
        #region 印刷

        /// <summary>
        /// ネガ画像の作成。透明部分は白として扱い、白黒を反転する。
        /// </summary>
        /// <param name="image">元画像</param>
        /// <returns>不透明なネガ画像</returns>
        public static Image CreateNegativeImage(Image image)
        {
            Bitmap negative = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(negative))
            {
                g.Clear(Color.White);
                g.DrawImage(image, 0, 0, image.Width, image.Height);
            }

            int[] pixels = new int[negative.Width * negative.Height];
            BitmapData data = negative.LockBits(new Rectangle(0, 0, negative.Width, negative.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] ^= 0x00FFFFFF;
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            negative.UnlockBits(data);
            return negative;
        }

        /// <summary>
        /// プリンタ用の生データへ変換する。1 画素 1 ビット、行ごとに左から MSB 詰め、行の端数は 0 で埋める
        /// （360x720 で 32,400 バイト）。黒い画素（明るさが半分未満）が 1、白い画素と透明な画素が 0。
        /// </summary>
        /// <param name="bitmap">変換する画像</param>
        /// <returns>生データ</returns>
        public static byte[] ConvertBitmapToPrinterRaw(Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            int stride = (width + 7) / 8;
            byte[] raw = new byte[stride * height];
            int[] pixels = new int[width * height];
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bitmap.UnlockBits(data);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Color color = Color.FromArgb(pixels[y * width + x]);
                    if (color.A != 0 && color.R + color.G + color.B < 384)
                    {
                        raw[y * stride + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            return raw;
        }

        #endregion
    }
}
