namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// テキスト色
    /// </summary>
    public enum TextColor
    {
        /// <summary>
        /// 黒
        /// </summary>
        Black = 0,
        /// <summary>
        /// 白
        /// </summary>
        White,
    }
}
