/*
 * Saved stamp list: GetStampFiles lists the files in the saved-data folder for the chosen size,
 * and OpenStamp turns the picked file into a data packet and moves on to the preview. A file that
 * loads as a layout becomes a stamp or text editing packet with saving turned off and its image
 * rendered from the layout. A file that doesn't load as a layout becomes a picture import packet.
 * Either way editing stays enabled, and navigation moves to stage 1 of the SavedStamp flow before
 * the Preview panel opens with the packet.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// 保存したスタンプを表示する画面。選んだサイズの保存フォルダーの .lxc、.cxl、.lxp を一覧し、
    /// 選んだスタンプを確認画面へ渡す（確認では保存し直さない）
    /// </summary>
    public partial class SavedStampSelectionPanel : StampSelectionPanel
    {
        #region コンストラクタ

        public SavedStampSelectionPanel()
            : base()
        {
            InitializeComponent();
        }

        public SavedStampSelectionPanel(MainForm form)
            : this()
        {
            this.MainForm = form;
        }

        #endregion

        #region プロテクテッド メソッド

        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "保存したスタンプのサイズを選び、スタンプを選んでください。";
        }

        /// <summary>
        /// &lt;Save&gt;/&lt;FolderName&gt; の保存スタンプ
        /// </summary>
        protected override string[] GetStampFiles(StampInfo stamp)
        {
            // The extensions are passed to PathUtility.GetFiles as one semicolon-separated string.
            return PathUtility.GetFiles(Path.Combine(PathUtility.SaveDataPath, stamp.FolderName), ".lxc;.cxl;.lxp");
        }

        /// <summary>
        /// .lxc はスタンプ編集、.cxl は文字入れのパケット（編集でき、確認では保存しない）、
        /// .lxp は取り込んだ絵のパケット（編集でスタンプ編集へ）で確認画面へ進む。読めなければ false
        /// </summary>
        protected override bool OpenStamp(string path, StampInfo stamp)
        {
            DataPacketBase packet;
            // A null container is the only route to the picture packet; a file that also fails
            // CreatePicturePacket makes OpenStamp return false without changing panels.
            StampLayoutContainer container = LoadLayout(path);
            if (container == null)
            {
                // .lxp（PNG）は取り込んだ絵として渡し、編集でスタンプ編集へ進める（確認では保存しない）
                DataPacketBase picture = CreatePicturePacket(path, stamp);
                if (picture == null)
                {
                    return false;
                }
                StampEditingMonoImportPacket monoImportPacket = new StampEditingMonoImportPacket();
                monoImportPacket.image = picture.image;
                // One 255 for each image byte gives the imported picture a fully opaque alpha
                // channel of the same length.
                monoImportPacket.imageAlfaChannel = Enumerable.Repeat((byte)255, picture.image.Length).ToArray();
                monoImportPacket.stampSize = picture.stampSize;
                monoImportPacket.displaySize = picture.displaySize;
                monoImportPacket.editingEnable = true;
                packet = monoImportPacket;
            }
            else
            {
                // The comparison ignores case, so .LXC also counts; any other file that has a
                // layout becomes a text editing packet.
                if (string.Compare(Path.GetExtension(path), ".lxc", true) == 0)
                {
                    StampEditingPacket stampEditingPacket = new StampEditingPacket();
                    stampEditingPacket.container = container;
                    stampEditingPacket.saveEnable = false;
                    packet = stampEditingPacket;
                }
                else
                {
                    TextEditingPacket textEditingPacket = new TextEditingPacket();
                    textEditingPacket.container = container;
                    textEditingPacket.saveEnable = false;
                    packet = textEditingPacket;
                }
                using (Bitmap image = (Bitmap)container.GetStampImage())
                {
                    // The image rendered from the layout is converted at the stamp's size, and the
                    // bitmap is disposed right after.
                    packet.image = ImageUtility.ConvertBitmapToRaw(image, stamp.StampSize, false);
                }
                packet.stampSize = stamp.StampSize;
                packet.displaySize = stamp.DisplaySize;
                packet.editingEnable = true;
            }

            using (new DoubleClickGuarder(this.MainForm))
            {
                OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStamp, 1));
                // The packet is not a string, so MainForm always creates a new Preview panel
                // rather than reusing one.
                OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview, packet));
            }
            return true;
        }

        #endregion
    }
}
