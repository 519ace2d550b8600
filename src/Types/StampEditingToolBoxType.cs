namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// スタンプ編集のツールボックス種類
    /// </summary>
    public enum StampEditingToolBoxType
    {
        /// <summary>
        /// 無し
        /// </summary>
        None,
        /// <summary>
        /// スタンプ編集の素材
        /// </summary>
        Item,
        /// <summary>
        /// スタンプ編集の枠
        /// </summary>
        Frame,
        /// <summary>
        /// スタンプ編集のテキスト
        /// </summary>
        Text,
        /// <summary>
        /// スタンプ編集の手描き
        /// </summary>
        Hand,
    }
}
