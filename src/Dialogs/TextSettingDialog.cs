/*
 * Reuses the layer-setting dialog for text layers, removing the transparency checkbox and
 * shrinking the form.
 */
using System.Drawing;
using Dordario.Pomrie.Layers;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// 文字レイヤーの位置、大きさ、回転を数値で設定するダイアログ(白の透過は設定しない)
    /// </summary>
    public class TextSettingDialog : LayerSettingDialog
    {
        #region コンストラクタ

        public TextSettingDialog()
        {
            Text = "文字の設定";
            // The checkbox still exists. Load fills it from the layer and OK writes it back, so
            // Transparent keeps its previous value.
            Controls.Remove(_transparentCheckBox);
            // The checkbox Top of 152 puts both buttons at 160.
            _okButton.Top = _cancelButton.Top = _transparentCheckBox.Top + 8;
            // The button bottom of 183 plus 12 gives a client height of 195.
            ClientSize = new Size(ClientSize.Width, _okButton.Bottom + 12);
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 編集する文字レイヤー。OKで閉じた時だけ変更する
        /// </summary>
        public TextLayer TextLayer
        {
            get { return (TextLayer)Layer; }
            set { Layer = value; }
        }

        #endregion
    }
}
