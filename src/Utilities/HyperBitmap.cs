/*
 * Wraps a Bitmap for fast per-pixel reads and writes. Between BeginAccess and EndAccess the pixels
 * are locked as 24-bit bytes in blue, green, red order, and GetPixel and SetPixel work on that
 * memory directly; outside that window both fall back to the Bitmap's own, slower methods.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Dordario.Pomrie.Utilities
{
    public class HyperBitmap
    {
        private Bitmap _bitmap;
        private BitmapData _bitmapData = null;
        
        public HyperBitmap(Bitmap bitmap)
        {
            _bitmap = bitmap;
        }

        public void BeginAccess()
        {
            Rectangle bounds = new Rectangle(0, 0, _bitmap.Width, _bitmap.Height);
            // Locks the whole image; changes made through SetPixel are written into the bitmap
            // when EndAccess calls UnlockBits.
            _bitmapData = _bitmap.LockBits(bounds, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
        }
        
        public void EndAccess()
        {
            if (_bitmapData != null)
            {
                _bitmap.UnlockBits(_bitmapData);
                _bitmapData = null;
            }
        }
        
        public unsafe Color GetPixel(int axisX, int axisY)      // 画素取得
        {
            if (_bitmapData == null)
            {
                return _bitmap.GetPixel(axisX, axisY);
            }

            byte* start = (byte*)_bitmapData.Scan0;
            // Each pixel takes 3 bytes and each row takes Stride bytes, which can be more than
            // Width*3 because of row padding; for example, x=2, y=1 with a Stride of 12 gives 6 +
            // 12 = 18.
            int position = axisX * 3 + _bitmapData.Stride * axisY;
            
            byte B = start[position + 0];
            byte G = start[position + 1];
            byte R = start[position + 2];

            // The returned color is always fully opaque, since the 24-bit data holds no alpha.
            return Color.FromArgb(R, G, B);        
        }
        
        public unsafe void SetPixel(int axisX, int axisY, Color color)          // 画素設定
        {    
            if (_bitmapData == null)
            {
                _bitmap.SetPixel(axisX, axisY, color);
                return;
            }
            
            byte* start = (byte*)_bitmapData.Scan0;
            int position = axisX * 3 + _bitmapData.Stride * axisY;
            
            start[position + 0] = color.B;
            start[position + 1] = color.G;
            start[position + 2] = color.R;
        }
    }
}
