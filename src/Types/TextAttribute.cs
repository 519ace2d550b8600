using System.Drawing;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 文字属性
    /// </summary>
    public struct TextAttribute
    {
        /// <summary>
        /// テキスト文字（実際に表示させたテキスト）
        /// </summary>
        public string DisplayedText;
        /// <summary>
        /// テキスト位置
        /// </summary>
        public Point Location;
        /// <summary>
        /// テキストサイズ
        /// </summary>
        public Size Size;
        /// <summary>
        /// テキスト方位
        /// </summary>
        public float Degree;
        /// <summary>
        /// テキスト条件
        /// </summary>
        public TextConditions Condition;
    }
}
