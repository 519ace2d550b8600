/*
 * Lets the parent's background show through the picture box by allowing and then setting a
 * transparent back color.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 背景を透過する(親の背景が透けて見える)ピクチャボックス
    /// </summary>
    public class TransparentPictureBox : PictureBox
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TransparentPictureBox()
        {
            // Must come before the BackColor assignment, because WinForms rejects
            // Color.Transparent unless this style is enabled.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
