namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// テキスト方向順序
    /// </summary>
    public enum TextDirection
    {
        /// <summary>
        /// 横
        /// </summary>
        Horizontal = 0,
        /// <summary>
        /// 縦
        /// </summary>
        Vertical,
    }
}
