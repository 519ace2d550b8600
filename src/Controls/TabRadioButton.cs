/*
 * Adds state icons and a caller-set text area to ImageRadioButton, painting the icon after the
 * base so it sits above the base drawing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// タブ型のラジオボタン。状態ごとのアイコンを IconLocation に、Text を TextRectangle に描く。
    /// </summary>
    public class TabRadioButton : ImageRadioButton
    {
        /// <summary>通常時のアイコン</summary>
        public Image NormalIcon { get; set; }

        /// <summary>チェック時のアイコン</summary>
        public Image CheckedIcon { get; set; }

        /// <summary>押下中のアイコン</summary>
        public Image PressedIcon { get; set; }

        /// <summary>無効時のアイコン</summary>
        public Image DisabledIcon { get; set; }

        /// <summary>アイコンの描画位置</summary>
        public Point IconLocation { get; set; }

        /// <summary>Text の描画領域</summary>
        public Rectangle TextRectangle { get; set; }

        /// <summary>
        /// Replaces the base text area with TextRectangle, which is Rectangle.Empty until set.
        /// </summary>
        protected override Rectangle TextBounds
        {
            get { return TextRectangle; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Priority is disabled, pressed, then checked; e.g. a checked button being pressed
            // shows PressedIcon, and any null choice falls back to NormalIcon.
            Image icon = (!Enabled ? DisabledIcon : Pressed ? PressedIcon : Checked ? CheckedIcon : null) ?? NormalIcon;
            if (icon != null)
            {
                e.Graphics.DrawImage(icon, new Rectangle(IconLocation, icon.Size));
            }
        }
    }
}
