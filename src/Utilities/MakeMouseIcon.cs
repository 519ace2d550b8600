/*
 * Builds a ring-shaped mouse cursor in memory. MakeCursor draws a one-pixel ring, with an optional
 * white ring just inside it, into 1-bit XOR and AND masks. It writes them after a one-entry .cur
 * header and a BITMAPINFOHEADER into a MemoryStream, then loads that stream as a Cursor. The two
 * public methods differ only in the withWhite flag.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// ペンの太さを示す丸いマウスカーソルを作ります（ホットスポットは中心）。
    /// </summary>
    public class MakeMouseIcon
    {
        /// <summary>
        /// 直径 diameter の黒い円のカーソルを作ります。
        /// </summary>
        public Cursor MakeRoundCursor(int diameter)
        {
            return MakeCursor(diameter, false);
        }

        /// <summary>
        /// 直径 diameter の黒い円の内側に白い円を重ねたカーソルを作ります（黒地でも白地でも見えます）。
        /// </summary>
        public Cursor MakeRoundBWCursor(int diameter)
        {
            return MakeCursor(diameter, true);
        }

        /// <summary>
        /// 1ビットの .cur 形式（パレット 黒・白、AND マスク付き）を組み立てて Cursor にします。
        /// </summary>
        private Cursor MakeCursor(int diameter, bool withWhite)
        {
            // Diameter is clamped to 2..250 and halved with integer division, so odd diameters
            // round down: 7 gives radius 3, 1 gives 1, 300 gives 125.
            int radius = Math.Min(Math.Max(diameter, 2), 250) / 2;
            // Side is the ring's width plus 4 pixels, rounded up to a multiple of 32 so each 1-bit
            // row fills whole 32-bit words: diameter 20 gives 32, diameter 250 gives 256.
            int size = (radius * 2 + 4 + 31) / 32 * 32;
            int stride = size / 8;
            byte[] xorBits = new byte[stride * size];
            byte[] andBits = new byte[stride * size];
            // A set AND bit lets the screen show through, so every pixel starts transparent until
            // the ring clears its bit.
            for (int i = 0; i < andBits.Length; i++)
            {
                andBits[i] = 0xFF;
            }

            float center = size / 2F;
            for (int y = 0; y < size; y++)
            {
                for (int x = 0; x < size; x++)
                {
                    // Distance is measured from the pixel's centre, hence the 0.5 offsets.
                    double distance = Math.Sqrt(Math.Pow(x + 0.5 - center, 2) + Math.Pow(y + 0.5 - center, 2));
                    bool black = Math.Abs(distance - radius) < 0.7;
                    // The white ring lies one pixel inside the black one.
                    bool white = withWhite && Math.Abs(distance - radius + 1) < 0.7;
                    if (black || white)
                    {
                        // 行は下から上の順
                        int index = (size - 1 - y) * stride + x / 8;
                        byte bit = (byte)(0x80 >> (x % 8));
                        andBits[index] &= (byte)~bit;
                        // Black ring pixels keep XOR bit 0, which selects palette entry 0.
                        if (white)
                        {
                            xorBits[index] |= bit;
                        }
                    }
                }
            }

            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // ヘッダー（種類 2 = カーソル、1枚）とその項目
            writer.Write((short)0);
            writer.Write((short)2);
            writer.Write((short)1);
            // A side of 256 wraps to 0 in this byte, which the format reads as 256.
            writer.Write((byte)size);
            writer.Write((byte)size);
            writer.Write((byte)2);
            writer.Write((byte)0);
            writer.Write((short)(size / 2));
            writer.Write((short)(size / 2));
            // The resource size counts the 40-byte header, the 8-byte two-colour palette and both
            // masks; the image starts after the 6-byte header and the single 16-byte entry.
            writer.Write(40 + 8 + xorBits.Length + andBits.Length);
            writer.Write(6 + 16);
            // BITMAPINFOHEADER（高さは XOR と AND の2枚分）
            writer.Write(40);
            writer.Write(size);
            writer.Write(size * 2);
            writer.Write((short)1);
            writer.Write((short)1);
            writer.Write(0);
            writer.Write(xorBits.Length + andBits.Length);
            writer.Write(0);
            writer.Write(0);
            writer.Write(2);
            writer.Write(0);
            // パレット：黒、白
            writer.Write(0x00000000);
            writer.Write(0x00FFFFFF);
            writer.Write(xorBits);
            writer.Write(andBits);
            writer.Flush();
            // Rewound so the Cursor reads from the header.
            stream.Position = 0;
            return new Cursor(stream);
        }
    }
}
