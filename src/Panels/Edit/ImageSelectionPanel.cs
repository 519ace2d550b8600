/*
 * Lets the user pick an image for a new stamp from four tabbed folder lists: My Pictures, the
 * Desktop, and up to two favorite folders kept in ApplicationConfig.ImagePath. Each ListView in
 * _listViews holds in its Tag the directory and image-file paths of its current folder. Clearing
 * its Items and calling UpdateListView rebuilds it from that Tag, and the Up, Next, add and delete
 * handlers all refresh a tab this way. Opening a folder moves that tab's current path; for the two
 * favorite tabs the new path is written back into ApplicationConfig.ImagePath. Opening a file
 * loads it and raises navigation and edit-panel events that send it to cropping, or to preview
 * when it is a 1bpp BMP of a listed stamp size and the user accepts it unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Utilities;

using Dordario.Pomrie.Extensions;
using System.IO;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Layers;
using System.Drawing.Imaging;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// 用途選択・イメージ選択画面クラス
    /// </summary>
    public class ImageSelectionPanel : SelectionPanelBase
    {
        private IContainer components = null;
        private ImageButton _upButton;
        private ImageButton _nextButton;
        private TabRadioButton _secondTabButton;
        private TabRadioButton _firstTabButton;
        private CustomPanel _panel;
        private ListView _firstListView;
        private TabRadioButton _thirdTabButton;
        private TabRadioButton _fourthTabButton;
        private TabButton _addButton;
        private PictureBox _toolbarPictureBox;
        private ListView _fourthListView;
        private ListView _thirdListView;
        private ListView _secondListView;
        /// <summary>
        /// Close buttons drawn on the two favorite tabs; UpdateListView swaps their images so the
        /// one on the selected tab uses the selected-tab artwork.
        /// </summary>
        private ImageButton _thirdDeleteButton;
        private ImageButton _fourthDeleteButton;

        /// <summary>
        /// Current folder of the My Pictures tab. Load sets it to PathUtility.MyPicturesPath, and
        /// it only moves below that folder because Up is disabled once it is back there.
        /// </summary>
        private string _firstPath = string.Empty;
        /// <summary>
        /// Current folder of the Desktop tab, kept the same way relative to
        /// PathUtility.DesktopPath. The two favorite tabs keep their current folders in
        /// ApplicationConfig.ImagePath instead.
        /// </summary>
        private string _secondPath = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageSelectionPanel()
            : base()
        {
            InitializeComponent();

            // The order of _listViews matters: slot i belongs to tab i, and every handler indexes
            // list views through these slots, not through the fields.
            _listViews.Add(this._firstListView);
            _listViews.Add(this._secondListView);
            _listViews.Add(this._thirdListView);
            _listViews.Add(this._fourthListView);

            // _listViewThreads gets one null entry per list view, so its indices line up with
            // _listViews.
            foreach (ListView listView in _listViews)
            {
                _listViewThreads.Add(null);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form">メインフォーム</param>
        public ImageSelectionPanel(MainForm form)
            : this()
        {
            // UpdateMainMenu reads MainForm when the Load event calls InitializePanel, so MainForm
            // must be set before the panel is loaded.
            this.MainForm = form;
        }

        /// <summary>
        /// パネルの初期化処理
        /// </summary>
        /// <param name="data">前画面から引き渡された情報</param>
        public override void InitializePanel(object data)
        {
            // The data argument is not used; this method only refreshes the menu and the guidance
            // text.
            this.UpdateMainMenu();

            this.UpdateGuidancePanel();
        }

        /// <summary>
        /// メインメニュー上の項目状態を更新
        /// </summary>
        protected override void UpdateMainMenu()
        {
            // Of these menu items, only File and Help stay visible while this panel is shown.
            this.MainForm.MainMenu.Items[(int)MainMenuIndex.NavigationPanel].Visible = false;
            this.MainForm.MainMenu.Items[(int)MainMenuIndex.File].Visible = true;
            this.MainForm.MainMenu.Items[(int)MainMenuIndex.Printer].Visible = false;
            this.MainForm.MainMenu.Items[(int)MainMenuIndex.Custom].Visible = false;
            this.MainForm.MainMenu.Items[(int)MainMenuIndex.Help].Visible = true;
        }

        /// <summary>
        /// ガイダンスパネルを更新
        /// </summary>
        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "スタンプを作る画像を選んでください。";
            GuidanceUtility.HelpPage = "_RESOURCE/html/STC002.htm";
        }

        /// <summary>
        /// コントロールの有効化
        /// </summary>
        protected override void UpdateControlEnabled()
        {
            // At most two favorite folders are allowed. The add button is disabled once
            // ApplicationConfig.ImagePath holds two entries.
            this._addButton.Enabled = (ApplicationConfig.ImagePath.Count < 2);

            // Up is disabled at each tab's root. For My Pictures and the Desktop the root is the
            // starting folder. For a favorite tab, Up is enabled only while GetParentDirectoryName
            // returns something different from the path itself.
            if (this._listViewIndex == 0)
                this._upButton.Enabled = (string.Compare(this._firstPath, PathUtility.MyPicturesPath) != 0);
            else if (this._listViewIndex == 1)
                this._upButton.Enabled = (string.Compare(this._secondPath, PathUtility.DesktopPath) != 0);
            else if (this._listViewIndex == 2)
                this._upButton.Enabled = (string.Compare(ApplicationConfig.ImagePath[0], PathUtility.GetParentDirectoryName(ApplicationConfig.ImagePath[0])) != 0);
            else if (this._listViewIndex == 3)
                this._upButton.Enabled = (string.Compare(ApplicationConfig.ImagePath[1], PathUtility.GetParentDirectoryName(ApplicationConfig.ImagePath[1])) != 0);

            // Next needs exactly one selected item; zero or several selections disable it.
            ListView listView = this._listViews[this._listViewIndex];

            this._nextButton.Enabled = (listView.SelectedItems.Count == 1);
        }

        /// <summary>
        /// リストビューを更新
        /// </summary>
        /// <param name="index">更新対象リストビューインデックス</param>
        protected override void UpdateListView(int index)
        {
            // An empty list view is rebuilt from the path array stored in its Tag. Callers clear
            // Items (and LargeImageList) first when they want a refresh from a new Tag.
            if (this._listViews[index].Items.Count == 0)
            {
                string[] path = (string[])this._listViews[index].Tag;
                this.InitializeListViewByDirectoriesAndFiles(this._listViews[index], index, path);
            }

            base.UpdateListView(index);

            // _listViewIndex is read after the base call, so the close-button images follow
            // whatever tab index that call leaves. For tabs 0 and 1 both close buttons use the
            // normal images.
            if (this._listViewIndex == 0 || this._listViewIndex == 1)
            {
                this._thirdDeleteButton.NormalImage = Resources.cate_tab_btn_close;
                this._thirdDeleteButton.PressedImage = Resources.cate_tab_btn_close_d;
                this._fourthDeleteButton.NormalImage = Resources.cate_tab_btn_close;
                this._fourthDeleteButton.PressedImage = Resources.cate_tab_btn_close_d;
            }
            else if (this._listViewIndex == 2)
            {
                this._thirdDeleteButton.NormalImage = Resources.cate_selectedTab_btn_close;
                this._thirdDeleteButton.PressedImage = Resources.cate_selectedTab_btn_close_d;
                this._fourthDeleteButton.NormalImage = Resources.cate_tab_btn_close;
                this._fourthDeleteButton.PressedImage = Resources.cate_tab_btn_close_d;
            }
            else if (this._listViewIndex == 3)
            {
                this._thirdDeleteButton.NormalImage = Resources.cate_tab_btn_close;
                this._thirdDeleteButton.PressedImage = Resources.cate_tab_btn_close_d;
                this._fourthDeleteButton.NormalImage = Resources.cate_selectedTab_btn_close;
                this._fourthDeleteButton.PressedImage = Resources.cate_selectedTab_btn_close_d;
            }

            // The buttons are invalidated so they repaint with the images just assigned.
            this._thirdDeleteButton.Invalidate();
            this._fourthDeleteButton.Invalidate();

            // Run last, so the Up, Next and add button states match the refreshed tab.
            this.UpdateControlEnabled();
        }

        /// <summary>
        /// ファイルメニュー開く処理
        /// </summary>
        public override void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            // ベースクラスの処理
            base.OnFileToolStripMenuItemDropDownOpening(sender, e);

            // sender is the File menu item. Items 0 and 1 (open and save) are set after the base
            // handler, so these values are the ones that remain.
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            toolStripMenuItem.DropDownItems[0].Visible = true;  // ファイル->開く
            toolStripMenuItem.DropDownItems[0].Enabled = true;
            toolStripMenuItem.DropDownItems[1].Visible = true;  // ファイル->保存
            toolStripMenuItem.DropDownItems[1].Enabled = true;
        }

        /// <summary>
        /// Returns subdirectories first, then files with the listed image extensions. This array is
        /// what gets stored in a ListView's Tag.
        /// </summary>
        private string[] GetDirectoriesAndFiles(string path)
        {
            List<string> list = new List<string>();
            list.AddRange(PathUtility.GetDirectories(path));
            list.AddRange(PathUtility.GetFiles(path, ".png;.bmp;.jpg;.jpeg"));

            return list.ToArray();
        }

        /// <summary>
        /// Keeps the add button just after the last visible tab.
        /// </summary>
        private void UpdateAddButtonLocation()
        {
            #region 追加ボタン位置変更

            // The tab pitch is the gap between the first two tab positions: 172 - 16 = 156 pixels.
            int width = this._secondTabButton.Location.X - this._firstTabButton.Location.X;

            // Two fixed tabs plus one tab per favorite set the slot. With 0 favorites x = 16 +
            // 2*156 = 328 (the third tab's place); with 1, x = 484; with 2, x = 640.
            int x = this._firstTabButton.Location.X + (2 + ApplicationConfig.ImagePath.Count) * width;
            this._addButton.Location = new Point(x, this._addButton.Location.Y);

            #endregion
        }

        #region コールバック

        /// <summary>
        /// 読み込みイベント
        /// </summary>
        private void ImageSelectionPanel_Load(object sender, EventArgs e)
        {
            // Menu and guidance are refreshed before the lists are built.
            this.InitializePanel(null);

            #region リストビュー作成

            // Each tab's starting folder contents are stored in its list view's Tag. The lists are
            // filled later, when UpdateListView finds them empty.
            this._firstPath = PathUtility.MyPicturesPath;
            this._firstListView.Tag = this.GetDirectoriesAndFiles(this._firstPath);

            this._secondPath = PathUtility.DesktopPath;
            this._secondListView.Tag = this.GetDirectoriesAndFiles(this._secondPath);

            // Favorite tabs start hidden with an empty Tag and are shown below only if
            // ApplicationConfig.ImagePath has an entry for them.
            this._thirdListView.Tag = new string[0];
            this._thirdTabButton.SetEnabledAndVisible(false);
            this._thirdDeleteButton.SetEnabledAndVisible(false);

            this._fourthListView.Tag = new string[0];
            this._fourthTabButton.SetEnabledAndVisible(false);
            this._fourthDeleteButton.SetEnabledAndVisible(false);

            // The tab caption comes from PathUtility.GetCurrentDirectoryName for the favorite's
            // path.
            if (ApplicationConfig.ImagePath.Count >= 1)
            {
                this._thirdTabButton.Text = PathUtility.GetCurrentDirectoryName(ApplicationConfig.ImagePath[0]);
                this._thirdListView.Tag = this.GetDirectoriesAndFiles(ApplicationConfig.ImagePath[0]);

                this._thirdTabButton.SetEnabledAndVisible(true);
                this._thirdDeleteButton.SetEnabledAndVisible(true);
            }

            if (ApplicationConfig.ImagePath.Count >= 2)
            {
                this._fourthTabButton.Text = PathUtility.GetCurrentDirectoryName(ApplicationConfig.ImagePath[1]);
                this._fourthListView.Tag = this.GetDirectoriesAndFiles(ApplicationConfig.ImagePath[1]);

                this._fourthTabButton.SetEnabledAndVisible(true);
                this._fourthDeleteButton.SetEnabledAndVisible(true);
            }

            #endregion

            // Run after the favorite tabs are shown or hidden, because the position depends on
            // ApplicationConfig.ImagePath.Count.
            this.UpdateAddButtonLocation();

            // The first tab is checked by hand and then loaded, so the panel opens on My Pictures.
            this._firstTabButton.Checked = true;
            this.UpdateListView(0);
        }

        /// <summary>
        ///1つめのタブボタンクリックビュー
        /// </summary>
        private void FirstTabButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            this.UpdateListView(0);
        }

        /// <summary>
        /// 2つめのタブボタンクリックイベント
        /// </summary>
        private void SecondTabButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            this.UpdateListView(1);
        }

        /// <summary>
        /// 3つめのタブボタンクリックイベント
        /// </summary>
        private void ThirdTabButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            this.UpdateListView(2);
        }

        /// <summary>
        /// 3つめのタブボタン削除クリックイベント
        /// </summary>
        private void ThirdDeleteButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            #region お気に入りから削除

            // Removes the first favorite. If a second one exists, it becomes entry 0, and the tabs
            // are shifted below to match.
            ApplicationConfig.ImagePath.RemoveAt(0);

            // The removed favorite's list is cleared so its items and thumbnails are not shown
            // again.
            this._listViews[2].Items.Clear();
            this._listViews[2].LargeImageList = null;

            // With no favorites left the third tab is hidden. If it was the open tab, the view
            // falls back to the Desktop tab.
            if (ApplicationConfig.ImagePath.Count == 0)
            {
                this._thirdTabButton.SetEnabledAndVisible(false);
                this._thirdDeleteButton.SetEnabledAndVisible(false);

                if (this._listViewIndex == 2)
                {
                    this._secondTabButton.Checked = true;
                    this.SecondTabButton_Click(this, EventArgs.Empty);
                    this._secondTabButton.Invalidate();
                }
            }
            else if (ApplicationConfig.ImagePath.Count == 1)
            {
                // With one favorite left, the list views in slots 2 and 3 are swapped, so slot 2
                // holds the former fourth list with its items intact and slot 3 holds the cleared
                // one. After this the _thirdListView and _fourthListView fields no longer match
                // their slots, which is why later code goes through _listViews.
                ListView temp = this._listViews[2];
                this._listViews[2] = this._listViews[3];
                this._listViews[3] = temp;
                this._thirdTabButton.Text = this._fourthTabButton.Text;
                this._fourthTabButton.SetEnabledAndVisible(false);
                this._fourthDeleteButton.SetEnabledAndVisible(false);

                // If a favorite tab was open, the third tab is reselected. _listViewIndex is set
                // to -1 first, so the value the base UpdateListView call sees is neither 2 nor 3.
                if (this._listViewIndex >= 2)
                {
                    this._thirdTabButton.Checked = true;
                    this._listViewIndex = -1;
                    this.ThirdTabButton_Click(this, EventArgs.Empty);
                }

                this._thirdTabButton.Invalidate();
            }

            #endregion

            // Once a favorite is removed the add button moves back one tab slot, and
            // UpdateControlEnabled re-enables it.
            this.UpdateAddButtonLocation();

            this.UpdateControlEnabled();
        }

        /// <summary>
        /// 4つめのタブボタンクリックイベント
        /// </summary>
        private void FourthTabButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            this.UpdateListView(3);
        }

        /// <summary>
        /// 4つめのタブボタン削除クリックイベント
        /// </summary>
        private void FourthDeleteButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // Only the second favorite is removed, so the first keeps its tab and nothing needs to
            // be shifted.
            ApplicationConfig.ImagePath.RemoveAt(1);

            #region お気に入りから削除

            this._listViews[3].Items.Clear();
            this._listViews[3].LargeImageList = null;

            this._fourthTabButton.SetEnabledAndVisible(false);
            this._fourthDeleteButton.SetEnabledAndVisible(false);

            // If the removed tab was open, the view falls back to the remaining favorite's tab.
            if (this._listViewIndex == 3)
            {
                this._thirdTabButton.Checked = true;
                this.ThirdTabButton_Click(this, EventArgs.Empty);
                this._thirdTabButton.Invalidate();
            }

            #endregion

            this.UpdateAddButtonLocation();

            this.UpdateControlEnabled();
        }

        /// <summary>
        /// 追加ボタンクリックイベント
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // Checked again here as well as through the Enabled state, so a third favorite is
            // never added.
            if (ApplicationConfig.ImagePath.Count < 2)
            {
                CenteredFolderBrowserDialog dialog = new CenteredFolderBrowserDialog(this.ParentForm);
                dialog.Description = "追加するフォルダーを選択してください。";
                dialog.ShowNewFolderButton = false;

                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The new folder is appended, so the resulting Count tells which tab slot, 2
                    // or 3, receives it.
                    ApplicationConfig.ImagePath.Add(dialog.SelectedPath);

                    // 1つ追加
                    if (ApplicationConfig.ImagePath.Count == 1)
                    {
                        this._thirdTabButton.Text = PathUtility.GetCurrentDirectoryName(ApplicationConfig.ImagePath[0]);
                        string[] files = this.GetDirectoriesAndFiles(ApplicationConfig.ImagePath[0]);
                        // Tag is set through the slot, not the field, because a delete may have
                        // swapped the list views.
                        this._listViews[2].Tag = files;

                        this._thirdTabButton.SetEnabledAndVisible(true);
                        this._thirdDeleteButton.SetEnabledAndVisible(true);

                        // The new tab is checked and loaded straight away, so the user lands in
                        // the folder just added.
                        this._thirdTabButton.Checked = true;
                        this.ThirdTabButton_Click(this, EventArgs.Empty);
                    }
                    // 2つ追加
                    else if (ApplicationConfig.ImagePath.Count == 2)
                    {
                        this._fourthTabButton.Text = PathUtility.GetCurrentDirectoryName(ApplicationConfig.ImagePath[1]);
                        string[] files = this.GetDirectoriesAndFiles(ApplicationConfig.ImagePath[1]);
                        this._listViews[3].Tag = files;

                        this._fourthTabButton.SetEnabledAndVisible(true);
                        this._fourthDeleteButton.SetEnabledAndVisible(true);

                        this._fourthTabButton.Checked = true;
                        this.FourthTabButton_Click(this, EventArgs.Empty);
                    }
                }

                // Runs even when the dialog is cancelled; the position then stays the same because
                // Count did not change.
                this.UpdateAddButtonLocation();
            }
        }

        /// <summary>
        /// アイテムダブルクリックイベント
        /// </summary>
        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click acts as Next, so it opens a folder or moves on with an image file.
            this.NextButton_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// 選択アイテム変更イベント
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControlEnabled();
        }

        /// <summary>
        /// 上に戻るボタンクリックイベント
        /// </summary>
        private void UpButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            string path = string.Empty;

            // For the My Pictures and Desktop tabs, path stays empty when the tab is already at
            // its root, and then nothing is refreshed.
            if (this._listViewIndex == 0)
            {
                if (string.Compare(this._firstPath, PathUtility.MyPicturesPath) != 0)
                {
                    path = Path.GetDirectoryName(this._firstPath);
                    this._firstPath = path;
                }
            }
            else if (this._listViewIndex == 1)
            {
                if (string.Compare(this._secondPath, PathUtility.DesktopPath) != 0)
                {
                    path = Path.GetDirectoryName(this._secondPath);
                    this._secondPath = path;
                }
            }
            else if (this._listViewIndex == 2)
            {
                // For a favorite tab the stored favorite itself moves up a level, so the new
                // folder is saved in ApplicationConfig.ImagePath and the tab caption follows it.
                path = PathUtility.GetParentDirectoryName(ApplicationConfig.ImagePath[0]);
                ApplicationConfig.ImagePath[0] = path;
                this._thirdTabButton.Text = PathUtility.GetCurrentDirectoryName(path);
                this._thirdTabButton.Invalidate();
            }
            else if (this._listViewIndex == 3)
            {
                path = PathUtility.GetParentDirectoryName(ApplicationConfig.ImagePath[1]);
                ApplicationConfig.ImagePath[1] = path;
                this._fourthTabButton.Text = PathUtility.GetCurrentDirectoryName(path);
                this._fourthTabButton.Invalidate();
            }

            // An empty or null path (for example, Path.GetDirectoryName returns null at a drive
            // root) skips the refresh.
            if (!string.IsNullOrEmpty(path))
            {
                // Items and the image list are cleared, so UpdateListView rebuilds the tab from
                // the new Tag.
                this._listViews[this._listViewIndex].Items.Clear();
                this._listViews[this._listViewIndex].LargeImageList = null;

                string[] files = this.GetDirectoriesAndFiles(path);
                this._listViews[this._listViewIndex].Tag = files;

                this.UpdateListView(this._listViewIndex);
            }
        }

        /// <summary>
        /// 次に進むボタンクリックイベント
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            if (this._listViews[this._listViewIndex].SelectedItems.Count == 1)
            {
                // Each item's Tag holds the full path of the directory or file it shows.
                string path = (string)this._listViews[this._listViewIndex].SelectedItems[0].Tag;

                // Opening a directory navigates into it in the current tab. For a favorite tab
                // this also replaces that favorite's saved folder.
                if (Directory.Exists(path))
                {
                    //	フォルダーをMyPicturesに移動
                    if (this._listViewIndex == 0)
                    {
                        
                        this._firstPath = path;
                    }
                    //	フォルダーをデスクトップに移動
                    else if (this._listViewIndex == 1)
                    {
                        this._secondPath = path;
                    }
                    //	フォルダーを3つめに移動
                    else if (this._listViewIndex == 2)
                    {
                        ApplicationConfig.ImagePath[0] = path;
                        this._thirdTabButton.Text = PathUtility.GetCurrentDirectoryName(path);
                        this._thirdTabButton.Invalidate();
                    }
                    //	フォルダーを4つめに移動
                    else if (this._listViewIndex == 3)
                    {
                        ApplicationConfig.ImagePath[1] = path;
                        this._fourthTabButton.Text = PathUtility.GetCurrentDirectoryName(path);
                        this._fourthTabButton.Invalidate();
                    }

                    this._listViews[this._listViewIndex].Items.Clear();
                    this._listViews[this._listViewIndex].LargeImageList = null;

                    string[] files = this.GetDirectoriesAndFiles(path);
                    this._listViews[this._listViewIndex].Tag = files;

                    this.UpdateListView(this._listViewIndex);
                }
                else
                {
                    // Any other path is treated as an image file. ImageUtility.LoadFile returning
                    // null is taken to mean the file is corrupt or in an unreadable format.
                    Image imageToVerify = ImageUtility.LoadFile(path);
                    if (imageToVerify == null)   //nullの場合は不正形式
                    {
                        CenteredMessageBox messageBox = new CenteredMessageBox(this.ParentForm);
                        messageBox.Show("このファイルを開けません。\r\nファイルが壊れているかファイル形式が正しくありません。"
                                 , "pomrie"
                                 , MessageBoxButtons.OK
                                 , MessageBoxIcon.Hand);
                        return;
                    }
                    else
                    {
                        // The cropping packet carries the loaded image and is used on every path
                        // except accepted mono import.
                        var trimmingPacket = new TrimmingPacket();
                        trimmingPacket.image = imageToVerify;

                        // The navigation and edit-panel events are raised inside this using block,
                        // and the guarder is disposed when the block ends.
                        using (DoubleClickGuarder doubleClickGuarder = new DoubleClickGuarder(this.MainForm))
                        {
                            DebugUtility.Output(path);

                            // The FromImage navigation is raised before the mono-import prompt,
                            // and raised again on the paths that lead to cropping.
                            this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 1));

                            // モノクロ画像の場合とりこみ確認メッセージを表示する
                            if (getMonoImportFlag(imageToVerify))
                            {
                                DialogResult ret = MessageBox.Show("選択した画像は、画像変換せずに使用することが出来ます。\nこのまま使用しますか？",
                                                    "pomrie STC-PC10",
                                                    MessageBoxButtons.OKCancel,
                                                    MessageBoxIcon.Asterisk);

                                // Accepting skips cropping. The image is used as-is at its own
                                // pixel size in a single image layer at the origin.
                                if (ret == DialogResult.OK)
                                {
                                    // 画像レイヤに取り込む
                                    var layerManager = new LayerManager();
                                    var imageLayer = new ImageLayer();
                                    layerManager.AddImageLayer(imageLayer);

                                    imageLayer.Location = new PointF(0, 0);
                                    imageLayer.PartOriginalSize = imageToVerify.Size;
                                    imageLayer.Image = (Bitmap)imageToVerify;

                                    var stampLayoutContainer = new StampLayoutContainer();
                                    PrinterInfo info = ApplicationConfig.SelectedPrinter;
                                    // The stamp layout is built for the name of the currently
                                    // selected printer.
                                    stampLayoutContainer.SetStampLayout(info.Name, (Bitmap)imageToVerify, null, layerManager);

                                    var monoImportPacket = new StampEditingMonoImportPacket();

                                    monoImportPacket.stampSize = new System.Drawing.Size(imageToVerify.Width, imageToVerify.Height);

                                    // 選択したスタンプ判定
                                    ApplicationConfig.SelectStamp(imageToVerify.Width, imageToVerify.Height, GraphicsUnit.Pixel);
                                    monoImportPacket.displaySize = ApplicationConfig.SelectedStamp.DisplaySize;

                                    // The bitmap is converted to raw data at the image's own size,
                                    // the same size as stampSize.
                                    monoImportPacket.image = ImageUtility.ConvertBitmapToRaw((Bitmap)imageToVerify, monoImportPacket.stampSize, false);
                                    monoImportPacket.container = stampLayoutContainer;
                                    monoImportPacket.editingEnable = true;
                                    monoImportPacket.saveEnable = true;
                                    monoImportPacket.saveLxpFile = true;

                                    // The alpha channel has one byte per pixel, Width * Height in
                                    // total; for example, a 64×64 image gives 4096 entries, each
                                    // 255.
                                    var alphaChannel = new byte[imageToVerify.Width * imageToVerify.Height];

                                    // 白を設定しておく
                                    for (int i = 0; i < imageToVerify.Width * imageToVerify.Height; i++)
                                    {
                                        alphaChannel[i] = 255;
                                    }
                                    monoImportPacket.imageAlfaChannel = alphaChannel;

                                    // Accepted images go to the preview panel under the
                                    // SavedStampMonoImport navigation.
                                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampMonoImport, 1));
                                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview, monoImportPacket));
                                }
                                else
                                {
                                    // Declining the prompt sends the image to cropping, the same
                                    // as a non-mono image.
                                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 1));
                                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Cropping, trimmingPacket));
                                }
                            }
                            else
                            {
                                this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 1));
                                this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Cropping, trimmingPacket));
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        #region Windowsフォーム デザイナで生成されたコード

        /// <summary>
        /// 解放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and disposal is explicit; the child
            // controls in Controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._upButton = new ImageButton();
            this._nextButton = new ImageButton();
            this._secondTabButton = new TabRadioButton();
            this._firstTabButton = new TabRadioButton();
            this._panel = new CustomPanel();
            this._fourthListView = new ListView();
            this._thirdListView = new ListView();
            this._secondListView = new ListView();
            this._firstListView = new ListView();
            this._thirdTabButton = new TabRadioButton();
            this._fourthTabButton = new TabRadioButton();
            this._addButton = new TabButton();
            this._toolbarPictureBox = new PictureBox();
            this._thirdDeleteButton = new ImageButton();
            this._fourthDeleteButton = new ImageButton();
            this._panel.SuspendLayout();
            ((ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _upButton
            // 
            this._upButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this._upButton.BackColor = Color.Transparent;
            this._upButton.DisabledImage = Resources.sbar_btn_ue_x;
            this._upButton.HoverImage = null;
            this._upButton.Location = new Point(30, 515);
            this._upButton.Name = "_upButton";
            this._upButton.NormalImage = Resources.sbar_btn_ue;
            this._upButton.PressedImage = Resources.sbar_btn_ue_d;
            this._upButton.Size = new Size(98, 42);
            this._upButton.TabIndex = 6;
            this._upButton.Click += new EventHandler(this.UpButton_Click);
            // 
            // _nextButton
            // 
            this._nextButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this._nextButton.BackColor = Color.Transparent;
            this._nextButton.DisabledImage = Resources.sbar_btn_next_x;
            this._nextButton.HoverImage = null;
            this._nextButton.Location = new Point(600, 515);
            this._nextButton.Name = "_nextButton";
            this._nextButton.NormalImage = Resources.sbar_btn_next;
            this._nextButton.PressedImage = Resources.sbar_btn_next_d;
            this._nextButton.Size = new Size(98, 42);
            this._nextButton.TabIndex = 7;
            this._nextButton.Click += new EventHandler(this.NextButton_Click);
            // 
            // _secondTabButton
            // 
            this._secondTabButton.BackColor = Color.White;
            this._secondTabButton.Checked = false;
            this._secondTabButton.CheckedIcon = Resources.cate_tab_icon_desktop_f;
            this._secondTabButton.CheckedImage = Resources.cate_tab_btn_basic_f;
            this._secondTabButton.DisabledIcon = null;
            this._secondTabButton.DisabledImage = null;
            this._secondTabButton.ForeColor = Color.Black;
            this._secondTabButton.IconLocation = new Point(4, 4);
            this._secondTabButton.Location = new Point(172, 16);
            this._secondTabButton.Name = "_secondTabButton";
            this._secondTabButton.NormalIcon = Resources.cate_tab_icon_desktop;
            this._secondTabButton.NormalImage = Resources.cate_tab_btn_basic;
            this._secondTabButton.PressedIcon = Resources.cate_tab_icon_desktop_d;
            this._secondTabButton.PressedImage = Resources.cate_tab_btn_basic_d;
            this._secondTabButton.Size = new Size(150, 36);
            this._secondTabButton.TabIndex = 1;
            this._secondTabButton.Text = "デスクトップ";
            this._secondTabButton.TextRectangle = new Rectangle(41, 6, 105, 28);
            this._secondTabButton.Click += new EventHandler(this.SecondTabButton_Click);
            // 
            // _firstTabButton
            // 
            this._firstTabButton.BackColor = Color.White;
            this._firstTabButton.Checked = false;
            this._firstTabButton.CheckedIcon = Resources.cate_tab_icon_mypict_f;
            this._firstTabButton.CheckedImage = Resources.cate_tab_btn_basic_f;
            this._firstTabButton.DisabledIcon = null;
            this._firstTabButton.DisabledImage = null;
            this._firstTabButton.ForeColor = Color.Black;
            this._firstTabButton.IconLocation = new Point(4, 4);
            this._firstTabButton.Location = new Point(16, 16);
            this._firstTabButton.Name = "_firstTabButton";
            this._firstTabButton.NormalIcon = Resources.cate_tab_icon_mypict;
            this._firstTabButton.NormalImage = Resources.cate_tab_btn_basic;
            this._firstTabButton.PressedIcon = Resources.cate_tab_icon_mypict_d;
            this._firstTabButton.PressedImage = Resources.cate_tab_btn_basic_d;
            this._firstTabButton.Size = new Size(150, 36);
            this._firstTabButton.TabIndex = 0;
            this._firstTabButton.Text = "マイピクチャ";
            this._firstTabButton.TextRectangle = new Rectangle(41, 6, 105, 28);
            this._firstTabButton.Click += new EventHandler(this.FirstTabButton_Click);
            // 
            // _panel
            // 
            this._panel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this._panel.BackgroundImage = Resources.cate_tab_bkg;
            this._panel.Controls.Add(this._fourthListView);
            this._panel.Controls.Add(this._thirdListView);
            this._panel.Controls.Add(this._secondListView);
            this._panel.Controls.Add(this._firstListView);
            this._panel.Location = new Point(16, 52);
            this._panel.Name = "_panel";
            this._panel.Size = new Size(696, 432);
            this._panel.TabIndex = 5;
            // 
            // _fourthListView
            // 
            this._fourthListView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this._fourthListView.BorderStyle = BorderStyle.None;
            this._fourthListView.HideSelection = false;
            this._fourthListView.Location = new Point(4, 4);
            this._fourthListView.Name = "_fourthListView";
            this._fourthListView.Size = new Size(688, 424);
            this._fourthListView.TabIndex = 3;
            this._fourthListView.UseCompatibleStateImageBehavior = false;
            this._fourthListView.SelectedIndexChanged += new EventHandler(this.ListView_SelectedIndexChanged);
            this._fourthListView.MouseDoubleClick += new MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // _thirdListView
            // 
            this._thirdListView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this._thirdListView.BorderStyle = BorderStyle.None;
            this._thirdListView.HideSelection = false;
            this._thirdListView.Location = new Point(4, 4);
            this._thirdListView.Name = "_thirdListView";
            this._thirdListView.Size = new Size(688, 424);
            this._thirdListView.TabIndex = 2;
            this._thirdListView.UseCompatibleStateImageBehavior = false;
            this._thirdListView.SelectedIndexChanged += new EventHandler(this.ListView_SelectedIndexChanged);
            this._thirdListView.MouseDoubleClick += new MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // _secondListView
            // 
            this._secondListView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this._secondListView.BorderStyle = BorderStyle.None;
            this._secondListView.HideSelection = false;
            this._secondListView.Location = new Point(4, 4);
            this._secondListView.Name = "_secondListView";
            this._secondListView.Size = new Size(688, 424);
            this._secondListView.TabIndex = 1;
            this._secondListView.UseCompatibleStateImageBehavior = false;
            this._secondListView.SelectedIndexChanged += new EventHandler(this.ListView_SelectedIndexChanged);
            this._secondListView.MouseDoubleClick += new MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // _firstListView
            // 
            this._firstListView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this._firstListView.BorderStyle = BorderStyle.None;
            this._firstListView.HideSelection = false;
            this._firstListView.Location = new Point(4, 4);
            this._firstListView.Name = "_firstListView";
            this._firstListView.Size = new Size(688, 424);
            this._firstListView.TabIndex = 0;
            this._firstListView.UseCompatibleStateImageBehavior = false;
            this._firstListView.SelectedIndexChanged += new EventHandler(this.ListView_SelectedIndexChanged);
            this._firstListView.MouseDoubleClick += new MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // _thirdTabButton
            // 
            this._thirdTabButton.BackColor = Color.White;
            this._thirdTabButton.Checked = false;
            this._thirdTabButton.CheckedIcon = null;
            this._thirdTabButton.CheckedImage = Resources.cate_tab_btn_basic_f;
            this._thirdTabButton.DisabledIcon = null;
            this._thirdTabButton.DisabledImage = null;
            this._thirdTabButton.ForeColor = Color.Black;
            this._thirdTabButton.IconLocation = new Point(4, 4);
            this._thirdTabButton.Location = new Point(328, 16);
            this._thirdTabButton.Name = "_thirdTabButton";
            this._thirdTabButton.NormalIcon = null;
            this._thirdTabButton.NormalImage = Resources.cate_tab_btn_basic;
            this._thirdTabButton.PressedIcon = null;
            this._thirdTabButton.PressedImage = Resources.cate_tab_btn_basic_d;
            this._thirdTabButton.Size = new Size(150, 36);
            this._thirdTabButton.TabIndex = 2;
            this._thirdTabButton.TextRectangle = new Rectangle(4, 6, 115, 28);
            this._thirdTabButton.Click += new EventHandler(this.ThirdTabButton_Click);
            // 
            // _fourthTabButton
            // 
            this._fourthTabButton.BackColor = Color.White;
            this._fourthTabButton.Checked = false;
            this._fourthTabButton.CheckedIcon = null;
            this._fourthTabButton.CheckedImage = Resources.cate_tab_btn_basic_f;
            this._fourthTabButton.DisabledIcon = null;
            this._fourthTabButton.DisabledImage = null;
            this._fourthTabButton.ForeColor = Color.Black;
            this._fourthTabButton.IconLocation = new Point(4, 4);
            this._fourthTabButton.Location = new Point(484, 16);
            this._fourthTabButton.Name = "_fourthTabButton";
            this._fourthTabButton.NormalIcon = null;
            this._fourthTabButton.NormalImage = Resources.cate_tab_btn_basic;
            this._fourthTabButton.PressedIcon = null;
            this._fourthTabButton.PressedImage = Resources.cate_tab_btn_basic_d;
            this._fourthTabButton.Size = new Size(150, 36);
            this._fourthTabButton.TabIndex = 3;
            this._fourthTabButton.TextRectangle = new Rectangle(4, 6, 115, 28);
            this._fourthTabButton.Click += new EventHandler(this.FourthTabButton_Click);
            // 
            // _addButton
            // 
            this._addButton.BackColor = Color.White;
            this._addButton.DisabledIcon = null;
            this._addButton.DisabledImage = null;
            this._addButton.HoverImage = null;
            this._addButton.IconLocation = new Point(12, 4);
            this._addButton.Location = new Point(640, 16);
            this._addButton.Name = "_addButton";
            this._addButton.NormalIcon = Resources.cate_tab_icon__;
            this._addButton.NormalImage = Resources.cate_tab_btn__;
            this._addButton.PressedIcon = Resources.cate_tab_icon___d;
            this._addButton.PressedImage = Resources.cate_tab_btn___d;
            this._addButton.Size = new Size(56, 36);
            this._addButton.TabIndex = 4;
            this._addButton.Click += new EventHandler(this.AddButton_Click);
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg;
            this._toolbarPictureBox.Location = new Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new Size(728, 72);
            this._toolbarPictureBox.TabIndex = 8;
            this._toolbarPictureBox.TabStop = false;
            // 
            // _thirdDeleteButton
            // 
            this._thirdDeleteButton.BackColor = Color.Transparent;
            this._thirdDeleteButton.DisabledImage = null;
            this._thirdDeleteButton.HoverImage = null;
            this._thirdDeleteButton.Location = new Point(450, 23);
            this._thirdDeleteButton.Name = "_thirdDeleteButton";
            this._thirdDeleteButton.NormalImage = Resources.cate_tab_btn_close;
            this._thirdDeleteButton.PressedImage = Resources.cate_tab_btn_close_d;
            this._thirdDeleteButton.Size = new Size(23, 23);
            this._thirdDeleteButton.TabIndex = 9;
            this._thirdDeleteButton.Click += new EventHandler(this.ThirdDeleteButton_Click);
            // 
            // _fourthDeleteButton
            // 
            this._fourthDeleteButton.BackColor = Color.Transparent;
            this._fourthDeleteButton.DisabledImage = null;
            this._fourthDeleteButton.HoverImage = null;
            this._fourthDeleteButton.Location = new Point(606, 23);
            this._fourthDeleteButton.Name = "_fourthDeleteButton";
            this._fourthDeleteButton.NormalImage = Resources.cate_tab_btn_close;
            this._fourthDeleteButton.PressedImage = Resources.cate_tab_btn_close_d;
            this._fourthDeleteButton.Size = new Size(23, 23);
            this._fourthDeleteButton.TabIndex = 9;
            this._fourthDeleteButton.Click += new EventHandler(this.FourthDeleteButton_Click);
            // 
            // ImageSelectionPanel
            // 
            this.BackgroundImage = Resources.cate_bkg;
            this.Controls.Add(this._fourthDeleteButton);
            this.Controls.Add(this._thirdDeleteButton);
            this.Controls.Add(this._addButton);
            this.Controls.Add(this._fourthTabButton);
            this.Controls.Add(this._thirdTabButton);
            this.Controls.Add(this._secondTabButton);
            this.Controls.Add(this._firstTabButton);
            this.Controls.Add(this._panel);
            this.Controls.Add(this._upButton);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._toolbarPictureBox);
            this.Name = "ImageSelectionPanel";
            this.Load += new EventHandler(this.ImageSelectionPanel_Load);
            this._panel.ResumeLayout(false);
            ((ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// モノクロ画像の取り込み確認メッセージを表示するか判定する
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        private bool getMonoImportFlag(Image image)
        {
            // The import prompt is offered only for a 1bpp indexed image whose raw format is BMP.
            // A 1bpp PNG, for example, still goes to cropping. Its width and height must also
            // equal one row of kindOfStampSize.kind, with column 0 as width and column 1 as
            // height.
            //  画像形式が1bit-Image（モノクロ）
            if (!image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp) || !(image.PixelFormat == PixelFormat.Format1bppIndexed))
            {
                // A raw format other than BMP, or any pixel format other than 1bpp indexed, means
                // no prompt and the image goes to cropping.
                return false;
            }

            // サイズチェック
            for (int i = 0; i < kindOfStampSize.kind.GetLength(0); i++)
            {
                // Column 0 of the row is compared against the width and column 1 against the
                // height.
                int width = kindOfStampSize.kind[i, 0];
                int height = kindOfStampSize.kind[i, 1];

                // サイズが一致すればフラグを立てて抜ける
                if (width == image.Width && height == image.Height)
                {
                    // The first matching row decides, so duplicate rows in the table make no
                    // difference.
                    return true;
                }
            }

            // A 1bpp BMP whose size matches no row also goes to cropping without a prompt.
            return false;
        }
        #endregion

    }
}
