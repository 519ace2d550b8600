/*
 * Drives the three-step navigation for a stamp imported from a black-and-white BMP. A click on a
 * stage earlier than _index raises a navigation change and then an edit panel change, and clicks
 * on the current or a later stage are ignored. The first button hands navigation to the FromImage
 * panel type at step 0 with image selection. The confirm button stays on this panel type and shows
 * the preview.
 */
using System;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Navigation
{
    /// <summary>
    /// 白黒BMPを取り込んだスタンプのナビゲーション(画像、確認、完成)
    /// </summary>
    public partial class SavedStampMonoImportPanel : NavigationPanelBase
    {
        /// <summary>
        /// 白黒BMPを取り込んだスタンプのナビゲーション
        /// </summary>
        public SavedStampMonoImportPanel()
        {
            InitializeComponent();

            // 段階の順(0 画像、1 確認、2 完成)
            _buttons.Add(_button1);
            _buttons.Add(_button2);
            _buttons.Add(_button3);
        }

        /// <summary>
        /// 白黒BMPを取り込んだスタンプのナビゲーション
        /// </summary>
        /// <param name="form">MainFormフォーム</param>
        public SavedStampMonoImportPanel(MainForm form)
            : this()
        {
            MainForm = form;
        }

        /// <summary>
        /// 「画像」ボタン押下。画像からスタンプの最初の段階に戻る
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            if (_index > 0)
            {
                // The navigation and edit panel events are raised inside one DoubleClickGuarder
                // scope on MainForm, navigation first.
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 0));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.ImageSelection));
                }
            }
        }

        /// <summary>
        /// 「確認」ボタン押下
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // In this three-step order only the finished stage (_index 2) passes this check and
            // can return to the preview screen.
            if (_index > 1)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampMonoImport, 1));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview));
                }
            }
        }

        /// <summary>
        /// 「完成」ボタン押下
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            // This is the last stage, so the click only writes the debug output.
            DebugUtility.Output();
        }
    }
}
