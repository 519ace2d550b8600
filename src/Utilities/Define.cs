namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// アプリケーション共通の定義
    /// </summary>
    public static class Define
    {
        #region 公開フィールド

        /// <summary>
        /// スタンプサイズ別フォルダ名(PrinterInfo.configのFolderNameと同じ)
        /// </summary>
        public static readonly string[] StampSizeFolderNames = new string[]
        {
            "15x15", "30x30", "45x45", "30x15", "60x15", "60x30", "90x45", "15x30", "15x60", "30x60", "45x90",
        };

        #endregion
    }
}
