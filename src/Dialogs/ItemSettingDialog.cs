/*
 * Gives the shared layer-setting dialog a typed view for picture layers and a title of its own.
 */
using Dordario.Pomrie.Layers;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// 絵柄レイヤーの位置、大きさ、回転、白の透過を数値で設定するダイアログ
    /// </summary>
    public class ItemSettingDialog : LayerSettingDialog
    {
        #region コンストラクタ

        public ItemSettingDialog()
        {
            Text = "絵柄の設定";
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 編集する絵柄レイヤー。OKで閉じた時だけ変更する
        /// </summary>
        public ImageLayer ImageLayer
        {
            // The cast throws if Layer holds a layer that is not an ImageLayer.
            get { return (ImageLayer)Layer; }
            set { Layer = value; }
        }

        #endregion
    }
}
