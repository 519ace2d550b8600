namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 印刷プレビューの表示
    /// </summary>
    public enum PreviewMode
    {
        /// <summary>
        /// 無し
        /// </summary>
        None = -1,
        /// <summary>
        /// 確認のみ
        /// </summary>
        OnlyConfirm = 0,
        /// <summary>
        /// 確認して保存
        /// </summary>
        ConfirmAndSave = 1,
        /// <summary>
        /// 編集可能
        /// </summary>
        Editable = 2,
    }
}
