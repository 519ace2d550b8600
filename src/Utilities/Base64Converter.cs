using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// 画像と Base64 文字列の変換(PNG なのでアルファを保つ)
    /// </summary>
    public static class Base64Converter
    {
        /// <summary>
        /// Base64 文字列から画像を作る
        /// </summary>
        /// <param name="base64">PNG の Base64 文字列</param>
        /// <returns>画像</returns>
        public static Bitmap Base64ToBitmap(string base64)
        {
            // GDI+ reads the stream while the bitmap lives, so it is left open.
            return new Bitmap(new MemoryStream(Convert.FromBase64String(base64)));
        }

        /// <summary>
        /// 画像を PNG の Base64 文字列にする
        /// </summary>
        /// <param name="bitmap">画像</param>
        /// <returns>Base64 文字列</returns>
        public static string BitmapToBase64(Bitmap bitmap)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
