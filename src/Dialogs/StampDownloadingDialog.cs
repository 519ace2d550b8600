/*
 * Shows which stage of a stamp download is running and lets the user ask to cancel it. SetProgress
 * moves the label and bar through three steps. Cancel only raises DownloadCancel; the subscriber
 * must stop the work and close the dialog.
 */
using System;
using System.Windows.Forms;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// スタンプのダウンロード中に進み具合(ダウンロード、解凍、インストール)を表示するダイアログ
    /// </summary>
    public partial class StampDownloadingDialog : Form
    {
        #region イベント

        /// <summary>キャンセルボタンが押された時に発生する</summary>
        public event EventHandler DownloadCancel;

        #endregion

        #region メソッド

        /// <summary>コンストラクタ</summary>
        public StampDownloadingDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 進み具合を表示する
        /// </summary>
        /// <param name="step">0:ダウンロード 1:解凍 2:インストール</param>
        public void SetProgress(int step)
        {
            // Step must be 0–2, or the array index throws. With the bar Maximum of 3, step 2 fills
            // the bar completely.
            string[] messages = { "ダウンロードしています...", "解凍しています...", "インストールしています..." };
            _label.Text = messages[step];
            _progressBar.Value = step + 1;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Disabling the button makes repeated clicks raise the event only once.
            _cancelButton.Enabled = false;
            // With no subscribers, clicking only disables the button.
            if (DownloadCancel != null)
            {
                DownloadCancel(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
