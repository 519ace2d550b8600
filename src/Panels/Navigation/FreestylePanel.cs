/*
 * Drives the four-step freestyle stamp navigation. Each button's stage number is its position in
 * _buttons. A click on a stage before the current _index raises a navigation change back to that
 * stage, then an edit panel change that shows the matching editing screen. Clicks on the current
 * stage or a later one do nothing.
 */
using System;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Navigation
{
    /// <summary>
    /// フリースタイルスタンプのナビゲーションパネル(サイズ、編集、確認、完成)
    /// </summary>
    public partial class FreestylePanel : NavigationPanelBase
    {
        #region コンストラクタ

        public FreestylePanel()
        {
            InitializeComponent();

            // 追加順が段階の番号(0:サイズ 1:編集 2:確認 3:完成)になる
            _buttons.Add(_button1);
            _buttons.Add(_button2);
            _buttons.Add(_button3);
            _buttons.Add(_button4);
        }

        public FreestylePanel(MainForm form)
            : this()
        {
            MainForm = form;
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// サイズ選択へ戻る
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // 到達した段階より前の段階だけ選び直せる
            if (_index > 0)
            {
                // Both events are raised inside one DoubleClickGuarder scope on MainForm, which is
                // disposed only after the edit panel change returns.
                using (new DoubleClickGuarder(MainForm))
                {
                    // Navigation is updated before the edit panel, so the step selection moves to
                    // 0 before the size selection screen is requested.
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Freestyle, 0));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampSizeSelection));
                }
            }
        }

        /// <summary>
        /// 編集へ戻る
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // Example: from the confirm stage (_index 2) this returns to editing. From editing
            // itself (_index 1) the click is ignored.
            if (_index > 1)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Freestyle, 1));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampEditing));
                }
            }
        }

        /// <summary>
        /// 確認へ戻る
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // With stages numbered 0 to 3, only the finished stage passes this check.
            if (_index > 2)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Freestyle, 2));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview));
                }
            }
        }

        /// <summary>
        /// 完成は最後の段階なので、戻る先はない
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            // There is no later stage, so the click only writes the debug output and changes
            // nothing.
            DebugUtility.Output();
        }

        #endregion
    }
}
