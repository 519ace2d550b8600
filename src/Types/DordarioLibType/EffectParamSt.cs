using System.Runtime.InteropServices;

namespace Dordario.Pomrie.Types.DordarioLibType
{
    /// <summary>
    /// エフェクトライブラリに渡す調整値（並びはライブラリの構造体と同じ）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectParamSt
    {
        /// <summary>反転（1 反転する、0 しない）</summary>
        public int XorFlag;
        /// <summary>これより暗い所を黒にする明るさ（0～255）</summary>
        public int Black;
        /// <summary>これより暗い所をグレー（パターン）にする明るさ（0～255）</summary>
        public int Gray;
        /// <summary>コントラスト（0 で変えない）</summary>
        public int Contrast;
        /// <summary>線の抽出量（大きいほど線が増える）</summary>
        public int LineThreshold;
        /// <summary>線の太さ（太らせる画素数）</summary>
        public int LineThickness;
        /// <summary>パターン（0 未指定、1 ベタ、2 網、3 星、4 玉、5 しま）</summary>
        public int Pattern;
        /// <summary>縁の太さ（画素）</summary>
        public int EdgeThickness;
        /// <summary>縁のパターン（-1 なし、0 ベタ、1 網、2 星、3 玉、4 しま）</summary>
        public int EdgePattern;
        /// <summary>ゆがみ（0～100）</summary>
        public int Yugami;
        /// <summary>かすれ（0～100）</summary>
        public int Kasure;
    }
}
