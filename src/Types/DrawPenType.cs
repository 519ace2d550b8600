namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 書込みペン種類
    /// </summary>
    public enum DrawPenType
    {
        /// <summary>
        /// 無し
        /// </summary>
        None,
        /// <summary>
        /// 黒ペン
        /// </summary>
        BlackPen,
        /// <summary>
        /// 白ペン
        /// </summary>
        WhitePen,
        /// <summary>
        /// 消しゴム
        /// </summary>
        Eraser,
    }
}
