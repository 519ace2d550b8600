/*
 * Lists the stamp material files for one printer stamp size and opens the one the user picks. On
 * load the size combo is filled from ApplicationConfig.SelectedPrinter.StampInfoList and set to
 * the current stamp's size, and the combo's change handler rebuilds the list view from
 * GetStampFiles. Next, or a double click, commits the size through ApplicationConfig.SelectStamp
 * and passes the item's path to OpenStamp. OpenStamp sends a plain picture to the preview panel as
 * a read-only packet, and a .cxl layout to text editing after switching the creation mode. When
 * OpenStamp returns false, an error box is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// スタンプ素材を表示する画面。選んだサイズのベーシックスタンプ（ダウンロードスタンプ）を一覧し、
    /// 絵柄はそのまま確認へ、文字入り（.cxl）は文字入れへ進む
    /// </summary>
    public partial class StampSelectionPanel : SelectionPanelBase
    {
        #region 定数

        /// <summary>
        /// スタンプ素材のカテゴリーフォルダー名（&lt;Basic&gt;/&lt;FolderName&gt;/Stamp、&lt;Download&gt;/&lt;パッケージ&gt;/&lt;FolderName&gt;/Stamp）
        /// </summary>
        private const string StampCategory = "Stamp";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// _listViews and _listViewThreads are parallel lists. The view added here is index 0,
        /// which is the index later passed to InitializeListViewByDirectoriesAndFiles and
        /// UpdateListView, and its thread slot starts as null.
        /// </summary>
        public StampSelectionPanel()
            : base()
        {
            InitializeComponent();

            _listViews.Add(_listView);
            _listViewThreads.Add(null);
        }

        /// <summary>
        /// MainForm is read for StampCreationMode by GetStampFiles and OpenStamp, and is handed to
        /// every DoubleClickGuarder.
        /// </summary>
        public StampSelectionPanel(MainForm form)
            : this()
        {
            this.MainForm = form;
        }

        #endregion

        #region パブリック メソッド

        public override void InitializePanel(object data)
        {
            UpdateGuidancePanel();
            UpdateControlEnabled();
        }

        #endregion

        #region プロテクテッド メソッド

        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "スタンプのサイズと絵柄を選んでください。";
        }

        protected override void UpdateControlEnabled()
        {
            // NextButton_Click reads SelectedItems[0], so Next stays disabled both with no
            // selection and with several.
            _nextButton.Enabled = (_listView.SelectedItems.Count == 1);
        }

        /// <summary>
        /// stamp のサイズのスタンプ素材。ダウンロードスタンプは各パッケージの同じ場所から集める
        /// </summary>
        protected virtual string[] GetStampFiles(StampInfo stamp)
        {
            // The flag decides between the basic folder and the same folder inside every download
            // package. The filter lists .png and .cxl separated by a semicolon.
            return GetCategoryFiles(this.MainForm.StampCreationMode == StampCreationMode.DownloadStamp, stamp.FolderName, StampCategory, ".png;.cxl");
        }

        /// <summary>
        /// 選んだ素材を開く。文字入り（.cxl）は文字入れへ、絵柄は保存せずに確認へ進む。読めなければ false
        /// </summary>
        protected virtual bool OpenStamp(string path, StampInfo stamp)
        {
            // The third argument makes the comparison case-insensitive, so ".CXL" also counts as a
            // layout. Every other extension takes the picture path.
            if (string.Compare(Path.GetExtension(path), ".cxl", true) != 0)
            {
                DataPacketBase picture = CreatePicturePacket(path, stamp);
                if (picture == null)
                {
                    return false;
                }
                // Both changes are raised in one guarded scope: navigation goes to step 1 first,
                // then the preview panel gets the packet.
                using (new DoubleClickGuarder(this.MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Simple, 1));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview, picture));
                }
                return true;
            }

            // Only .cxl files reach this point. A failed load returns false, which makes
            // NextButton_Click show its error box.
            StampLayoutContainer container = LoadLayout(path);
            if (container == null)
            {
                return false;
            }
            // Unlike the picture packet, which sets editingEnable false, this packet carries the
            // layout and allows saving.
            TextEditingPacket packet = new TextEditingPacket();
            packet.container = container;
            packet.stampSize = stamp.StampSize;
            packet.displaySize = stamp.DisplaySize;
            packet.saveEnable = true;

            // DownloadStamp maps to DownloadStampWithTextEdit, and every other mode maps to
            // BasicStampWithTextEdit. The mode change is raised before the navigation and panel
            // changes.
            StampCreationMode mode = (this.MainForm.StampCreationMode == StampCreationMode.DownloadStamp)
                ? StampCreationMode.DownloadStampWithTextEdit : StampCreationMode.BasicStampWithTextEdit;
            using (new DoubleClickGuarder(this.MainForm))
            {
                OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(mode));
                OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SimpleWithTextEdit, 1));
                OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.TextEditing, packet));
            }
            return true;
        }

        /// <summary>
        /// 絵（透明部分は白）を確認だけする（保存も編集もしない）パケット。読めなければ null
        /// </summary>
        protected static DataPacketBase CreatePicturePacket(string path, StampInfo stamp)
        {
            // A null result from LoadFile is the unreadable case. The loaded image is disposed
            // once its pixels have been drawn.
            using (Image picture = ImageUtility.LoadFile(path))
            {
                if (picture == null)
                {
                    return null;
                }
                // The canvas is cleared to white, so transparent pixels come out white. The
                // picture is then stretched to fill the canvas without keeping its aspect ratio: a
                // 100×50 picture drawn onto a 200×200 stamp becomes 200×200.
                using (Bitmap image = new Bitmap(stamp.StampSize.Width, stamp.StampSize.Height))
                {
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(picture, 0, 0, image.Width, image.Height);
                    }
                    DataPacketBase packet = new DataPacketBase();
                    // The conversion runs inside the using block, while image is still alive.
                    packet.image = ImageUtility.ConvertBitmapToRaw(image, stamp.StampSize);
                    packet.stampSize = stamp.StampSize;
                    packet.displaySize = stamp.DisplaySize;
                    packet.editingEnable = false;
                    return packet;
                }
            }
        }

        /// <summary>
        /// .cxl と .lxc を StampLayoutContainer に読む。ほかの拡張子や読めないファイルは null
        /// </summary>
        protected static StampLayoutContainer LoadLayout(string path)
        {
            // Lowercasing makes the extension test case-insensitive. Because of &&, Load runs only
            // for .cxl or .lxc.
            string extension = Path.GetExtension(path).ToLower();
            StampLayoutContainer container = new StampLayoutContainer();
            if ((extension == ".cxl" || extension == ".lxc") && container.Load(path))
            {
                return container;
            }
            return null;
        }

        /// <summary>
        /// .cxl と .lxc はスタンプの絵をサムネイルにする。文字の描画は Mono の GDI+ で
        /// 画面の描画と並ぶとヒープを壊すので、絵は UI スレッドで作る
        /// </summary>
        protected override Image LoadThumbnailImage(string path)
        {
            // Files that are not layouts fall back to the base thumbnail. Invoke runs
            // GetStampImage on the UI thread and blocks the calling thread until it returns.
            StampLayoutContainer container = LoadLayout(path);
            return (container == null) ? base.LoadThumbnailImage(path) : (Image)Invoke(new Func<Image>(container.GetStampImage));
        }

        #endregion

        #region コントロールのイベントハンドラ

        private void StampSelectionPanel_Load(object sender, EventArgs e)
        {
            InitializePanel(null);

            // 並びは StampInfoList と同じ（SelectStamp に位置を渡す）
            List<string> stampNameList = new List<string>();
            foreach (StampInfo stampInfo in ApplicationConfig.SelectedPrinter.StampInfoList)
            {
                stampNameList.Add(string.Format("{0}mm × {1}mm", stampInfo.Size.Width, stampInfo.Size.Height));
            }
            // Items are set before SelectedIndex, so the index points into the new entries. On the
            // next line, IndexOf gives -1 when SelectedStamp is not in this printer's list, and
            // Math.Max turns that into the first size.
            _stampSizeComboBox.Items = stampNameList.ToArray();
            // 選択中のスタンプのサイズから始める（SelectedIndexChanged が一覧を作る）
            _stampSizeComboBox.SelectedIndex = Math.Max(0, ApplicationConfig.SelectedPrinter.StampInfoList.IndexOf(ApplicationConfig.SelectedStamp));

            // 0 is the list view registered in the constructor.
            UpdateListView(0);
        }

        /// <summary>
        /// 選んだサイズの素材を一覧し直す
        /// </summary>
        private void StampSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is used directly as the StampInfoList index. The old items and image
            // list are dropped before the view is refilled.
            StampInfo stamp = ApplicationConfig.SelectedPrinter.StampInfoList[_stampSizeComboBox.SelectedIndex];
            _listView.Items.Clear();
            _listView.LargeImageList = null;
            InitializeListViewByDirectoriesAndFiles(_listView, 0, GetStampFiles(stamp));
            UpdateControlEnabled();
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlEnabled();
        }

        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Going through NextButton_Click means the one-selection check also applies to double
            // clicks.
            NextButton_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// 選んだサイズを ApplicationConfig で選び、選んだ素材を開く
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // This check repeats the rule behind the Next button's state, because a double click
            // arrives here even when the button is disabled.
            if (_listView.SelectedItems.Count != 1)
            {
                return;
            }
            // The size is committed before the file is opened, so it stays selected even when
            // opening fails.
            StampInfo stamp = ApplicationConfig.SelectStamp(_stampSizeComboBox.SelectedIndex);
            // Each item's Tag holds the file path.
            if (!OpenStamp((string)_listView.SelectedItems[0].Tag, stamp))
            {
                CenteredMessageBox messageBox = new CenteredMessageBox(this.ParentForm);
                messageBox.Show("このファイルを開けません。\r\nファイルが壊れているかファイル形式が正しくありません。"
                         , "pomrie"
                         , MessageBoxButtons.OK
                         , MessageBoxIcon.Hand);
            }
        }

        #endregion
    }
}
