using System;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Layers;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// 絵柄レイヤーの位置、大きさ、回転、白の透過を数値で設定するダイアログ
    /// </summary>
    public partial class ItemSettingDialog : Form
    {
        #region プロパティ

        /// <summary>
        /// 編集する絵柄レイヤー。OKで閉じた時だけ変更する
        /// </summary>
        public ImageLayer ImageLayer
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ

        public ItemSettingDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// レイヤーの位置(スタンプ左上からの左上座標)、大きさ、回転を表示する
        /// </summary>
        private void ItemSettingDialog_Load(object sender, EventArgs e)
        {
            _xUpDown.Value = (decimal)Math.Round(ImageLayer.TopLeftLocation.X);
            _yUpDown.Value = (decimal)Math.Round(ImageLayer.TopLeftLocation.Y);
            _widthUpDown.Value = Math.Max(1, ImageLayer.PartSize.Width);
            _heightUpDown.Value = Math.Max(1, ImageLayer.PartSize.Height);
            _rotationUpDown.Value = (decimal)((Math.Round(ImageLayer.Rotation) % 360 + 360) % 360);
            _transparentCheckBox.Checked = ImageLayer.Transparent;
        }

        /// <summary>
        /// 入力した値をレイヤーに設定する。大きさを先に変えて、左上の位置を保つ
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            ImageLayer.PartSize = new Size((int)_widthUpDown.Value, (int)_heightUpDown.Value);
            ImageLayer.TopLeftLocation = new PointF((float)_xUpDown.Value, (float)_yUpDown.Value);
            ImageLayer.Rotation = (float)_rotationUpDown.Value;
            ImageLayer.Transparent = _transparentCheckBox.Checked;
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
