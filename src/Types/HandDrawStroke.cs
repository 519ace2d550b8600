using System.Collections.Generic;
using System.Drawing;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 手書きの1ストローク（点の列と色）です。
    /// </summary>
    public class HandDrawStroke
    {
        /// <summary>
        /// ストロークの点
        /// </summary>
        public List<PointF> strokes = new List<PointF>();

        /// <summary>
        /// 点ごとのブラシ
        /// </summary>
        public List<Brush> colors = new List<Brush>();

        /// <summary>
        /// true ペン、false 消しゴム
        /// </summary>
        public bool StrokeType { get; set; }

        /// <summary>
        /// 線の太さ
        /// </summary>
        public int StrokeThickness { get; set; }

        /// <summary>
        /// 点を追加します。
        /// </summary>
        public void AddStroke(PointF point, Brush brush)
        {
            strokes.Add(point);
            colors.Add(brush);
        }
    }
}
