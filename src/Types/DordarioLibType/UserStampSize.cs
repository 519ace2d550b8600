using System.Runtime.InteropServices;

namespace Dordario.Pomrie.Types.DordarioLibType
{
    /// <summary>
    /// エフェクトライブラリが書き込む出力（並びはライブラリの構造体と同じ）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct UserStampSize
    {
        /// <summary>出力画像（幅×高さ、0 黒、255 白）</summary>
        public byte* image;
        /// <summary>出力マスク（幅×高さ、255 スタンプ、0 外）</summary>
        public byte* mask;
        /// <summary>出力の幅</summary>
        public int width;
        /// <summary>出力の高さ</summary>
        public int height;
    }
}
