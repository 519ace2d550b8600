/*
 * Offers font names for selection; Items is filled from FontUtility.FontNames only when Initialize
 * is called.
 */
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// フォント名を選ぶコンボボックス
    /// </summary>
    public class CustomFontComboBox : CustomComboBox
    {
        /// <summary>
        /// 使用可能なフォント名で項目を埋める
        /// </summary>
        public void Initialize()
        {
            Items = FontUtility.FontNames;
        }
    }
}
