/*
 * Hosts the step where the user tunes one image effect on the selected stamp before moving on to
 * the preview. On load it reads the effect packet handed in through Data and looks up layout info
 * for its effect number. It then sizes the tool boxes and applies the effect once before hooking
 * the ValueChanged events. Only one of four tool boxes is shown at a time, chosen by
 * _effectToolBoxType; UpdateEffectToolBox gives the canvas the height the toolbar and tool box
 * leave free. Every slider change rebuilds _effectParameter from all three effect tool boxes and
 * re-runs the canvas effect. Canvas StatusChanged events and tool box switches resync the frame
 * buttons through UpdateControlEnabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Configurations;
using DordarioLibType = Dordario.Pomrie.Types.DordarioLibType;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// 画像変換パネル
    /// </summary>
    public partial class EffectAdjustmentPanel : EditPanelBase
    {
        /// <summary>
        /// 画像変換番号
        /// </summary>
        private int _effectingNumber;

        /// <summary>
        /// 画像変換パラメータ
        /// </summary>
        private DordarioLibType.EffectParamSt _effectParameter;



        /// <summary>
        /// 画像変換ツールボックスのタイプを表す値を取得、または設定します。
        /// </summary>
        private EffectToolBoxType _effectToolBoxType;

        /// <summary>
        /// 画像変換パネルのインスタンスを初期化します。
        /// </summary>
        public EffectAdjustmentPanel()
        {
            // Creates and lays out the child controls and wires their handlers, including Load and
            // the hand tool box's PenChanged and DeleteClicked; the three ValueChanged events are
            // wired later in Load.
            InitializeComponent();
        }

        /// <summary>
        /// メインフォームを指定して、画像変換パネルのインスタンスを初期化します。
        /// </summary>
        /// <param name="form">メインフォーム。</param>
        public EffectAdjustmentPanel(MainForm form)
            : this()
        {
            // MainForm is set after the chained constructor; UpdateMainMenu reads
            // MainForm.MainMenu when Load runs, so a panel built with the parameterless
            // constructor needs MainForm set before it loads.
            MainForm = form;
        }

        /// <summary>
        /// パネルを初期化する。
        /// </summary>
        /// <param name="data">初期化時に用いる情報</param>
        public override void InitializePanel(object data)
        {
            // The data argument is ignored here; Load calls this with null, and effect data comes
            // from the Data property instead.
            UpdateMainMenu();
            UpdateGuidancePanel();
        }

        #region メインメニュー

        /// <summary>
        /// メインメニューを更新します。
        /// </summary>
        protected override void UpdateMainMenu()
        {
            // Items are indexed by casting ToolStripMenuItemIndex, so the enum order must match
            // the order of the main menu's items; only Help is hidden on this panel.
            MainForm.MainMenu.Items[(int)ToolStripMenuItemIndex.File].Visible = true;
            MainForm.MainMenu.Items[(int)ToolStripMenuItemIndex.Edit].Visible = true;
            MainForm.MainMenu.Items[(int)ToolStripMenuItemIndex.Help].Visible = false;
            MainForm.MainMenu.Items[(int)ToolStripMenuItemIndex.View].Visible = true;
            MainForm.MainMenu.Items[(int)ToolStripMenuItemIndex.Option].Visible = true;
        }

        /// <summary>
        /// ガイダンスパネルを更新します。
        /// </summary>
        protected override void UpdateGuidancePanel()
        {
            // Both guidance values are overwritten every time the panel initializes.
            GuidanceUtility.Message = "画像変換の効果を調整できます。";
            GuidanceUtility.HelpPage = "_RESOURCE/html/STC007.htm";
        }

        /// <summary>
        /// フレームボタンを状態を更新します。
        /// </summary>
        protected override void UpdateControlEnabled()
        {
            // Each frame button mirrors a capability flag the canvas reports; this runs at the end
            // of Load, after each canvas StatusChanged and inside UpdateEffectToolBox.
            _reductionButton.Enabled = _effectAdjustmentCanvas.IsReducible;
            _expansionButton.Enabled = _effectAdjustmentCanvas.IsExpandable;

            _undoButton.Enabled = _effectAdjustmentCanvas.IsUndoable;
            _redoButton.Enabled = _effectAdjustmentCanvas.IsRedoable;

            // Delete availability is refreshed only while the hand tool box is active; otherwise
            // that tool box is hidden and keeps its last value.
            if (_effectToolBoxType == EffectToolBoxType.Hand)
            {
                _handToolBox.CanDeletable = _effectAdjustmentCanvas.IsHandStrokeDeletable();
            }
        }

        public override void OnFileToolStripMenuItemDropDownOpening(object sender,EventArgs e)
        {

            // The base call runs first so the Save and SaveAs settings below override whatever
            // defaults it applies.
            base.OnFileToolStripMenuItemDropDownOpening(sender, e);
            var menu = (ToolStripMenuItem)sender;

            menu.DropDownItems[(int)ToolStripMenuItemsOfFile.Save].Visible = true;
            menu.DropDownItems[(int)ToolStripMenuItemsOfFile.Save].Enabled = true;

            menu.DropDownItems[(int)ToolStripMenuItemsOfFile.SaveAs].Visible = true;
            menu.DropDownItems[(int)ToolStripMenuItemsOfFile.SaveAs].Enabled = true;

        }

        public override void  OnEditToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnEditToolStripMenuItemDropDownOpening(sender,e);
            var menu = (ToolStripMenuItem)sender;

            menu.DropDownItems[(int)ToolStripMenuItemsOfEdit.Undo].Visible = true;
            // Undo is gated exactly as the on-screen button is: it is enabled only in hand mode
            // and only when the canvas can undo.
            menu.DropDownItems[(int)ToolStripMenuItemsOfEdit.Undo].Enabled = ((_effectToolBoxType == EffectToolBoxType.Hand) && _effectAdjustmentCanvas.IsUndoable);

            menu.DropDownItems[(int)ToolStripMenuItemsOfEdit.Redo].Visible = true;
            menu.DropDownItems[(int)ToolStripMenuItemsOfEdit.Redo].Enabled = ((_effectToolBoxType == EffectToolBoxType.Hand) && _effectAdjustmentCanvas.IsRedoable);

            menu.DropDownItems[(int)ToolStripMenuItemsOfEdit.ClearAll].Visible = true;
            menu.DropDownItems[(int)ToolStripMenuItemsOfEdit.ClearAll].Enabled = true;

            menu.DropDownItems[(int)ToolStripMenuItemsOfEdit.SelectAll].Visible = true;
            // Select All is enabled on the same condition as the hand tool box's delete button,
            // hand mode with deletable strokes.
            menu.DropDownItems[(int)ToolStripMenuItemsOfEdit.SelectAll].Enabled = ((_effectToolBoxType == EffectToolBoxType.Hand) && _effectAdjustmentCanvas.IsHandStrokeDeletable());
        }

        public override void OnUndoToolStripMenuItemClick(object sender,EventArgs e)
        {
            // No hand-mode check here; outside hand mode this item is kept disabled by
            // OnEditToolStripMenuItemDropDownOpening.
            _effectAdjustmentCanvas.Undo();
        }

        public override void OnRedoToolStripMenuItemClick(object sender,EventArgs e)
        {
            _effectAdjustmentCanvas.Redo();
        }

        public override void OnDeleteToolStripMenuItemClick(object sender,EventArgs e)
        {
            // Performs the same erase as the hand tool box's delete button.
            _effectAdjustmentCanvas.EraseHandDrawing();
        }


        public override void OnViewToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {

            base.OnViewToolStripMenuItemDropDownOpening(sender, e);
            var menu = (ToolStripMenuItem)sender;

            // The View menu's 400% item is made visible and enabled on this panel after the base
            // defaults.
            menu.DropDownItems[(int)ToolStripMenuItemsOfView.Zoom400].Visible = true;
            menu.DropDownItems[(int)ToolStripMenuItemsOfView.Zoom400].Enabled = true;

        }


        public override void OnZoom400ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var stampInfo = ApplicationConfig.SelectedStamp;
            // The base rate is stamp height over display height; the float cast keeps the
            // fraction, e.g. heights 300 and 200 give 1.5, so 400% passes 6.0. A zero display
            // height yields infinity.
            float magnificationRate = (stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height);

            _effectAdjustmentCanvas.ChangePictureBoxSize(magnificationRate * 4);
        }

        public override void OnZoom200ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var stampInfo = ApplicationConfig.SelectedStamp;
            float magnificationRate = (stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height);

            // Doubles the base rate, e.g. 1.5 becomes 3.0.
            _effectAdjustmentCanvas.ChangePictureBoxSize(magnificationRate*2);
        }

        public override void OnZoom100ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var stampInfo = ApplicationConfig.SelectedStamp;
            float magnificationRate = (stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height);

            // The base rate unchanged, the same value Load assigns to PresentMagnification.
            _effectAdjustmentCanvas.ChangePictureBoxSize(magnificationRate);
        }

        public override void OnZoom75ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var stampInfo = ApplicationConfig.SelectedStamp;
            float magnificationRate = (stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height);

            // Three quarters of the base rate, e.g. 1.5 becomes 1.125.
            _effectAdjustmentCanvas.ChangePictureBoxSize(magnificationRate * 0.75f);
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// パネルロードイベントを処理します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EffectAdjustmentPanel_Load(object sender, EventArgs e)
        {
            // Menus and guidance are set before any effect work starts.
            InitializePanel(null);

            var stampInfo = ApplicationConfig.SelectedStamp;


            // The initial magnification is the same ratio the 100% zoom item uses.
            _effectAdjustmentCanvas.PresentMagnification = stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;




            // Data must be an EffectingPacket; if the cast yields null, reading effectNumber two
            // lines below throws.
            EffectingPacket effectingPacket = Data as EffectingPacket;
            _effectAdjustmentCanvas.EffectingImagePacket = effectingPacket;
            _effectingNumber = effectingPacket.effectNumber;

            // The effect number indexes the placement table, so it must be a valid index; the
            // entry drives stamp button visibility, the adjustment tool box height and each tool
            // box's controls.
            var info = Define.EFFECT_PLACEMENT_INFO[_effectingNumber];

            UpdateButtonEnabled(info);

            // The height is set before UpdateEffectToolBox, which positions the tool box from its
            // height and subtracts that height from the canvas.
            _adjustmentToolBox.Size = new Size(_adjustmentToolBox.Size.Width, info.AdjustmentToolBoxHeight);

            _adjustmentToolBox.UpdateEffectPlacementInfo(info);
            _edgeToolBox.UpdateEffectPlacementInfo(info);
            _stampToolBox.UpdateEffectPlacementInfo(info);

            // Sets the radio state and the type field directly rather than through
            // AdjustmentButton_Click, so the panel starts in adjustment mode.
            _adjustmentButton.Checked = true;
            _effectToolBoxType = EffectToolBoxType.Adjustment;
            UpdateEffectToolBox();

            // The first run uses the tool boxes' starting values (designer defaults such as
            // extraction 128 and distortion 25, unless the placement updates changed them) and
            // passes false where later changes pass true.
            UpdateEffectParameter();
            _effectAdjustmentCanvas.DoEffect(_effectingNumber, _effectParameter, false);


            // These handlers are attached only after the first DoEffect, so any ValueChanged
            // raised during the setup above never reaches them.
            _adjustmentToolBox.ValueChanged += new EventHandler(AdjustmentToolBox_ValueChanged);
            _edgeToolBox.ValueChanged += new EventHandler(EdgeToolBox_ValueChanged);
            _stampToolBox.ValueChanged += new EventHandler(StampToolBox_ValueChanged);


            // Any of the three decorative border effects swaps the edge button's images to a
            // different image set.
            if((_effectingNumber == (int)EffectType.DecorativeBorderStandard) || (_effectingNumber == (int)EffectType.DecorativeBorderComic) || (_effectingNumber == (int)EffectType.DecorativeBorderSilhouette))
            {
                _edgeButton.CheckedImage = Properties.Resources.sbar_sita_btn_decoedge_f;
                _edgeButton.DisabledImage = null;
                _edgeButton.NormalImage = Properties.Resources.sbar_sita_btn_decoedge;
                _edgeButton.PressedImage = Properties.Resources.sbar_sita_btn_decoedge_d;
            }

            // This must come after UpdateButtonEnabled, which unconditionally enables the edge
            // button; an untrimmed packet then turns it off again.
            if ((effectingPacket != null) && !effectingPacket.IsTrimed())
            {
                _edgeButton.Enabled = false;
            }

            // Starts in stamp display mode, matching the adjustment tool box, then syncs all frame
            // buttons.
            _effectAdjustmentCanvas.ChangeDisplayMode(EffectAdjustmentCanvas.DisplayMode.StampMode);
            UpdateControlEnabled();
        }

        /// <summary>
        /// 画像変換で状態変化イベントを処理します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EffectAdjustmentCanvas_StatusChanged(object sender, EventArgs e)
        {
            // Keeps the view toggle in step with the canvas display mode whenever the canvas
            // reports a change.
            _handViewButton.Checked = (_effectAdjustmentCanvas.HandDrawingDisplayMode == EffectAdjustmentCanvas.DisplayMode.EnableHandStroke);

            UpdateControlEnabled();
        }

        /// <summary>
        /// 縮小ボタンのクリックイベントの処理を行います。。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReductionButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // Zoom limits are enforced by the button's enabled state, which follows IsReducible.
            _effectAdjustmentCanvas.Reduce();
        }

        /// <summary>
        /// 拡大ボタンのクリックイベントの処理を行います。。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExpansionButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            _effectAdjustmentCanvas.Expand();
        }

        /// <summary>
        /// 戻るボタンのクリックイベントの処理を行います。。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UndoButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // Undo acts only in hand mode; in other modes UpdateEffectToolBox also hides this
            // button.
            if (_effectToolBoxType == EffectToolBoxType.Hand)
            {
                _effectAdjustmentCanvas.Undo();
            }
        }

        /// <summary>
        /// やり直しボタンのクリックイベントの処理を行います。。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RedoButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            if (_effectToolBoxType == EffectToolBoxType.Hand)
            {
                _effectAdjustmentCanvas.Redo();
            }
        }

        /// <summary>
        /// 表示ボタンのクリックイベントの処理をげ行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandViewButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // The button's Checked value is taken as the wanted visibility of hand strokes; clicks
            // outside hand mode are ignored.
            if (_effectToolBoxType == EffectToolBoxType.Hand)
            {
                if (_handViewButton.Checked)
                {
                    _effectAdjustmentCanvas.ChangeDisplayMode(EffectAdjustmentCanvas.DisplayMode.EnableHandStroke);
                }
                else
                {
                    _effectAdjustmentCanvas.ChangeDisplayMode(EffectAdjustmentCanvas.DisplayMode.DisableHandStroke);
                }
            }
        }

        /// <summary>
        /// 補正ツールボレックスの値変更イベントの処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdjustmentToolBox_ValueChanged(object sender, EventArgs e)
        {
            // Every change rebuilds the full parameter set from all three tool boxes, not just
            // this one, then re-applies the effect; the edge and stamp handlers do the same.
            UpdateEffectParameter();
            _effectAdjustmentCanvas.DoEffect(_effectingNumber, _effectParameter, true);
        }


        private void EdgeToolBox_ValueChanged(object sender, EventArgs e)
        {
            UpdateEffectParameter();
            _effectAdjustmentCanvas.DoEffect(_effectingNumber, _effectParameter, true);
        }

        private void StampToolBox_ValueChanged(object sender, EventArgs e)
        {
            UpdateEffectParameter();
            _effectAdjustmentCanvas.DoEffect(_effectingNumber, _effectParameter, true);
        }

        private void HandToolBox_PenChanged(object sender, EventArgs e)
        {
            // Pen types other than these three leave the draw mode unchanged, but the thickness
            // below is always applied.
            switch (_handToolBox.PenType)
            {
                case DrawPenType.BlackPen:
                    _effectAdjustmentCanvas.ChangeHandDrawToPen(false);
                    break;
                case DrawPenType.WhitePen:
                    _effectAdjustmentCanvas.ChangeHandDrawToPen(true);
                    break;
                case DrawPenType.Eraser:
                    _effectAdjustmentCanvas.ChangeHandDrawModeToEraser();
                    break;
            }

            // The thickness is passed as the integer value of the ThicknessType enum.
            _effectAdjustmentCanvas.ChangeHandDrawThickness((int)_handToolBox.ThicknessType);

            // Picking a pen while strokes are hidden turns their display back on, and the toggle
            // is updated to match.
            if (!_handViewButton.Checked)
            {
                _effectAdjustmentCanvas.ChangeDisplayMode(EffectAdjustmentCanvas.DisplayMode.EnableHandStroke);
                _handViewButton.Checked = true;
            }
        }

        /// <summary>
        /// 手書きツールボックスの削除ボタンの処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandToolBox_DeleteClicked(object sender, EventArgs e)
        {
            // Removes the hand strokes from the canvas; the delete button's enabled state follows
            // IsHandStrokeDeletable.
            _effectAdjustmentCanvas.EraseHandDrawing();
        }




        /// <summary>
        /// 補正ボタンのクリックイベントの処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdjustmentButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // Adjustment, Edge and Stamp all use stamp display mode; only Hand switches to stroke
            // display.
            _effectToolBoxType = EffectToolBoxType.Adjustment;
            UpdateEffectToolBox();

            _effectAdjustmentCanvas.ChangeDisplayMode(EffectAdjustmentCanvas.DisplayMode.StampMode);
        }

        /// <summary>
        /// 縁ボタンのクリックイベントの処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EdgeButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            _effectToolBoxType = EffectToolBoxType.Edge;
            UpdateEffectToolBox();

            _effectAdjustmentCanvas.ChangeDisplayMode(EffectAdjustmentCanvas.DisplayMode.StampMode);
        }

        /// <summary>
        /// 印ボタンのクリックイベントの処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StampButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            _effectToolBoxType = EffectToolBoxType.Stamp;
            UpdateEffectToolBox();

            _effectAdjustmentCanvas.ChangeDisplayMode(EffectAdjustmentCanvas.DisplayMode.StampMode);
        }

        /// <summary>
        /// 手書きボタンのクリックイベントの処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            _effectToolBoxType = EffectToolBoxType.Hand;
            UpdateEffectToolBox();

            // Entering hand mode always shows strokes, resetting the toggle even if strokes were
            // hidden before.
            _handViewButton.Checked = true;
            _effectAdjustmentCanvas.ChangeDisplayMode(EffectAdjustmentCanvas.DisplayMode.EnableHandStroke);
        }

        /// <summary>
        /// 次へボタンのクリックイベントの処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NextButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // The packet is taken from the canvas's current result and marked editable before it
            // is handed to the preview panel.
            var packet = _effectAdjustmentCanvas.CreatePacket();

            packet.editingEnable = true;   // 編集可能状態で次画面遷移

            // Both navigation events are raised inside the guard's using scope, and the guard is
            // disposed even if a handler throws.
            using (new DoubleClickGuarder(MainForm))
            {
                OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 6));
                OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview, packet));
            }
        }
        #endregion
        #region メソッド

        /// <summary>
        /// Because _effectParameter is a struct field, each assignment updates the stored value in
        /// place; behind a property these member writes would not compile.
        /// </summary>
        private void UpdateEffectParameter()
        {
            // The inversion flag is stored as 1 or 0.
            _effectParameter.XorFlag = _adjustmentToolBox.Inversion ? 1 : 0;
            _effectParameter.Black = _adjustmentToolBox.BlackValue;
            _effectParameter.Gray = _adjustmentToolBox.GrayValue;
            _effectParameter.Contrast = _adjustmentToolBox.ContrastValue;
            _effectParameter.LineThreshold = _adjustmentToolBox.ExtractionValue;
            _effectParameter.LineThickness = _adjustmentToolBox.ThicknessValue;
            // The adjustment pattern is sent as its enum value plus one, while EdgePattern below
            // is sent unshifted.
            _effectParameter.Pattern = (int)_adjustmentToolBox.PatternType + 1;

            _effectParameter.EdgeThickness = _edgeToolBox.ThicknessValue;
            _effectParameter.EdgePattern = (int)_edgeToolBox.PatternType;

            _effectParameter.Yugami = _stampToolBox.DistortionValue;
            _effectParameter.Kasure = _stampToolBox.BlurValue;
        }

        /// <summary>
        /// Adjustment and edge are always enabled here; the stamp button is shown only when the
        /// effect allows distortion or blur.
        /// </summary>
        private void UpdateButtonEnabled(EffectPlacementInfo info)
        {
            _adjustmentButton.Enabled = true;
            _edgeButton.Enabled = true;
            _stampButton.SetEnabledAndVisible(false);

            if ((info.DistortionEnabled) || (info.BlurEnabled))
            {
                _stampButton.SetEnabledAndVisible(true);
            }
        }

        private void UpdateEffectToolBox()
        {
            // Layout is suspended while several controls change visibility and size, then resumed
            // once at the end.
            SuspendLayout();

            // Every tool box and the hand-only buttons are hidden first, so exactly one tool box
            // is visible afterward, or none if the type matches no case.
            _adjustmentToolBox.SetEnabledAndVisible(false);
            _edgeToolBox.SetEnabledAndVisible(false);
            _stampToolBox.SetEnabledAndVisible(false);
            _handToolBox.SetEnabledAndVisible(false);
            _undoButton.SetEnabledAndVisible(false);
            _redoButton.SetEnabledAndVisible(false);
            _handViewButton.SetEnabledAndVisible(false);

            // Canvas height starts as the space above the bottom toolbar, e.g. 572 - 72 = 500.
            int height = ClientSize.Height - _toolbarPictureBox.Height;

            switch (_effectToolBoxType)
            {
                case EffectToolBoxType.Adjustment:
                    // Places the tool box directly above the toolbar, e.g. 572 - 70 - 72 = 430,
                    // which is also where the canvas now ends.
                    _adjustmentToolBox.Location = new Point(0, (Size.Height - _adjustmentToolBox.Size.Height - _toolbarPictureBox.Height));
                    _adjustmentToolBox.SetEnabledAndVisible(true);
                    // With a 70-pixel tool box the canvas shrinks from 500 to 430.
                    height -= _adjustmentToolBox.Height;
                    break;
                case EffectToolBoxType.Edge:
                    _edgeToolBox.Location = new Point(0, (Size.Height - _edgeToolBox.Size.Height - _toolbarPictureBox.Height));
                    _edgeToolBox.SetEnabledAndVisible(true);
                    height -= _edgeToolBox.Height;
                    break;
                case EffectToolBoxType.Stamp:
                    _stampToolBox.Location = new Point(0, (Size.Height - _stampToolBox.Size.Height - _toolbarPictureBox.Height));
                    _stampToolBox.SetEnabledAndVisible(true);
                    height -= _stampToolBox.Height;
                    break;
                case EffectToolBoxType.Hand:
                    _handToolBox.Location = new Point(0, (Size.Height - _handToolBox.Size.Height - _toolbarPictureBox.Height));
                    _handToolBox.SetEnabledAndVisible(true);
                    height -= _handToolBox.Height;
                    // Undo, redo and the view toggle exist only in hand mode.
                    _undoButton.SetEnabledAndVisible(true);
                    _redoButton.SetEnabledAndVisible(true);
                    _handViewButton.SetEnabledAndVisible(true);
                    break;
            }

            _effectAdjustmentCanvas.Height = height;

            // SetEnabledAndVisible(true) above enables the undo and redo buttons outright; this
            // call then narrows them to what the canvas can actually do.
            UpdateControlEnabled();

            ResumeLayout();
        }
        private void DoEffect()
        {
            // Re-applies the effect with the current stored parameters, as the ValueChanged
            // handlers do, without rebuilding them from the tool boxes.
            _effectAdjustmentCanvas.DoEffect(_effectingNumber, _effectParameter, true);
        }

        private void ChangeHandDrawDisplayMode(EffectAdjustmentCanvas.DisplayMode handStrokeDisplayMode)
        {
            // Passes the mode straight to the canvas without updating the view toggle;
            // StatusChanged is what keeps the toggle in sync.
            _effectAdjustmentCanvas.ChangeDisplayMode(handStrokeDisplayMode);
        }
        #endregion
    }
}
