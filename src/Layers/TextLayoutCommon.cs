using System.Drawing;

namespace Dordario.Pomrie.Layers
{
    /// <summary>
    /// 文字レイアウトの印刷ピッチ依存部分
    /// </summary>
    public class TextLayoutCommon
    {
        /// <summary>印刷ピッチ(ドット/mm)。30mm のスタンプが 240 ドット。</summary>
        private const float DotsPerMillimeter = 8f;

        /// <summary>
        /// 文字サイズ(mm)を、1 ドットを 1 ピクセル(96dpi)として描いたときに全角の高さがそのサイズになるポイント数に換算する
        /// </summary>
        /// <param name="point">文字サイズ(mm)</param>
        /// <returns>フォントサイズ(ポイント)。例: 6mm → 48 ドット → 36 ポイント</returns>
        public float GetISOPoint(float point)
        {
            return point * DotsPerMillimeter * 72f / 96f;
        }

        /// <summary>
        /// 描画結果の印刷サイズを予想する。描画キャンバスの 1 ピクセルが印刷の 1 ドットなので、そのままのサイズになる
        /// </summary>
        /// <param name="canvas">描画キャンバス</param>
        /// <param name="size">描画したサイズ(ピクセル)</param>
        /// <returns>印刷サイズ(ドット)</returns>
        public SizeF GetTextRect(Bitmap canvas, PointF size)
        {
            return new SizeF(size.X, size.Y);
        }
    }
}
