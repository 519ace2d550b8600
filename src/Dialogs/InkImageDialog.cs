/*
 * Shows a preview of how a grey stamp image would look printed in a chosen ink colour. Setting
 * Image, or clicking any colour button, rebuilds the preview through UpdateInkImage. That method
 * uses a GDI+ colour matrix to map black to the ink colour and keep white as white. Each preview
 * bitmap belongs to the picture box until the next rebuild disposes it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// インクの色で押したときのスタンプを表示するダイアログ(色のシミュレーション)
    /// </summary>
    public partial class InkImageDialog : Form
    {
        #region メンバ変数

        /// <summary>色ボタンの順のインクの色(黒、赤、朱、青、藍、緑、紫、茶、桃、橙)</summary>
        private static readonly Color[] InkColors =
        {
            Color.FromArgb(0, 0, 0), Color.FromArgb(200, 30, 40), Color.FromArgb(230, 70, 30),
            Color.FromArgb(30, 60, 170), Color.FromArgb(20, 40, 90), Color.FromArgb(30, 130, 60),
            Color.FromArgb(110, 50, 140), Color.FromArgb(110, 70, 40), Color.FromArgb(230, 100, 150),
            Color.FromArgb(240, 140, 30)
        };

        /// <summary>スタンプ画像(グレー。黒がインクの付く部分)</summary>
        private Image _image;

        #endregion

        #region プロパティ

        /// <summary>
        /// シミュレーションするスタンプ画像
        /// </summary>
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                // Each assignment rebuilds the preview at once; assigning null just clears it.
                UpdateInkImage();
            }
        }

        #endregion

        #region メソッド

        /// <summary>コンストラクタ</summary>
        public InkImageDialog()
        {
            InitializeComponent();
            // A button must be checked before Image is set, because UpdateInkImage takes the ink
            // from the index of the checked button.
            _colorButtons[0].Checked = true;
        }

        /// <summary>
        /// 選ばれた色で塗った画像を表示する。黒はインクの色に、白は白のまま、灰色はその間になる
        /// </summary>
        private void UpdateInkImage()
        {
            // The old bitmap is detached before it is disposed, so the picture box is never left
            // holding a disposed image. Every such bitmap was created by this method.
            Image old = _pictureBox.Image;
            _pictureBox.Image = null;
            if (old != null)
            {
                old.Dispose();
            }
            if (_image == null)
            {
                return;
            }

            // If no button were checked, FindIndex would return -1 and this indexer would throw.
            Color ink = InkColors[Array.FindIndex(_colorButtons, b => b.Checked)];
            ColorMatrix matrix = new ColorMatrix();
            // Each channel becomes c*(1-ink)+ink, with the offsets in row 4 of the matrix. For red
            // ink (200,30,40), a black pixel gives R=200 and a white pixel gives R=255. A mid-grey
            // 0.5 gives (27.5+200)/255, about 228. Alpha passes through unchanged.
            matrix.Matrix00 = 1 - ink.R / 255f;
            matrix.Matrix11 = 1 - ink.G / 255f;
            matrix.Matrix22 = 1 - ink.B / 255f;
            matrix.Matrix40 = ink.R / 255f;
            matrix.Matrix41 = ink.G / 255f;
            matrix.Matrix42 = ink.B / 255f;

            Bitmap inkImage = new Bitmap(_image.Width, _image.Height);
            using (Graphics g = Graphics.FromImage(inkImage))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                // The source is drawn at its own pixel size so the preview matches it one to one.
                g.DrawImage(_image, new Rectangle(Point.Empty, _image.Size), 0, 0, _image.Width, _image.Height, GraphicsUnit.Pixel, attributes);
            }
            _pictureBox.Image = inkImage;
        }

        #endregion

        #region イベントハンドラ

        /// <summary>色ボタン押下</summary>
        private void ColorButton_Click(object sender, EventArgs e)
        {
            // Every colour button shares this handler; the current checked state decides the
            // colour.
            UpdateInkImage();
        }

        /// <summary>「閉じる」ボタン押下</summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
