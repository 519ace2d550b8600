/*
 * Edits a layer's top-left position, size, rotation and white transparency with up-down controls.
 * Load copies the layer's values in, and OK writes them back. Cancel leaves the layer untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Layers;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// レイヤーの位置、大きさ、回転と白の透過を数値で設定するダイアログ(文字と絵柄の設定の共通部分)
    /// </summary>
    public partial class LayerSettingDialog : Form
    {
        #region プロパティ

        /// <summary>
        /// 編集するレイヤー。OKで閉じた時だけ変更する
        /// </summary>
        protected LayerBase Layer
        {
            // Must be set before the dialog is shown, because Load reads it without a null check.
            get;
            set;
        }

        #endregion

        #region コンストラクタ

        public LayerSettingDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// レイヤーの位置(スタンプ左上からの左上座標)、大きさ、回転、白の透過を表示する
        /// </summary>
        private void LayerSettingDialog_Load(object sender, EventArgs e)
        {
            // Values are rounded to integers; values outside ±9999 make the Value assignment
            // throw.
            _xUpDown.Value = (decimal)Math.Round(Layer.TopLeftLocation.X);
            _yUpDown.Value = (decimal)Math.Round(Layer.TopLeftLocation.Y);
            // Clamped to 1 to respect the control minimum.
            _widthUpDown.Value = Math.Max(1, Layer.PartSize.Width);
            _heightUpDown.Value = Math.Max(1, Layer.PartSize.Height);
            // Normalises any angle to the range 0–359: -90 becomes 270, and 359.6 rounds to 360
            // and then becomes 0.
            _rotationUpDown.Value = (decimal)((Math.Round(Layer.Rotation) % 360 + 360) % 360);
            _transparentCheckBox.Checked = Layer.Transparent;
        }

        /// <summary>
        /// 入力した値をレイヤーに設定する。大きさを先に変えて、左上の位置を保つ
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Position is assigned after size, so the entered top-left is the final value.
            Layer.PartSize = new Size((int)_widthUpDown.Value, (int)_heightUpDown.Value);
            Layer.TopLeftLocation = new PointF((float)_xUpDown.Value, (float)_yUpDown.Value);
            Layer.Rotation = (float)_rotationUpDown.Value;
            Layer.Transparent = _transparentCheckBox.Checked;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
