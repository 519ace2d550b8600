/*
 * Shows candidate stamp pictures in three list views, one per tab (basic, download, saved), and
 * hands the chosen file's full path back to the stamp editing panel. The constructor registers the
 * views with the base class in tab order, Load fills each view from GetFiles and shows the first,
 * and tab clicks only switch visibility. The select button is enabled only while the visible view
 * has exactly one selected item. Selecting, double-clicking or going back all raise the change to
 * StampEditing, with null for back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// スタンプの絵柄を表示し、選んだ絵柄をスタンプ編集画面に渡す画面クラス。
    /// 基本、ダウンロード、保存のタブごとに一覧を持つ
    /// </summary>
    public partial class StampCategorySelectionPanel : SelectionPanelBase
    {
        #region フィールド

        /// <summary>
        /// 絵柄として一覧に出す画像の拡張子
        /// </summary>
        protected const string ImageExtensions = ".png;.bmp;.jpg;.jpeg;.gif";

        #endregion

        #region コンストラクタ

        public StampCategorySelectionPanel()
            : base()
        {
            InitializeComponent();

            // 0 基本、1 ダウンロード、2 保存
            _listViews.Add(_basicListView);
            _listViews.Add(_downloadListView);
            _listViews.Add(_saveListView);
            foreach (ListView listView in _listViews)
            {
                // One null slot per view lets the base class store each loading thread by index.
                _listViewThreads.Add(null);
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the views are registered before MainForm is
        /// set.
        /// </summary>
        public StampCategorySelectionPanel(MainForm form)
            : this()
        {
            this.MainForm = form;
        }

        #endregion

        #region メソッド

        public override void InitializePanel(object data)
        {
            UpdateGuidancePanel();
        }

        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "スタンプに追加する絵柄を選んでください。";
        }

        protected override void UpdateControlEnabled()
        {
            // Reads only the visible view, so switching tabs must call this again, which the
            // override of UpdateListView does.
            _selectButton.Enabled = (_listViews[_listViewIndex].SelectedItems.Count == 1);
        }

        protected override void UpdateListView(int index)
        {
            base.UpdateListView(index);
            UpdateControlEnabled();
        }

        /// <summary>
        /// タブの一覧に出すファイル。基本とダウンロードは各スタンプサイズの Item フォルダーの画像、
        /// 保存は各スタンプサイズのフォルダーの .lxp (PNG)
        /// </summary>
        /// <param name="index">0 基本、1 ダウンロード、2 保存</param>
        protected virtual string[] GetFiles(int index)
        {
            List<string> files = new List<string>();
            foreach (string folderName in Define.StampSizeFolderNames)
            {
                // Index 2 looks for .lxp files directly in each size folder under SaveDataPath.
                // Index 1 searches every download package and index 0 the basic data, both in the
                // Item folder. Results are grouped in the order of Define.StampSizeFolderNames.
                files.AddRange((index == 2)
                    ? PathUtility.GetFiles(Path.Combine(PathUtility.SaveDataPath, folderName), ".lxp")
                    : GetCategoryFiles(index == 1, folderName, "Item", ImageExtensions));
            }
            return files.ToArray();
        }

        /// <summary>
        /// スタンプ編集画面に戻る。path が null なら編集中のスタンプはそのまま
        /// </summary>
        private void ReturnToStampEditing(string path)
        {
            DebugUtility.Output(path);
            // The change event is raised inside a DoubleClickGuarder scope, which is disposed once
            // the handlers have returned.
            using (DoubleClickGuarder dc = new DoubleClickGuarder(this.MainForm))
            {
                OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampEditing, path));
            }
        }

        #endregion

        #region コールバック

        private void StampCategorySelectionPanel_Load(object sender, EventArgs e)
        {
            // All lists are filled before the basic tab is checked and list 0 shown, so the select
            // button state is computed against a populated view.
            InitializePanel(null);
            for (int i = 0; i < _listViews.Count; i++)
            {
                InitializeListViewByDirectoriesAndFiles(_listViews[i], i, GetFiles(i));
            }
            _basicTabButton.Checked = true;
            UpdateListView(0);
        }

        private void BasicTabButton_Click(object sender, EventArgs e)
        {
            UpdateListView(0);
        }

        private void DownloadTabButton_Click(object sender, EventArgs e)
        {
            UpdateListView(1);
        }

        private void SaveTabButton_Click(object sender, EventArgs e)
        {
            UpdateListView(2);
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlEnabled();
        }

        /// <summary>
        /// ダブルクリックは決定ボタンと同じ
        /// </summary>
        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectButton_Click(sender, e);
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            ListView listView = _listViews[_listViewIndex];
            // A double-click reaches here whatever the button state, so the single-selection rule
            // is checked again; the Tag holds the full path set when the item was created.
            if (listView.SelectedItems.Count == 1)
            {
                ReturnToStampEditing((string)listView.SelectedItems[0].Tag);
            }
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            ReturnToStampEditing(null);
        }

        #endregion
    }
}
