/*
 * Hosts one navigation panel and a stack of edit panels in fixed areas below the logo and guidance
 * panels, and reacts to the four notifications every panel raises through Subscribe. Navigation
 * panels are swapped by type. Edit panels are kept in _editPanels in the order shown, so returning
 * to an earlier kind can reuse it and drop everything opened after it. Before an edit panel
 * change, EditPanelChanging asks the current panel and, if needed, the user, and a refusal cancels
 * the change. OnLoad runs the same sequence the home screen uses: no creation mode, empty
 * navigation, then the Home panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Panels;
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Panels.Navigation;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie
{
    /// <summary>
    /// メインフォーム。ロゴ、案内、ナビゲーションと編集の各パネルを並べ、パネルが通知する
    /// 作成モード、ナビゲーション、編集パネルの切り替えを行う
    /// </summary>
    public partial class MainForm : Form
    {
        #region メンバ変数

        /// <summary>現在のナビゲーションパネル</summary>
        private NavigationPanelBase _navigationPanel;

        /// <summary>表示済みの編集パネル(表示した順。最後が現在のパネル)</summary>
        private List<EditPanelBase> _editPanels = new List<EditPanelBase>();

        #endregion

        #region プロパティ

        /// <summary>メインメニュー</summary>
        public MenuStrip MainMenu
        {
            get { return _mainMenu; }
        }

        /// <summary>スタンプ作成モード</summary>
        public StampCreationMode StampCreationMode
        {
            get;
            private set;
        }

        /// <summary>現在の編集パネル</summary>
        public EditPanelBase CurrentEditPanel
        {
            // The last entry is the panel on top; the result is null while the list is empty.
            get { return _editPanels.Count > 0 ? _editPanels[_editPanels.Count - 1] : null; }
        }

        #endregion

        #region メソッド

        /// <summary>コンストラクタ</summary>
        public MainForm()
        {
            InitializeComponent();
            // This is set before OnLoad creates the first edit panel, whose Load writes
            // GuidanceUtility.Message.
            GuidanceUtility.GuidancePanel = _guidancePanel;
            _logoPanel.MainForm = this;
            Subscribe(_logoPanel);
        }

        /// <summary>
        /// 表示済みの編集パネルを破棄する。なければ何もしない
        /// </summary>
        /// <param name="type">編集パネルの種類</param>
        public void DeleteEditPanel(EditPanelType type)
        {
            // Only the first panel of that type is removed; panels opened after it stay in the
            // list, so CurrentEditPanel changes only when that panel was last.
            int index = _editPanels.FindIndex(p => p.EditPanelType == type);
            if (index != -1)
            {
                EditPanelBase panel = _editPanels[index];
                _editPanels.RemoveAt(index);
                RemovePanel(panel);
            }
        }

        /// <summary>初回表示時にホーム画面を開く(ロゴと同じ手順)</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ChangeStampCreationMode(StampCreationMode.None);
            ChangeNavigationPanel(new NavigationPanelChangedEventArgs(NavigationPanelType.Empty));
            ChangeEditPanel(new EditPanelChangedEventArgs(EditPanelType.Home));
        }

        /// <summary>パネルの通知を受け取る</summary>
        private void Subscribe(PanelBase panel)
        {
            panel.StampCreationModeChanged += (sender, e) => ChangeStampCreationMode(e.StampCreationMode);
            panel.NavigationPanelChanged += (sender, e) => ChangeNavigationPanel(e);
            panel.EditPanelChanging += (sender, e) => e.Cancel = !QueryLeaveEditPanel();
            panel.EditPanelChanged += (sender, e) => ChangeEditPanel(e);
        }

        /// <summary>スタンプ作成モードを切り替える</summary>
        private void ChangeStampCreationMode(StampCreationMode mode)
        {
            StampCreationMode = mode;
        }

        /// <summary>
        /// ナビゲーションパネルを切り替える。種類が変わった時だけ作り直し、常に指定の段階を表示する
        /// </summary>
        private void ChangeNavigationPanel(NavigationPanelChangedEventArgs e)
        {
            // A new panel is built when none exists or the type differs; it is placed over
            // _navigationHost and brought to the front before the old panel is removed and
            // disposed.
            if (_navigationPanel == null || _navigationPanel.NavigationPanelType != e.NavigationPanelType)
            {
                NavigationPanelBase panel = NavigationPanelFactory.Create(e.NavigationPanelType, this);
                Subscribe(panel);
                panel.Location = _navigationHost.Location;
                panel.Size = _navigationHost.Size;
                Controls.Add(panel);
                panel.BringToFront();
                if (_navigationPanel != null)
                {
                    RemovePanel(_navigationPanel);
                }
                _navigationPanel = panel;
            }
            // This also runs for a reused panel, so a change that keeps the type still moves to
            // stage e.Index.
            _navigationPanel.UpdatePanel(e.Index);
        }

        /// <summary>
        /// 現在の編集パネルを離れてよいか。パネルが確認を求める(true)時は利用者に尋ねる
        /// </summary>
        private bool QueryLeaveEditPanel()
        {
            // With no current panel, or a panel whose QueryLeaveEditPanel returns false, the
            // change goes ahead without a prompt.
            if (CurrentEditPanel == null || !CurrentEditPanel.QueryLeaveEditPanel())
            {
                return true;
            }
            string message = "作成中のスタンプは破棄されます。よろしいですか？";
            return new CenteredMessageBox(this).Show(message, "pomrie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 編集パネルを切り替える。表示済みの種類はデータなし(またはパスのみ)ならそのまま再表示し、
        /// それより後に開いたパネルを破棄する。データを持って進む時と新しい種類は作り直す
        /// </summary>
        private void ChangeEditPanel(EditPanelChangedEventArgs e)
        {
            int index = _editPanels.FindIndex(p => p.EditPanelType == e.EditPanelType);
            // Example: with [Home, StampSelection, Preview] and a change to StampSelection without
            // data, index is 1, reuse is true and the loop removes only Preview. With non-string
            // data the loop also removes StampSelection, and a new one is created and appended.
            bool reuse = index != -1 && (e.Data == null || e.Data is string);
            if (index != -1)
            {
                for (int i = _editPanels.Count - 1; i >= (reuse ? index + 1 : index); i--)
                {
                    EditPanelBase removed = _editPanels[i];
                    _editPanels.RemoveAt(i);
                    RemovePanel(removed);
                }
            }

            ResetMainMenu();
            if (reuse)
            {
                EditPanelBase panel = _editPanels[index];
                panel.Visible = true;
                panel.BringToFront();
                panel.InitializePanel(e.Data);
                return;
            }

            // The current panel is captured before Add, after which CurrentEditPanel would return
            // the new panel. The old one is only hidden, not removed, so it can be reused later.
            EditPanelBase current = CurrentEditPanel;
            EditPanelBase created = EditPanelFactory.Create(e.EditPanelType, this);
            created.Data = e.Data;
            created.Location = _editHost.Location;
            created.Size = _editHost.Size;
            Subscribe(created);
            _editPanels.Add(created);
            Controls.Add(created);
            created.BringToFront();
            if (current != null)
            {
                current.Visible = false;
            }
        }

        /// <summary>パネルを画面から外して破棄する</summary>
        private void RemovePanel(PanelBase panel)
        {
            // Callers take the panel out of _editPanels or replace _navigationPanel themselves;
            // this method only detaches and disposes it.
            Controls.Remove(panel);
            panel.Dispose();
        }

        /// <summary>トップレベルのメニューを既定の表示(ファイル、設定)に戻す</summary>
        private void ResetMainMenu()
        {
            for (int i = 0; i < _mainMenu.Items.Count; i++)
            {
                // Indexes 0 and 2 are the File and Settings menus, in the order
                // InitializeComponent adds them; every other top-level menu is hidden.
                _mainMenu.Items[i].Visible = (i == 0 || i == 2);
            }
        }

        /// <summary>設定メニューの「プリンター設定」: 印刷先と布転写シート用製版を設定する</summary>
        private void PrinterSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new PrinterSettingDialog())
                dialog.ShowDialog(this);
        }

        #endregion
    }
}
