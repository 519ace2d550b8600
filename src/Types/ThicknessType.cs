namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 線の太さの種類
    /// </summary>
    public enum ThicknessType
    {
        /// <summary>
        /// 無し
        /// </summary>
        None = 0,
        /// <summary>
        /// 細い
        /// </summary>
        Thin = 3,
        /// <summary>
        /// 普通
        /// </summary>
        Medium = 10,
        /// <summary>
        /// 太い
        /// </summary>
        Thick = 15,
    }
}
