/*
 * Frame selection screen built on StampCategorySelectionPanel. It supplies the guidance text and,
 * for each tab, the image files from the Frame category of the currently selected stamp's folder,
 * taken from basic or downloaded content.
 */
using System.Linq;

using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// 飾り枠を表示し、選んだ枠をスタンプ編集画面に渡す画面クラス。基本とダウンロードのタブを持つ
    /// </summary>
    public partial class FrameSelectionPanel : StampCategorySelectionPanel
    {
        #region コンストラクタ

        public FrameSelectionPanel()
            : base()
        {
            InitializeComponent();
            // There is no saved-frames tab, which matches GetFiles returning nothing for index 2.
            _saveTabButton.Visible = false;
        }

        public FrameSelectionPanel(MainForm form)
            : this()
        {
            this.MainForm = form;
        }

        #endregion

        #region メソッド

        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "スタンプの飾り枠を選んでください。";
        }

        /// <summary>
        /// 枠はスタンプ全体に引き伸ばされるので、編集中のスタンプサイズの Frame フォルダーの画像だけを出す
        /// </summary>
        /// <param name="index">0 基本、1 ダウンロード、2 保存(なし)</param>
        protected override string[] GetFiles(int index)
        {
            if (index == 2)
            {
                // Returns an empty array rather than null for the saved tab.
                return new string[0];
            }
            return GetCategoryFiles(index == 1, ApplicationConfig.SelectedStamp.FolderName, "Frame", ImageExtensions);
        }

        #endregion
    }
}
