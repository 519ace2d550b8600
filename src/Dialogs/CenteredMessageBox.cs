/*
 * Builds and shows a modal form by hand instead of calling MessageBox. The form holds an optional
 * system icon, a label sized to the measured text, and a right-aligned row of 75×23 buttons whose
 * captions come from MessageBoxManager.GetCaption. GetResults and GetIcon turn the MessageBox
 * enums into button results and an icon, and Show lays everything out from them. The window is
 * placed over the owner's center when it loads, and the pressed button's DialogResult closes it
 * and is returned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// オーナーフォームの中央に表示するメッセージボックス。
    /// Mono にはウィンドウフックが無いため自前のフォームで表示し、MessageBoxManager の Yes/No の表示文字列を反映する。
    /// </summary>
    public class CenteredMessageBox
    {
        private const int Margin = 12;
        private readonly Form _owner;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="owner">中央に表示する基準のフォーム</param>
        public CenteredMessageBox(Form owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// モーダルで表示し、押されたボタンの DialogResult を返す
        /// </summary>
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (Form form = new Form())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowIcon = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.Manual;

                int x = Margin;
                Icon image = GetIcon(icon);
                if (image != null)
                {
                    form.Controls.Add(new PictureBox { Image = image.ToBitmap(), Bounds = new Rectangle(Margin, Margin, 32, 32) });
                    // With an icon, the text starts after it at 12 + 32 + 12 = 56. Without one, it
                    // starts at the 12-pixel margin.
                    x += 32 + Margin;
                }
                Size textSize = TextRenderer.MeasureText(text, form.Font);
                form.Controls.Add(new Label { Text = text, Bounds = new Rectangle(new Point(x, Margin), textSize) });

                DialogResult[] results = GetResults(buttons);
                // Buttons are 75 wide with 6-pixel gaps, so two buttons span 2 × 81 − 6 = 156.
                int buttonsWidth = results.Length * (75 + 6) - 6;
                // Fits the wider of the text line and the button row, plus a right margin. Text
                // 200 wide after an icon gives max(256, 168) + 12 = 268, and the buttons then
                // start at 268 − 12 − 156 = 100.
                int width = Math.Max(x + textSize.Width, Margin + buttonsWidth) + Margin;
                // Buttons sit below whichever is taller, the text or the 32-pixel icon, with one
                // margin above that block and one below it.
                int top = Math.Max(textSize.Height, 32) + Margin * 2;
                for (int i = 0; i < results.Length; i++)
                {
                    Button button = new Button
                    {
                        Text = MessageBoxManager.GetCaption(results[i]),
                        DialogResult = results[i],
                        Bounds = new Rectangle(width - Margin - buttonsWidth + i * (75 + 6), top, 75, 23),
                    };
                    form.Controls.Add(button);
                    if (i == 0)
                    {
                        // The first button, OK or Yes, answers the Enter key.
                        form.AcceptButton = button;
                    }
                }
                form.ClientSize = new Size(width, top + 23 + Margin);

                // オーナーの中央に配置する
                form.Load += (sender, e) =>
                {
                    // Centers the form's outer size over the owner's bounds. An 800×600 owner at
                    // (100,100) and a 300×150 form give (350,325).
                    form.Location = new Point(_owner.Left + (_owner.Width - form.Width) / 2, _owner.Top + (_owner.Height - form.Height) / 2);
                };
                return form.ShowDialog(_owner);
            }
        }

        /// <summary>
        /// ボタンの種類から、並べるボタンの DialogResult を返す
        /// </summary>
        private static DialogResult[] GetResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                // Any other button set falls back to a single OK.
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>
        /// アイコンの種類からシステムアイコンを返す
        /// </summary>
        private static Icon GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                // Other icons return null, so Show adds no picture and the text starts at the
                // margin.
                default: return null;
            }
        }
    }
}
