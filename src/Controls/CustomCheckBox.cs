/*
 * Paints a toggle button as a standard Windows check box that fills the whole client area. Enabled
 * and Checked choose the drawn state, and a focus cue is added when the control is focused.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// このクラスはカスタムチェックボックスコントロールを作成する為のクラスです。
    /// </summary>
    public class CustomCheckBox : ImageToggleButton
    {
        /// <summary>
        /// コントロールのイベント処理に使用する OnPaint をオーバーライドして、チェックボタンの見た目を作成します。
        /// </summary>
        /// <param name="e">イベント デリゲートです。</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // A disabled box is painted greyed, with its checked state and without focus.
            if (Enabled == true)
            {
                if (Checked == true)
                {
                    ControlPaint.DrawCheckBox(e.Graphics, 0, 0, ClientRectangle.Width, ClientRectangle.Height, ButtonState.Checked);
                }
                else
                {
                    ControlPaint.DrawCheckBox(e.Graphics, 0, 0, ClientRectangle.Width, ClientRectangle.Height, ButtonState.Normal);
                }

                // The focus frame is drawn after the box so it lies on top of it.
                if (Focused == true)
                {
                    Rectangle rect = ClientRectangle;
                    // Shrinks the rectangle by 2 pixels on every side, so a 20x20 client area
                    // gives a frame at (2,2) sized 16x16, inside the box's border.
                    rect.Inflate(-2, -2);

                    ControlPaint.DrawFocusRectangle(e.Graphics, rect);
                }
            }
            else
            {
                // Inactive is combined with Checked so a disabled box that is checked still shows
                // its tick.
                ControlPaint.DrawCheckBox(e.Graphics, 0, 0, ClientRectangle.Width, ClientRectangle.Height, (Checked == true) ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Inactive);
            }
        }
    }
}
