/*
 * Navigation panel for the saved-stamp flow, showing three image radio buttons for the stamp, edit
 * and finish steps. The first two buttons move back to an earlier step only when the base class's
 * _index is past that button's position; they then raise a navigation change and an edit panel
 * change inside a DoubleClickGuarder built on the main form. The finish button only writes debug
 * output.
 */
using System;
using System.Windows.Forms;

using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Properties;

using Dordario.Pomrie.Controls;

namespace Dordario.Pomrie.Panels.Navigation
{
    /// <summary>
    /// 保存されたデコをスタンプから
    /// </summary>
    public partial class SavedStampPanel : Dordario.Pomrie.Panels.Navigation.NavigationPanelBase
    {

        /// <summary>
        /// 保存されたデコをスタンプから
        /// </summary>
        public SavedStampPanel()
            : base()
        {
            // The designer fields are created here, so they must exist before being added to
            // _buttons below.
            InitializeComponent();

            // Buttons are added to the base class's _buttons in the same order as their tab
            // indices 0 to 2.
            this._buttons.Add(this._button1);
            this._buttons.Add(this._button2);
            this._buttons.Add(this._button3);

        }

        /// <summary>
        /// 保存されたデコをスタンプから
        /// </summary>
        /// <param name="form">MainFormフォーム</param>
        public SavedStampPanel(MainForm form) : this()
        {
            // The parameterless constructor runs first and leaves MainForm unset; this overload
            // supplies the form the click handlers pass to DoubleClickGuarder.
            this.MainForm = form;
        }

        /// <summary>
        /// Loadイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        void SavedStampPanel_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 「スタンプ」ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void Button1_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // The stamp step is step 0, so it is reachable only when _index is above 0.
            if (this._index > 0)
            {
                // The guard is disposed right after both events are raised, whether or not a
                // handler throws.
                using (DoubleClickGuarder guard = new DoubleClickGuarder(this.MainForm))
                {
                     // The navigation change comes first, selecting step 0 of the SavedStamp
                     // panel, followed by the edit panel change to SavedStampSelection.
                     base.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStamp, 0));
                     base.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.SavedStampSelection));
                }
            }
        }

        /// <summary>
        /// 「編集」ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void Button2_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // The edit step is reachable only when _index is above 1; it selects step 1 and shows
            // the Preview edit panel.
            if (this._index > 1)
            {
                using (DoubleClickGuarder guard = new DoubleClickGuarder(this.MainForm))
                {
                    base.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStamp, 1));
                    base.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview));
                }
            }
        }

        /// <summary>
        /// 「完成」ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void Button3_Click(object sender, EventArgs e)
        {
            // Writes debug output only; no panel change is raised.
            DebugUtility.Output();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container stays null unless the designer adds components
            // to it, so the check avoids disposing nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
