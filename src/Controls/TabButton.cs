/*
 * Draws a state icon over the ImageButton's own painting; base.OnPaint runs first so the icon
 * lands on top.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 画像の上に状態ごとのアイコンを IconLocation に描くタブ型のボタン
    /// </summary>
    public class TabButton : ImageButton
    {
        /// <summary>通常時のアイコン</summary>
        public Image NormalIcon { get; set; }

        /// <summary>押下中のアイコン</summary>
        public Image PressedIcon { get; set; }

        /// <summary>無効時のアイコン</summary>
        public Image DisabledIcon { get; set; }

        /// <summary>アイコンの描画位置</summary>
        public Point IconLocation { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Disabled wins over pressed; a missing state icon, or the normal state, falls back to
            // NormalIcon, and with no NormalIcon nothing is drawn.
            Image icon = (!Enabled ? DisabledIcon : Pressed ? PressedIcon : null) ?? NormalIcon;
            if (icon != null)
            {
                e.Graphics.DrawImage(icon, new Rectangle(IconLocation, icon.Size));
            }
        }
    }
}
