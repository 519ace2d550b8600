/*
 * Lets the user fit a picture into a chosen stamp size and hand the result back to the trimming
 * step. On load, the combo box is filled with one "W mm × H mm" entry per stamp of the selected
 * printer. The canvas is then reset, given a copy of the image taken from Data, and given the
 * sizes of the first stamp. Picking another entry pushes that stamp's sizes to the canvas and
 * moves a size label under the display area. Canvas StatusChanged events drive the shrink and
 * enlarge buttons, the zoom menu items scale by the stamp-to-display height ratio, and Next
 * packages the canvas into a TrimmingPacket.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Configurations;
using System.Drawing;

namespace Dordario.Pomrie.Panels.Edit
{
	/// <summary>
	/// 切り抜き編集パネルクラス
	/// </summary>
	public partial class CroppingPanel : EditPanelBase
	{

        #region ---Constructor / Destructor

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public CroppingPanel()
		{
			// Builds and wires every control from the designer file; MainForm stays unset here,
			// and UpdateMainMenu dereferences it, so a runtime panel needs the MainForm overload.
			InitializeComponent();
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="form">メインフォームオブジェクト</param>
        public CroppingPanel(MainForm form)
            : this()
        {
            // Chains to the parameterless constructor first, so the controls already exist when
            // MainForm is assigned.
            MainForm = form;
        }

        #endregion
        #region ---Constant Declaration


        #endregion
        #region ---Private Member
        #endregion
        #region ---Public Member
        #endregion
        #region ---Protected Member
        #endregion
        #region ---Internal Member
        #endregion
        #region ---Sealed Member
        #endregion
        #region ---Property
        #endregion
        #region ---Indexer
        #endregion
        #region ---Delegate Definition
        #endregion
        #region ---Event Definition
        #endregion
        #region ---Public Method

        /// <summary>
        /// 初期画面を再描画します。
        /// </summary>
        /// <param name="data">編集に使用するTrimmingPacket型のデータ</param>
        public override void InitializePanel( object data )
        {
            // The data argument is ignored; only the menu and the guidance text are refreshed,
            // which is why CroppingPanel_Load can pass null.
            UpdateMainMenu();
            UpdateGuidancePanel();
        }

        #endregion
        #region ---Protected Method

        /// <summary>
        /// メインメニューの有効／無効を更新します。
        /// </summary>
        protected override void UpdateMainMenu()
        {
            // Main menu entries are addressed by position, so reordering the main menu changes
            // which entries this panel shows or hides.
            MainForm.MainMenu.Items[1].Visible = false;
            MainForm.MainMenu.Items[2].Visible = true;
            MainForm.MainMenu.Items[3].Visible = false;
            MainForm.MainMenu.Items[4].Visible = true;
            MainForm.MainMenu.Items[5].Visible = true;
        }

        /// <summary>
        /// ガイダンスパネルの表示内容を更新します。
        /// </summary>
        protected override void UpdateGuidancePanel()
        {
            //メッセージを指定する
            GuidanceUtility.Message = "お好みで選んだ画像をマウスホイールを使って好きなサイズに調整してください。";
            //ヘルプページを指定する
            GuidanceUtility.HelpPage = "_RESOURCE/html/STC003.htm";
        }


        /// <summary>
        /// 各コントロールの有効／無効を更新します。
        /// </summary>
        protected override void UpdateControlEnabled()
        {
            // Button states are copied from the canvas on every StatusChanged, so the buttons
            // follow the canvas's own shrink and enlarge limits.
            _reductionButton.Enabled = _croppingCanvas.IsReducible;
            _expansionButton.Enabled = _croppingCanvas.IsExpandable;
        }

        /// <summary>
        /// [ファイル]メニューが使用されたときに発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        public override void OnFileToolStripMenuItemDropDownOpening( object sender, EventArgs e )
        {
            // The base handler runs first, and the lines after it override items 0 and 1 on top of
            // its defaults.
            base.OnFileToolStripMenuItemDropDownOpening( sender, e );
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // プリントを表示する
            item.DropDownItems[0].Visible = true;
            item.DropDownItems[0].Enabled = true;

            // 保存して閉じるを表示する
            item.DropDownItems[1].Visible = true;
            item.DropDownItems[1].Enabled = true;
        }

        /// <summary>
        /// [表示]メニューが使用されたときに発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        public override void OnViewToolStripMenuItemDropDownOpening( object sender, EventArgs e )
        {
            base.OnViewToolStripMenuItemDropDownOpening( sender, e );
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // ズーム75%を表示する
            item.DropDownItems[5].Visible = true;
            // Item 5 is reached by position in the View drop-down, so inserting items above it
            // would expose a different entry.
            item.DropDownItems[5].Enabled = true;
        }

        /// <summary>
        /// [表示]-[ズーム]-[400%]メニューがクリックされたときに発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        public override void OnZoom400ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // スタンプ情報取得
            StampInfo stampInfo = ApplicationConfig.SelectedStamp;

            // The zoom is relative to the selected stamp's real height against its on-screen
            // height, taken from ApplicationConfig.SelectedStamp rather than the combo box.
            float times;
            // Both heights are cast to float so the ratio keeps its fraction; with heights 150 and
            // 100, integer division would give 1 instead of 1.5, and ChangePictureBoxSize would
            // get 6 rather than 4 × 1.5.
            times = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;
            _croppingCanvas.ChangePictureBoxSize(times * 4);
        }

        /// <summary>
        /// [表示]-[ズーム]-[200%]メニューがクリックされたときに発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        public override void OnZoom200ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // スタンプ情報取得
            StampInfo stampInfo = ApplicationConfig.SelectedStamp;

            float times;
            // Same ratio as the 400% case, doubled; a ratio of 2 passes 4.
            times = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;
            _croppingCanvas.ChangePictureBoxSize(times * 2);
        }

        /// <summary>
        /// [表示]-[ズーム]-[100%]メニューがクリックされたときに発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        public override void OnZoom100ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // スタンプ情報取得
            StampInfo stampInfo = ApplicationConfig.SelectedStamp;

            float times;
            // The factor of 1 makes the ratio itself the magnification, so 100% shows the stamp at
            // its real height.
            times = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;
            _croppingCanvas.ChangePictureBoxSize(times * 1);
        }

        /// <summary>
        /// [表示]-[ズーム]-[75%]メニューがクリックされたときに発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        public override void OnZoom75ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // スタンプ情報取得
            StampInfo stampInfo = ApplicationConfig.SelectedStamp;

            float times;
            // With a ratio of 2 this passes 1.5.
            times = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;
            _croppingCanvas.ChangePictureBoxSize(times * 0.75f);
        }

        #endregion
        #region ---Private Method
        /// <summary>
        /// パネルの読み込みが発生した時に行うイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        private void CroppingPanel_Load(object sender, EventArgs e)
        {
           //パネルを初期化する
            InitializePanel(null);

            // Entries are added in StampInfoList order, so a combo index equals the stamp index
            // later passed to SelectStamp.
            List<string> stampNameList = new List<string>();

            // プリンタ毎のコンボボックスの作成
            PrinterInfo printerInfo = ApplicationConfig.SelectedPrinter;
            string displayString;
            foreach(StampInfo stampInfo in printerInfo.StampInfoList)
            {
                // A stamp whose Size is 20 by 30 shows as "20mm × 30mm".
                displayString = string.Format("{0}mm × {1}mm", stampInfo.Size.Width, stampInfo.Size.Height);
                stampNameList.Add(displayString);
            }

            _stampSizeComboBox.Items = stampNameList.ToArray();
            // Starts on the first stamp; the setup below reads this index back to size the canvas.
            _stampSizeComboBox.SelectedIndex = 0;

            //切り抜きキャンパスを初期化する
            _croppingCanvas.Initilize();

            //＝＝＝切り抜きキャンパスの設定＝＝＝///
            //TrimmingPacketをキャストで格納
            TrimmingPacket packet = (TrimmingPacket)Data;
            //最終的に出力するBitmap
            // A 32-bit copy: libgdiplus cannot rotate a drawn 24-bit picture in place.
            _croppingCanvas.EditingImage = new Bitmap(packet.image);
            //スタンプサイズを切り抜きキャンパスへ設定する
            int selectIndex = _stampSizeComboBox.SelectedIndex;
            // Data must already hold a TrimmingPacket when the panel loads, because the cast above
            // runs here with no check; the stamp's real size and print size go to the canvas
            // before the display size.
            Size stampSize =
                    ApplicationConfig.SelectStamp(selectIndex).StampSize;
            Size printSize =
                    ApplicationConfig.SelectStamp(selectIndex).Size;
            _croppingCanvas.SetStampSize(stampSize, printSize);
            Size displaySize =
                   ApplicationConfig.SelectStamp(selectIndex).DisplaySize;
            // The display size is set after SetStampSize here, while the combo handler sets it
            // before.
            _croppingCanvas.DisplaySize = displaySize;
        }

        /// <summary>
        /// CropingCanvasの表示状態が変更された際に行われるイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        private void CroppingCanvas_StatusChanged( object sender, EventArgs e )
        {
            // Any change the canvas reports is enough to recompute both zoom buttons.
            UpdateControlEnabled();
        }

        /// <summary>
        /// ターンボタンが押された際に行われるイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        private void RotationButton_Click( object sender, EventArgs e )
        {
            DebugUtility.Output();
            // Rotation is left entirely to the canvas, which works on the 32-bit copy made at
            // load.
            _croppingCanvas.RotatePicture();
        }


        /// <summary>
        /// 縮小ボタンが押された時に呼び出されるイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        private void ReductionButton_Click( object sender, EventArgs e )
        {
            DebugUtility.Output();
            // The button does not disable itself; it is disabled only when the canvas raises
            // StatusChanged and IsReducible turns false.
            _croppingCanvas.Reduce();
        }


        /// <summary>
        /// 拡大ボタンが押された時に呼び出されるイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        private void ExpansionButton_Click( object sender, EventArgs e )
        {
            DebugUtility.Output();
            // Like shrinking, the limit comes back through StatusChanged and IsExpandable.
            _croppingCanvas.Expand();
        }

        /// <summary>
        /// StampSizeComboBoxのindexを選ぶとイベントが起きます
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        private void StampSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DebugUtility.Output();
            //切り抜きキャンパスにサイズを設定する
            int selectIndex = _stampSizeComboBox.SelectedIndex;
            // Each property comes from a separate SelectStamp call with the same index.
            Size displaySize = ApplicationConfig.SelectStamp(selectIndex).DisplaySize;
            _croppingCanvas.DisplaySize = displaySize;

            Size stampSize = ApplicationConfig.SelectStamp(selectIndex).StampSize;
            Size printSize = ApplicationConfig.SelectStamp(selectIndex).Size;
            
            // Real size and print size are applied after the display size, the reverse of the
            // order used at load.
            _croppingCanvas.SetStampSize(stampSize,printSize);

            //Resourcesから画像をとってきて_stampSizePictureBox.BackgroundImageに設定する
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The generated Properties.Resources base name is used, so the lookup below reads the
            // same resource set as the designer images.
            ResourceManager resourceManager = new ResourceManager("Dordario.Pomrie.Properties.Resources",myAssembly);
            // The key joins width and height with no separator and reads
            // ApplicationConfig.SelectedStamp, not selectIndex; a 20 by 30 stamp gives
            // "prtsizedisp_2030".
            string prtsize = string.Format("prtsizedisp_{0}{1}", 
                         ApplicationConfig.SelectedStamp.Size.Width, 
                         ApplicationConfig.SelectedStamp.Size.Height);
            // ResourceManager.GetObject returns null when no resource has that key, leaving the
            // label without a background.
            _stampSizePictureBox.BackgroundImage = (Image)resourceManager.GetObject(prtsize);
           
 
            //貼り付けたBitmapにあわせて _stampSizePictureBox.Regionを生成して設定
            _stampSizePictureBox.Region = ImageUtility.CreateRegion((Bitmap)_stampSizePictureBox.BackgroundImage);
   
            // Puts the label 7 pixels below a display area centered vertically in the canvas; a
            // canvas height of 500 and a display height of 300 give 250 + 150 + 7 = 407, with
            // integer halves rounding down.
            int top =
                _croppingCanvas.Height / 2 +
                displaySize.Height / 2 +
                7;

            //_stampSizePictureBox.Locationを調整 
           _stampSizePictureBox.Location =
                new Point( _stampSizePictureBox.Location.X, top);
        }

        /// <summary>
        /// 次へボタンが押された際に行われるイベントです。
        /// </summary>
        /// <param name="sender">イベント発生対象</param>
        /// <param name="e">イベントデータ</param>
        private void NextButton_Click( object sender, EventArgs e )
        {
            DebugUtility.Output();
            // The packet is taken from the canvas before the guard opens, so it reflects the
            // canvas as it was at the click.
            TrimmingPacket packet = _croppingCanvas.CreatePacket();
            using( new DoubleClickGuarder( MainForm ) )
            {
                // 画像挿入ページに戻る
                OnNavigationPanelChanged( new NavigationPanelChangedEventArgs( NavigationPanelType.FromImage, 2 ) );
                // Navigation is switched back to the image-insertion page first, then the Trimming
                // edit panel gets the new packet; the guard is disposed only after both events are
                // raised.
                OnEditPanelChanged( new EditPanelChangedEventArgs( EditPanelType.Trimming, packet ) );
            }
        }

        #endregion
        #region ---Sealed Method
        #endregion
        #region ---Protected Event
        #endregion
        #region ---Internal Event
        #endregion
        #region ---Sealed Event
        #endregion
        #region ---Private Event
        #endregion
    }
}
