/*
 * Hosts a hand-trimming correction canvas and keeps the panel's buttons and menus in step with it.
 * On Load the panel sets the main menu and guidance, resets the canvas, gives it the trimmed image
 * held in the panel's Data, and selects the eraser. Each time the canvas raises StatusChanged, the
 * zoom, undo and redo buttons are re-enabled from the canvas's IsReducible, IsExpandable,
 * IsUndoable and IsRedoable flags. Toolbar buttons and Edit-menu items call the same canvas
 * methods, so they act on one shared state. The Next button builds a packet from the canvas and
 * raises the navigation and edit-panel change events inside a DoubleClickGuarder scope.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// 手書き切抜き修正パネル
    /// </summary>
    public partial class TrimmingCorrectionPanel : EditPanelBase
    {
        /// <summary>
        /// 他クラスから呼び出される場合用のデフォルトコンストラクタ
        /// </summary>
        public TrimmingCorrectionPanel()
        {
            // Creates the controls and wires their Click, StatusChanged and Load handlers, so it
            // must run before any member touches the canvas or the buttons.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form">親のフォーム</param>
        public TrimmingCorrectionPanel(MainForm form)
            : this()
        {
            // Chains to the parameterless constructor first, so the controls exist before MainForm
            // is assigned. UpdateMainMenu and the Next handler both read MainForm.
            MainForm = form;
        }

        /// <summary>
        /// パネルを初期化する
        /// </summary>
        /// <param name="data">依存データへの参照、不要な場合はnull</param>
        public override void InitializePanel(object data)
        {
            // The data argument is not used here, and Load passes null.
            UpdateMainMenu();
            UpdateGuidancePanel();
        }

        /// <summary>
        /// メインメニューを更新する
        /// </summary>
        protected override void UpdateMainMenu()
        {
            // Menu items are looked up by casting MenuType to int, so each enum value must match
            // the item's position in MainMenu.Items. The Image menu is the only one this panel
            // hides.
            MainForm.MainMenu.Items[(int)MenuType.Edit].Visible = true;
            MainForm.MainMenu.Items[(int)MenuType.View].Visible = true;
            MainForm.MainMenu.Items[(int)MenuType.Image].Visible = false;
            MainForm.MainMenu.Items[(int)MenuType.PrintOrder].Visible = true;
            MainForm.MainMenu.Items[(int)MenuType.Help].Visible = true;
        }

        /// <summary>
        /// ガイダンスを更新する
        /// </summary>
        protected override void UpdateGuidancePanel()
        {
            // GuidanceUtility is static, so this message and help page stay in place until another
            // panel overwrites them.
            GuidanceUtility.Message = "切り抜いた画像を消しゴムと復元ペンで手直しができます。";
            GuidanceUtility.HelpPage = "_RESOURCE/html/STC005.htm";
        }

        /// <summary>
        /// コントロールの有効性を更新する
        /// </summary>
        protected override void UpdateControlEnabled()
        {
            // Runs after Load and after every StatusChanged event, so each button mirrors the
            // canvas's current capability flags rather than a cached value.
            _reductionButton.Enabled = _trimmingCorrectionCanvas.IsReducible;
            _expansionButton.Enabled = _trimmingCorrectionCanvas.IsExpandable;
            _undoButton.Enabled = _trimmingCorrectionCanvas.IsUndoable;
            _redoButton.Enabled = _trimmingCorrectionCanvas.IsRedoable;
        }

        /// <summary>
        /// ファイルメニューが開かれた際に呼ばれる
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            // The base runs first, so the Save and Close settings below override whatever it sets
            // for those two items.
            base.OnFileToolStripMenuItemDropDownOpening(sender, e);

            var current = (ToolStripMenuItem)sender;
            current.DropDownItems[(int)FileSubMenuType.Save].Visible = true;
            current.DropDownItems[(int)FileSubMenuType.Save].Enabled = true;
            current.DropDownItems[(int)FileSubMenuType.Close].Visible = true;
            current.DropDownItems[(int)FileSubMenuType.Close].Enabled = true;
        }

        /// <summary>
        /// 編集メニューが開かれた際に呼ばれる
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnEditToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnEditToolStripMenuItemDropDownOpening(sender, e);

            var current = (ToolStripMenuItem)sender;
            current.DropDownItems[(int)EditSubMenuType.Undo].Visible = true;
            // These values are read again each time the menu opens, so they agree with the toolbar
            // undo and redo buttons without extra syncing.
            current.DropDownItems[(int)EditSubMenuType.Undo].Enabled = _trimmingCorrectionCanvas.IsUndoable;
            current.DropDownItems[(int)EditSubMenuType.Redo].Visible = true;
            current.DropDownItems[(int)EditSubMenuType.Redo].Enabled = _trimmingCorrectionCanvas.IsRedoable;
        }

        /// <summary>
        /// 編集メニューの「元に戻す」がクリックされた際に呼ばれる
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnUndoToolStripMenuItemClick(object sender, EventArgs e)
        {
            // This calls the same method as UndoButton_Click, so the menu and the toolbar step
            // through one undo history.
            _trimmingCorrectionCanvas.Undo();
        }

        /// <summary>
        /// 編集メニューの「やり直す」がクリックされた際に呼ばれる
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnRedoToolStripMenuItemClick(object sender, EventArgs e)
        {
            _trimmingCorrectionCanvas.Redo();
        }

        /// <summary>
        /// 表示メニューが開かれた際に呼ばれる
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnViewToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnViewToolStripMenuItemDropDownOpening(sender, e);

            var current = (ToolStripMenuItem)sender;
            // Only Zoom100 is forced visible and enabled here. The other zoom items keep whatever
            // state the base sets.
            current.DropDownItems[(int)ViewSubMenuType.Zoom100].Visible = true;
            current.DropDownItems[(int)ViewSubMenuType.Zoom100].Enabled = true;
        }

        /// <summary>
        /// Zoom400%が選択された場合に呼び出される
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnZoom400ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo selectedStampInfo = ApplicationConfig.SelectedStamp;
            float magnification;
            // Base magnification is the stamp height divided by the display height. The float
            // casts prevent integer division: 150/200 would give 0 as ints but 0.75 as floats. For
            // example, StampSize.Height 400 and DisplaySize.Height 200 give 2, so Zoom400 passes
            // 8.
            magnification = (float)selectedStampInfo.StampSize.Height / (float)selectedStampInfo.DisplaySize.Height;
            _trimmingCorrectionCanvas.ChangePictureBoxSize(magnification * 4);
        }

        /// <summary>
        /// Zoom200%が選択された場合に呼び出される
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnZoom200ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo selectedStampInfo = ApplicationConfig.SelectedStamp;
            float magnification;
            magnification = (float)selectedStampInfo.StampSize.Height / (float)selectedStampInfo.DisplaySize.Height;
            // With the same example base of 2, this passes 4.
            _trimmingCorrectionCanvas.ChangePictureBoxSize(magnification * 2);
        }

        /// <summary>
        /// Zoom100%が選択された場合に呼び出される
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnZoom100ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo selectedStampInfo = ApplicationConfig.SelectedStamp;
            float magnification;
            magnification = (float)selectedStampInfo.StampSize.Height / (float)selectedStampInfo.DisplaySize.Height;
            // A factor of 1 passes the base ratio unchanged, for example 2 for a 400/200 stamp.
            _trimmingCorrectionCanvas.ChangePictureBoxSize(magnification * 1);
        }

        /// <summary>
        /// Zoom75%が選択された場合に呼び出される
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        public override void OnZoom75ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo selectedStampInfo = ApplicationConfig.SelectedStamp;
            float magnification;
            magnification = (float)selectedStampInfo.StampSize.Height / (float)selectedStampInfo.DisplaySize.Height;
            // With a base of 2, this passes 1.5 to the canvas.
            _trimmingCorrectionCanvas.ChangePictureBoxSize(magnification * 0.75f);
        }

        /// <summary>
        /// パネルが読み込まれた際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void TrimmingCorrectionPanel_Load(object sender, EventArgs e)
        {
            // Order matters here: menus and guidance are set first, then the canvas is reset
            // before it gets an image, then the tool is chosen, and only then are the buttons
            // updated so they reflect the loaded state.
            InitializePanel(null);

            //--------------------------------
            // 編集部分を初期化
            //--------------------------------
            _trimmingCorrectionCanvas.Initilize();
            // Data is cast directly, so a non-null object that is not a TrimmingPacket throws
            // InvalidCastException here. A null Data passes through the cast as null.
            _trimmingCorrectionCanvas.TrimedImage = (TrimmingPacket)Data;
            // This matches the designer, where the eraser radio button starts checked and the
            // restoration button unchecked.
            _trimmingCorrectionCanvas.SelectEraser();

            UpdateControlEnabled();
        }

        /// <summary>
        /// 編集キャンバスの編集状態が変更された時に呼び出されます
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void TrimmingCorrectionCanvas_StatusChanged(object sender, EventArgs e)
        {
            // This is the only path that refreshes the buttons after an edit, zoom, undo or redo
            // done on the canvas.
            UpdateControlEnabled();
        }

        /// <summary>
        /// 縮小ボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void ReductionButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // This handler does not refresh the buttons itself. The reduction button's enabled
            // state changes only through TrimmingCorrectionCanvas_StatusChanged.
            _trimmingCorrectionCanvas.Reduce();
        }

        /// <summary>
        /// 拡大ボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void ExpansionButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // As with Reduce, button states are updated only when the canvas raises StatusChanged.
            _trimmingCorrectionCanvas.Expand();
        }

        /// <summary>
        /// 元に戻すボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void UndoButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // This calls the same canvas method as the Edit-menu undo item.
            _trimmingCorrectionCanvas.Undo();
        }

        /// <summary>
        /// やり直しボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void RedoButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            _trimmingCorrectionCanvas.Redo();
        }

        /// <summary>
        /// 消しゴムボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void EraserButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // This handler and RestorationButton_Click switch the canvas tool. The two radio
            // buttons share one parent panel, separate from the width buttons.
            _trimmingCorrectionCanvas.SelectEraser();
        }

        /// <summary>
        /// 復元ボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void RestorationButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            _trimmingCorrectionCanvas.SelectRestoration();
        }

        /// <summary>
        /// 細ボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void ThinButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // The three width buttons set 3, 10 and 20. These are the only StrokeThickness values
            // this panel ever assigns.
            _trimmingCorrectionCanvas.StrokeThickness = 3;
        }

        /// <summary>
        /// 中ボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void MediumButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // The medium button is checked by default in the designer. This value is applied only
            // when the button is clicked.
            _trimmingCorrectionCanvas.StrokeThickness = 10;
        }

        /// <summary>
        /// 太ボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void ThickButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // This is the largest of the three widths.
            _trimmingCorrectionCanvas.StrokeThickness = 20;
        }

        /// <summary>
        /// 次へボタンが押された際
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">events</param>
        private void NextButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            //--------------------------------
            // 次のパネルにデータを送る
            //--------------------------------
            var data = _trimmingCorrectionCanvas.CreatePacket();

            //--------------------------------
            // 次へ進む
            //--------------------------------
            using (var guarder = new DoubleClickGuarder(MainForm)) {
                // The navigation change is raised before the edit-panel change, which carries the
                // packet to the effect-selection panel. Both calls sit inside the using block, so
                // the guarder is disposed even if a handler throws.
                OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 4));
                OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.EffectSelection, data));
            }
        }
    }
}
