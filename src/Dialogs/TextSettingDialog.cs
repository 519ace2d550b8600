using System;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Layers;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// 文字レイヤーの位置、大きさ、回転を数値で設定するダイアログ
    /// </summary>
    public partial class TextSettingDialog : Form
    {
        #region プロパティ

        /// <summary>
        /// 編集する文字レイヤー。OKで閉じた時だけ変更する
        /// </summary>
        public TextLayer TextLayer
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ

        public TextSettingDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// レイヤーの位置(スタンプ左上からの左上座標)、大きさ、回転を表示する
        /// </summary>
        private void TextSettingDialog_Load(object sender, EventArgs e)
        {
            _xUpDown.Value = (decimal)Math.Round(TextLayer.TopLeftLocation.X);
            _yUpDown.Value = (decimal)Math.Round(TextLayer.TopLeftLocation.Y);
            _widthUpDown.Value = Math.Max(1, TextLayer.PartSize.Width);
            _heightUpDown.Value = Math.Max(1, TextLayer.PartSize.Height);
            _rotationUpDown.Value = (decimal)((Math.Round(TextLayer.Rotation) % 360 + 360) % 360);
        }

        /// <summary>
        /// 入力した値をレイヤーに設定する。大きさを先に変えて、左上の位置を保つ
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            TextLayer.PartSize = new Size((int)_widthUpDown.Value, (int)_heightUpDown.Value);
            TextLayer.TopLeftLocation = new PointF((float)_xUpDown.Value, (float)_yUpDown.Value);
            TextLayer.Rotation = (float)_rotationUpDown.Value;
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
