/*
 * Lets the user switch the white-transparency flag of a frame layer. Load copies
 * FrameLayer.Transparent into the check box and only the OK handler writes it back, so FrameLayer
 * must be assigned before the dialog is shown.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Layers;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// 飾り枠レイヤーの白の透過を設定するダイアログ
    /// </summary>
    public partial class FrameSettingDialog : Form
    {
        #region プロパティ

        /// <summary>
        /// 編集する飾り枠レイヤー。OKで閉じた時だけ変更する
        /// </summary>
        public FrameLayer FrameLayer
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ

        public FrameSettingDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region イベントハンドラ

        private void FrameSettingDialog_Load(object sender, EventArgs e)
        {
            _transparentCheckBox.Checked = FrameLayer.Transparent;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            FrameLayer.Transparent = _transparentCheckBox.Checked;
            // Setting DialogResult closes the modal form. Cancel closes through its button's own
            // DialogResult and leaves the layer unchanged.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
