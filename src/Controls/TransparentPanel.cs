/*
 * Lets the parent's background show through the panel by allowing and then setting a transparent
 * back color.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 背景を透過する(親の背景が透けて見える)パネル
    /// </summary>
    public class TransparentPanel : Panel
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TransparentPanel()
        {
            // Must come before the BackColor assignment, because WinForms rejects
            // Color.Transparent unless this style is enabled.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
