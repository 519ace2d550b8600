/*
 * Describes an image to the cutout and effect library: raw pointers to the pixel and mask buffers
 * plus their dimensions, kept in declared field order.
 */
using System.Runtime.InteropServices;

namespace Dordario.Pomrie.Types.DordarioLibType
{
    /// <summary>
    /// 切り抜き・エフェクトライブラリに渡す画像（並びはライブラリの構造体と同じ）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct StampImage
    {
        /// <summary>画像（幅×高さ×チャンネル）</summary>
        public byte* tr_image;
        /// <summary>マスク（幅×高さ、255 残す、0 切り取る）</summary>
        public byte* mask;
        public int tr_width;
        public int tr_height;
        public int tr_channel;
        public int tr_depth;
    }
}
