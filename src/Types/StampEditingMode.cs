using System.ComponentModel;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// スタンプ編集モード
    /// </summary>
    public enum StampEditingMode
    {
        /// <summary>
        /// 不明
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 無し
        /// </summary>
        [DescriptionAttribute("スタンプ編集を終了")]
        None,
        /// <summary>
        /// 素材の編集
        /// </summary>
        [DescriptionAttribute("素材の編集")]
        Item,
        /// <summary>
        /// 枠の編集
        /// </summary>
        [DescriptionAttribute("枠の編集")]
        Frame,
        /// <summary>
        /// 文字の編集
        /// </summary>
        [DescriptionAttribute("文字の編集")]
        Text,
        /// <summary>
        /// 手描き
        /// </summary>
        [DescriptionAttribute("手描き")]
        Hand,
    }
}
