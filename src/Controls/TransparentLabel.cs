/*
 * Makes a Label look see-through by painting, in place of its own background, what lies behind it.
 * The parent is rendered whole into an offscreen bitmap and the area under the label's client
 * rectangle is copied in. Then every visible sibling that is behind the label and overlaps it is
 * rendered with DrawToBitmap and drawn at its offset. The label's own text is then painted on top
 * by the normal paint pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    public class TransparentLabel : Label
    {
        /// <summary>
        /// Double buffering with user paint and all painting in WM_PAINT composes the background
        /// and the text off screen, so the two are not drawn in separate visible steps.
        /// </summary>
        public TransparentLabel() : base()
        {
            // コントロールのスタイル設定
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            this.BackgroundImageLayout = ImageLayout.None;
        }

        //ベースの背景描画をキャンセルする
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The base background is not painted, so BackColor never fills the label.
            DrawParentWithBackControl(pevent);
        }

        // 親コントロールと,親コントロール上の背面に位置する子コントロールを
        // 擬似的に自身のコントロールの背景に描く
        private void DrawParentWithBackControl(PaintEventArgs pevent)
        {
            // 自身の親コントロール上の背景を描く
            DrawParentControl(this.Parent, pevent);

            // 背面にあるコントロールを描く
            for (int ctrlid = this.Parent.Controls.Count - 1; ctrlid >= 0; --ctrlid) {
                // In WinForms index 0 is the top of the z-order. Walking down from Count-1 goes
                // from back to front, and stopping at this label keeps siblings in front of it
                // out.
                Control ctrl = this.Parent.Controls[ctrlid];

                // 自身より手前の場合はブレイクする。
                if (ctrl == this) {
                    break;
                }


                if (ctrl.Visible) {

                    // 自身の座標位置と重なっている場合は、そのコントロールを描く。
                    if (this.Bounds.IntersectsWith(ctrl.Bounds)) {
                        DrawBackControl(ctrl, pevent);
                    }

                }

            }

            // 親および背景コントロールが描けたので,ガベージコレクションをしておく
            System.GC.Collect();
        }

        // 親コントロールの背景位置
        private void DrawParentControl(Control c, PaintEventArgs pevent)
        {

            // ビットマップを作成し、
            using (Bitmap screenBmp = new Bitmap(c.Width, c.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb)) {

                using (Graphics screenGraphic = Graphics.FromImage(screenBmp)) {

                    using (PaintEventArgs ev = new PaintEventArgs(screenGraphic, c.ClientRectangle)) {

                        // 親コントロールの背景を描く
                        this.InvokePaintBackground(c, ev);
                        // 親コントロールを描く
                        this.InvokePaint(c, ev);


                        // Half the border is added so the source rectangle matches the client
                        // area. For example, Bounds width 104 and client width 100 give Left + 2.
                        int leftpos = this.Left + (int)Math.Floor((this.Bounds.Width - this.ClientRectangle.Width) / 2d);
                        int toppos = this.Top + (int)Math.Floor((this.Bounds.Height - this.ClientRectangle.Height) / 2d);

                        pevent.Graphics.DrawImage(screenBmp, this.ClientRectangle, new Rectangle(leftpos, toppos, this.ClientRectangle.Width, this.ClientRectangle.Height), GraphicsUnit.Pixel);

                    }
                }
            }

        }

        // 背景コントロールの描画
        private void DrawBackControl(Control c, PaintEventArgs pevent)
        {

            // ビットマップを作成し、
            using (Bitmap cmpbmp = new Bitmap(c.Width, c.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb)) {

                // ビットマップに描く
                c.DrawToBitmap(cmpbmp, new Rectangle(0, 0, c.Width, c.Height));

                // With a sibling at Left 50, this label at Left 40 and a border of 2, the sibling
                // is drawn at 50 - 40 - 2 = 8 in client coordinates.
                int leftpos = c.Left - this.Left - (int)Math.Floor((this.Bounds.Width - this.ClientRectangle.Width) / 2d);
                int toppos = c.Top - this.Top - (int)Math.Floor((this.Bounds.Height - this.ClientRectangle.Height) / 2d);

                // ビットマップを状態通りの座標に描画する
                pevent.Graphics.DrawImage(cmpbmp, leftpos, toppos, c.Width, c.Height);
            }
        }


    }
}
