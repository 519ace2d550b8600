namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// テキスト水平位置順序
    /// </summary>
    public enum TextAlignment
    {
        /// <summary>
        /// 左寄せ
        /// </summary>
        Left = 0,
        /// <summary>
        /// 中央
        /// </summary>
        Center,
        /// <summary>
        /// 右寄せ
        /// </summary>
        Right,
    }
}
