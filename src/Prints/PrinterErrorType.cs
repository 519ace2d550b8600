namespace Dordario.Pomrie.Prints
{
    /// <summary>
    /// 利用者に示すプリンタエラーの種類（CompletedPanel のメッセージ A～F）
    /// </summary>
    public enum PrinterErrorType
    {
        /// <summary>
        /// シートホルダーを確認してください
        /// </summary>
        A,
        /// <summary>
        /// リリースレバーを戻してください
        /// </summary>
        B,
        /// <summary>
        /// プリンターヘッドが温度異常です
        /// </summary>
        C,
        /// <summary>
        /// タイムアウトしました
        /// </summary>
        D,
        /// <summary>
        /// プリンターエラーが発生しました
        /// </summary>
        E,
        /// <summary>
        /// プリンターが見つかりません
        /// </summary>
        F,
    }
}
