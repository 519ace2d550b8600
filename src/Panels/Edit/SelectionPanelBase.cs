/*
 * Fills list views with folder and file items and gives them thumbnails made on a background
 * thread, while keeping only one of the registered list views visible. A derived panel adds its
 * list views to _listViews and one slot per view to _listViewThreads, then calls
 * InitializeListViewByDirectoriesAndFiles for each with a path array. Items appear at once, and
 * LoadThumbnails sends each finished thumbnail back to the UI thread. The ImageList assigned to a
 * view marks the current load, so replacing it retires the old thread. GetCategoryFiles builds
 * such path arrays from the data folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// フォルダーとファイルをサムネイル付きのリストビューで選ぶパネルの基底クラス
    /// </summary>
    public partial class SelectionPanelBase : EditPanelBase
    {
        #region フィールド

        /// <summary>
        /// サムネイルの大きさ
        /// </summary>
        private static readonly Size ThumbnailSize = new Size(96, 96);

        /// <summary>
        /// 切り替えて表示するリストビュー（派生クラスが登録する）
        /// </summary>
        protected List<ListView> _listViews = new List<ListView>();

        /// <summary>
        /// リストビューごとのサムネイル読み込みスレッド
        /// </summary>
        protected List<Thread> _listViewThreads = new List<Thread>();

        /// <summary>
        /// 表示中のリストビューのインデックス
        /// </summary>
        protected int _listViewIndex = 0;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected SelectionPanelBase()
        {
            // Sets the base name and a 728 x 572 size; a derived constructor runs its own
            // InitializeComponent after this one.
            InitializeComponent();
        }

        #region Protected メソッド

        /// <summary>
        /// index のリストビューだけを表示します。
        /// </summary>
        protected virtual void UpdateListView(int index)
        {
            // An index outside 0..Count-1 hides every view, yet is still stored in _listViewIndex.
            for (int i = 0; i < _listViews.Count; i++)
            {
                _listViews[i].Visible = (i == index);
            }
            _listViewIndex = index;
        }

        /// <summary>
        /// path の順にフォルダーとファイルの項目を作り（項目の Tag はフルパス）、
        /// サムネイルは新しい LargeImageList に別スレッドで読み込みます。
        /// 読み込み中に LargeImageList が差し替えられたら、そのスレッドは止まります。
        /// </summary>
        protected void InitializeListViewByDirectoriesAndFiles(ListView listView, int index, string[] path)
        {
            // A running loader compares its ImageList against this fresh one, so a second call for
            // the same view makes the earlier thread stop at its next check; 32-bit depth keeps
            // alpha.
            ImageList imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = ThumbnailSize;
            listView.LargeImageList = imageList;

            listView.BeginUpdate();
            foreach (string itemPath in path)
            {
                ListViewItem item = new ListViewItem(Path.GetFileName(itemPath));
                item.Tag = itemPath;
                listView.Items.Add(item);
            }
            listView.EndUpdate();

            Thread thread = new Thread(() => LoadThumbnails(listView, imageList, path));
            thread.IsBackground = true;
            // The slot at index must already exist, because the list is written by index and not
            // appended; a derived class adds one null per view for this.
            _listViewThreads[index] = thread;
            thread.Start();
        }

        /// <summary>
        /// サムネイルにする画像を読みます。読めないファイルは null です。
        /// </summary>
        protected virtual Image LoadThumbnailImage(string path)
        {
            return ImageUtility.LoadFile(path);
        }

        /// <summary>
        /// 基本 (Basic\サイズ\category) またはダウンロード (Download\各パッケージ\サイズ\category) の素材
        /// </summary>
        /// <param name="download">true ならダウンロードした素材</param>
        /// <param name="folderName">スタンプサイズのフォルダー名</param>
        /// <param name="category">素材の種類のフォルダー名</param>
        /// <param name="extensions">拡張子 (".png;.cxl" の形式)</param>
        protected static string[] GetCategoryFiles(bool download, string folderName, string category, string extensions)
        {
            string[] roots = download ? PathUtility.GetDirectories(PathUtility.DownloadDataPath) : new string[] { PathUtility.BasicDataPath };
            // Every subdirectory of DownloadDataPath counts as one package root, while basic data
            // has the single BasicDataPath root. Files under each root joined with folderName and
            // category are concatenated in root order, so having no roots gives an empty array.
            return roots.SelectMany(root => PathUtility.GetFiles(Path.Combine(root, folderName, category), extensions)).ToArray();
        }

        #endregion

        #region Private メソッド

        /// <summary>
        /// サムネイルを順に作り、UI スレッドで項目に付けます。
        /// </summary>
        private void LoadThumbnails(ListView listView, ImageList imageList, string[] path)
        {
            try
            {
                for (int i = 0; i < path.Length; i++)
                {
                    Image thumbnail = MakeThumbnail(path[i]);
                    bool current = true;
                    // Invoke blocks until the delegate has run on the UI thread, so ImageList and
                    // ListView are touched only there and current is set before it is read below;
                    // a null thumbnail leaves the item without an image and loading goes on.
                    listView.Invoke((MethodInvoker)delegate
                    {
                        current = (listView.LargeImageList == imageList);
                        if (current && thumbnail != null)
                        {
                            imageList.Images.Add(path[i], thumbnail);
                            listView.Items[i].ImageKey = path[i];
                        }
                    });
                    // A replaced ImageList ends the loop after at most one more thumbnail has been
                    // made.
                    if (!current)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // パネルが閉じられた
                DebugUtility.Output(ex);
            }
        }

        /// <summary>
        /// フォルダーは簡単なフォルダーの絵、画像は縦横比を保って縮小した絵、読めないファイルは null です。
        /// </summary>
        private Image MakeThumbnail(string path)
        {
            // The bitmap is made before the folder check so both branches draw on it; it is
            // disposed when the file cannot be read.
            Bitmap thumbnail = new Bitmap(ThumbnailSize.Width, ThumbnailSize.Height);
            using (Graphics g = Graphics.FromImage(thumbnail))
            {
                if (Directory.Exists(path))
                {
                    g.FillRectangle(Brushes.Goldenrod, 8, 18, 36, 12);
                    g.FillRectangle(Brushes.Gold, 8, 26, 80, 56);
                    return thumbnail;
                }

                using (Image image = LoadThumbnailImage(path))
                {
                    if (image == null)
                    {
                        thumbnail.Dispose();
                        return null;
                    }
                    // The smaller scale factor fits the whole image inside the square, and the
                    // offsets center it. For example, a 192 x 96 image gives rate min(0.5, 1) =
                    // 0.5 and size 96 x 48, drawn at (0, 24); a 48 x 48 image is enlarged by 2 to
                    // fill 96 x 96.
                    float rate = Math.Min((float)ThumbnailSize.Width / image.Width, (float)ThumbnailSize.Height / image.Height);
                    SizeF size = new SizeF(image.Width * rate, image.Height * rate);
                    g.DrawImage(image, (ThumbnailSize.Width - size.Width) / 2, (ThumbnailSize.Height - size.Height) / 2, size.Width, size.Height);
                }
            }
            return thumbnail;
        }

        #endregion
    }
}
