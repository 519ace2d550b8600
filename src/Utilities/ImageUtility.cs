/*
 * Converts between GDI+ bitmaps and the raw byte buffers used for stamps, masks and the printer,
 * and draws the crop, hand-drawing and negative images. Each bitmap-to-raw conversion first
 * redraws the source through ReadPixels into a 32-bit ARGB bitmap of the requested size. Each
 * raw-to-bitmap conversion builds an ARGB int array and writes it with WritePixels, so both
 * directions share one row-order layout. CreateNegativeImage and ConvertBitmapToPrinterRaw lock
 * their bitmaps directly instead.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// 画像の読み込み・変換・描画の共通処理です。
    /// 生データ（raw）は左上から行順、カラーは1画素3バイト（R, G, B）、グレーとマスクは1画素1バイトです。
    /// マスクは 255 が残す部分、0 が切り取る部分です。
    /// </summary>
    public static class ImageUtility
    {
        #region 読み込み

        /// <summary>
        /// 画像ファイルを読み込みます。画像でなければ null を返します。
        /// ファイルはロックせず、RawFormat と PixelFormat は元のままです。
        /// </summary>
        public static Image LoadFile(string path)
        {
            try
            {
                // Reading all bytes first means the file is no longer open once loading is done.
                // The MemoryStream stays open because GDI+ may read from it for as long as the
                // Image lives. Any exception, such as a missing file or data that is not an image,
                // yields null.
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region 生データとの変換

        /// <summary>
        /// 1画素1バイトの明るさに変換します（0 が黒）。
        /// </summary>
        public static byte[] ConvertBitmapToRaw(Bitmap bitmap, Size size)
        {
            // ReadPixels has already scaled the bitmap to size, so the result holds size.Width ×
            // size.Height bytes whatever the bitmap's own size.
            int[] pixels = ReadPixels(bitmap, size);
            byte[] raw = new byte[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
            {
                raw[i] = Brightness(pixels[i]);
            }
            return raw;
        }

        /// <summary>
        /// color が true なら1画素3バイト（R, G, B）、false なら1画素1バイトの白黒
        /// （白・灰色は 255、黒は 0）に変換します。
        /// </summary>
        public static byte[] ConvertBitmapToRaw(Bitmap bitmap, Size size, bool color)
        {
            int[] pixels = ReadPixels(bitmap, size);
            if (!color)
            {
                byte[] grey = new byte[pixels.Length];
                for (int i = 0; i < pixels.Length; i++)
                {
                    // Brightness 128 and above counts as white: mid-gray (128,128,128) becomes
                    // 255, while (127,127,127) becomes 0.
                    grey[i] = (byte)(Brightness(pixels[i]) >= 128 ? 255 : 0);
                }
                return grey;
            }

            byte[] raw = new byte[pixels.Length * 3];
            for (int i = 0; i < pixels.Length; i++)
            {
                // Each ARGB int is split into R, G and B. The alpha byte is dropped, so
                // transparent pixels keep whatever colour they hold.
                raw[i * 3] = (byte)(pixels[i] >> 16);
                raw[i * 3 + 1] = (byte)(pixels[i] >> 8);
                raw[i * 3 + 2] = (byte)pixels[i];
            }
            return raw;
        }

        /// <summary>
        /// color が true なら1画素3バイトの画像を、false ならマスク（255 は Color.Gray、0 は Color.Black）を作ります。
        /// </summary>
        public static Bitmap ConvertRawToBitmap(byte[] raw, Size size, bool color)
        {
            // raw must hold at least size.Width × size.Height bytes, or three times that when
            // color is true; a shorter array throws IndexOutOfRangeException.
            int[] pixels = new int[size.Width * size.Height];
            for (int i = 0; i < pixels.Length; i++)
            {
                if (color)
                {
                    pixels[i] = Color.FromArgb(raw[i * 3], raw[i * 3 + 1], raw[i * 3 + 2]).ToArgb();
                }
                else
                {
                    // Any mask byte of 128 or more is shown as gray, not just 255.
                    pixels[i] = (raw[i] >= 128 ? Color.Gray : Color.Black).ToArgb();
                }
            }
            return WritePixels(pixels, size);
        }

        /// <summary>
        /// 1画素1バイトのグレー画像を作ります。
        /// </summary>
        public static Bitmap ConvertRawToBitmap(byte[] raw, Size size)
        {
            return ConvertRawToBitmap(raw, null, size);
        }

        /// <summary>
        /// 1画素1バイトのグレー画像を、アルファ（255 不透明）付きで作ります。alpha が null なら不透明です。
        /// </summary>
        public static Bitmap ConvertRawToBitmap(byte[] raw, byte[] alpha, Size size)
        {
            int[] pixels = new int[size.Width * size.Height];
            for (int i = 0; i < pixels.Length; i++)
            {
                // Each grey byte is copied to R, G and B; when alpha is given, it must be at least
                // as long as raw.
                pixels[i] = Color.FromArgb(alpha == null ? 255 : alpha[i], raw[i], raw[i], raw[i]).ToArgb();
            }
            return WritePixels(pixels, size);
        }

        #endregion

        #region 切り出し

        /// <summary>
        /// 切り出し枠の画像を作ります。大きさは stampSize × magnification、画像は枠の中心から
        /// pictureOffset × magnification の位置に pictureMagnifyRate × magnification 倍で描き、残りは白です。
        /// </summary>
        public static Bitmap GetCrropedImage(TrimmingPacket packet, float magnification)
        {
            // Casting to int truncates, so a 15 by 15 stamp at magnification 1.5 gives a 22 by 22
            // bitmap.
            Bitmap cropped = new Bitmap((int)(packet.stampSize.Width * magnification), (int)(packet.stampSize.Height * magnification));
            using (Graphics g = Graphics.FromImage(cropped))
            {
                g.Clear(Color.White);
                // The offset places the image's top-left corner, not its centre. For a 200 by 100
                // result and a scaled offset of (20,-10), the image is drawn from (120,40).
                PointF location = GetCrropedImageLocation(
                    new PointF(cropped.Width / 2F, cropped.Height / 2F),
                    new PointF(packet.pictureOffset.X * magnification, packet.pictureOffset.Y * magnification));
                float rate = packet.pictureMagnifyRate * magnification;
                g.DrawImage(packet.image, location.X, location.Y, packet.image.Width * rate, packet.image.Height * rate);
            }
            return cropped;
        }

        /// <summary>
        /// 枠の中心から offset だけずらした、画像を描く位置を返します。
        /// </summary>
        public static PointF GetCrropedImageLocation(PointF center, PointF offset)
        {
            return new PointF(center.X + offset.X, center.Y + offset.Y);
        }

        #endregion

        #region 色と形

        /// <summary>
        /// map の OldColor と完全に一致する画素を NewColor に置き換えた画像を返します（最初に一致したもの1つ）。
        /// </summary>
        public static Bitmap SwapColor(Bitmap bitmap, ColorMap[] map)
        {
            Size size = bitmap.Size;
            int[] pixels = ReadPixels(bitmap, size);
            for (int i = 0; i < pixels.Length; i++)
            {
                foreach (ColorMap entry in map)
                {
                    // Matching uses the full ARGB value, so the same RGB with a different alpha
                    // does not match. The break stops at the first matching entry, so a pixel is
                    // never remapped twice by a chain such as red to blue and blue to green.
                    if (pixels[i] == entry.OldColor.ToArgb())
                    {
                        pixels[i] = entry.NewColor.ToArgb();
                        break;
                    }
                }
            }
            return WritePixels(pixels, size);
        }

        /// <summary>
        /// 透明でない画素の領域を返します。
        /// </summary>
        public static Region CreateRegion(Bitmap bitmap)
        {
            int[] pixels = ReadPixels(bitmap, bitmap.Size);
            Region region = new Region(Rectangle.Empty);
            for (int y = 0; y < bitmap.Height; y++)
            {
                int x = 0;
                while (x < bitmap.Width)
                {
                    // Any alpha above zero counts as part of the region, even a nearly transparent
                    // pixel.
                    if (Alpha(pixels[y * bitmap.Width + x]) == 0)
                    {
                        x++;
                        continue;
                    }
                    int start = x;
                    while (x < bitmap.Width && Alpha(pixels[y * bitmap.Width + x]) != 0)
                    {
                        x++;
                    }
                    // Each run of consecutive visible pixels on a row becomes one rectangle one
                    // pixel high, so there is one union per run rather than per pixel.
                    region.Union(new Rectangle(start, y, x - start, 1));
                }
            }
            return region;
        }

        #endregion

        #region 手書き

        /// <summary>
        /// 表示座標を倍率 1 の座標に戻します：(point + origin) / magnification。
        /// </summary>
        public static PointF ConvertToOriginalAxis(Point point, Point origin, float magnification)
        {
            // Example: display point (30,40) with origin (10,0) at magnification 2 gives (20,20).
            // This undoes Transform when the offset used there is the negated origin.
            return new PointF((point.X + origin.X) / magnification, (point.Y + origin.Y) / magnification);
        }

        /// <summary>
        /// 太さ thickness の両端の丸い線を、点 × magnification + offset の位置に描きます。
        /// </summary>
        public static void DrawSmoothLine(Graphics g, PointF from, PointF to, int thickness, Brush brush, PointF offset, float magnification)
        {
            // The width scales with magnification, unlike DrawStretchableLine, so a 3 pixel stroke
            // at magnification 2 is drawn 6 pixels wide.
            float width = thickness * magnification;
            PointF start = Transform(from, offset, magnification);
            PointF end = Transform(to, offset, magnification);
            // Circles of the line's width at both ends give round caps. When from equals to, only
            // the end circle is drawn, so a single click leaves one dot.
            g.FillEllipse(brush, end.X - width / 2, end.Y - width / 2, width, width);
            if (from != to)
            {
                g.FillEllipse(brush, start.X - width / 2, start.Y - width / 2, width, width);
                using (Pen pen = new Pen(brush, width))
                {
                    g.DrawLine(pen, start, end);
                }
            }
        }

        /// <summary>
        /// pen の線を、点 × magnification + offset の位置に描きます（線の太さは変えません）。
        /// </summary>
        public static void DrawStretchableLine(Graphics g, PointF from, PointF to, Pen pen, PointF offset, float magnification)
        {
            g.DrawLine(pen, Transform(from, offset, magnification), Transform(to, offset, magnification));
        }

        #endregion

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
                // Clearing to white before drawing flattens transparency onto white, so
                // transparent areas turn black after inversion.
                g.Clear(Color.White);
                g.DrawImage(image, 0, 0, image.Width, image.Height);
            }

            int[] pixels = new int[negative.Width * negative.Height];
            // A 32 bits per pixel row is exactly Width × 4 bytes, so the whole image can be copied
            // in one block without per-row Stride handling.
            BitmapData data = negative.LockBits(new Rectangle(0, 0, negative.Width, negative.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            for (int i = 0; i < pixels.Length; i++)
            {
                // XOR with 0x00FFFFFF flips R, G and B and leaves alpha alone, which is opaque
                // after drawing over the white background.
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
            // Rows are rounded up to whole bytes. A width of 360 gives 45 bytes per row; a width
            // of 361 would give 46, with the last 7 bits left 0.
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
                    // R + G + B below 384 means an average below 128. A fully transparent pixel
                    // stays 0 whatever its colour.
                    if (color.A != 0 && color.R + color.G + color.B < 384)
                    {
                        // Bits fill from the most significant end: x = 9 sets bit 0x40 in the
                        // row's second byte.
                        raw[y * stride + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            return raw;
        }

        #endregion

        #region 内部処理

        private static PointF Transform(PointF point, PointF offset, float magnification)
        {
            return new PointF(point.X * magnification + offset.X, point.Y * magnification + offset.Y);
        }

        private static byte Brightness(int argb)
        {
            // The 299, 587 and 114 weights sum to 1000, so the result stays within 0 to 255, and
            // alpha is ignored. For example, white gives 255 and pure red gives 76.
            return (byte)((((argb >> 16) & 255) * 299 + ((argb >> 8) & 255) * 587 + (argb & 255) * 114) / 1000);
        }

        private static int Alpha(int argb)
        {
            return (argb >> 24) & 255;
        }

        /// <summary>
        /// size の32ビットARGB画素を行順に取り出します（画像は size に合わせて描き直します）。
        /// </summary>
        private static int[] ReadPixels(Bitmap bitmap, Size size)
        {
            using (Bitmap argb = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(argb))
                {
                    // SourceCopy copies alpha instead of blending it over the empty target.
                    // Nearest-neighbour sampling with a half-pixel offset keeps pixel values
                    // unmixed when the size changes, so thresholds and masks see the original
                    // values.
                    g.CompositingMode = CompositingMode.SourceCopy;
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    g.DrawImage(bitmap, new Rectangle(0, 0, size.Width, size.Height));
                }
                int[] pixels = new int[size.Width * size.Height];
                BitmapData data = argb.LockBits(new Rectangle(Point.Empty, size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < size.Height; y++)
                {
                    // Rows are copied one at a time from their Stride offset, so the array stays
                    // packed at size.Width values per row.
                    Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), pixels, y * size.Width, size.Width);
                }
                argb.UnlockBits(data);
                return pixels;
            }
        }

        /// <summary>
        /// 行順の32ビットARGB画素から画像を作ります。
        /// </summary>
        private static Bitmap WritePixels(int[] pixels, Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < size.Height; y++)
            {
                // Each row is written at its own Stride offset in the locked buffer, so rows land
                // in place whatever the buffer's row length.
                Marshal.Copy(pixels, y * size.Width, IntPtr.Add(data.Scan0, y * data.Stride), size.Width);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }

        #endregion
    }
}
