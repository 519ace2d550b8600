using System.Drawing;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 文字描画条件
    /// </summary>
    public class TextConditions
    {
        /// <summary>
        /// 表示する文字列
        /// </summary>
        public string _DisplayedText = string.Empty;
        /// <summary>
        /// フォント名
        /// </summary>
        public string _FontName = string.Empty;
        /// <summary>
        /// レイアウトフレームのサイズ(ドット)
        /// </summary>
        public Size _LayoutFrameSize;
        /// <summary>
        /// レイアウトフレームの位置(ドット)
        /// </summary>
        public Point _LayoutFramePosition;
        /// <summary>
        /// 寄せ
        /// </summary>
        public TextAlignment _Alignment;
        /// <summary>
        /// 縦書きなら真
        /// </summary>
        public bool _WriteUpToDown;
        /// <summary>
        /// 縦横比を維持するなら真
        /// </summary>
        public bool _KeepAspectRatio;
        /// <summary>
        /// 文字色
        /// </summary>
        public TextColor _TextColor;
        /// <summary>
        /// 文字間の最大値(文字幅に対する%)
        /// </summary>
        public float _TextMaximumGapPercent;
        /// <summary>
        /// 文字サイズ(mm)
        /// </summary>
        public float _FontSezemm;
        /// <summary>
        /// フォントスタイル
        /// </summary>
        public FontStyle _FontStyle;
        /// <summary>
        /// 一文字ずつの外接矩形を描くなら真
        /// </summary>
        public bool _DisplayEachTextFrames;
        /// <summary>
        /// 一文字ずつの外接矩形のペン
        /// </summary>
        public Pen _DisplayEachTextFramesPen;
        /// <summary>
        /// レイアウトフレームを描くなら真
        /// </summary>
        public bool _DisplayLayoutFrame;
        /// <summary>
        /// レイアウトフレームのペン
        /// </summary>
        public Pen _DisplayLayoutFramePen;
        /// <summary>
        /// 再描画が必要なら真
        /// </summary>
        public bool _ParameterChanged;

        /// <summary>
        /// 複製を作成する(ペンは共有する)
        /// </summary>
        /// <returns>TextConditions</returns>
        public TextConditions Clone()
        {
            return (TextConditions)this.MemberwiseClone();
        }
    }
}
