/*
 * Runs the stamp editing screen. It fills the StampImagingCanvas from the packet in Data or from
 * the selected stamp, switches between four editing modes (item, frame, text, hand drawing), and
 * turns main menu, toolbar and tool box actions into canvas and LayerManager calls.
 * _stampEditingMode is the shared state. UpdateStampEditingMode shows the matching tool box,
 * resizes the canvas above it and refreshes the guidance text; UpdateControlEnabled then re-reads
 * the canvas state to enable buttons. Most edits run in the same order: change layers through
 * LayerManager, set SelectedLayer, call UpdateScreen, then update the mode or the enabled states.
 * Images picked on other panels come back through InitializePanel as a file path, and NextButton
 * packs the canvas into a packet for the preview panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Dialogs;

namespace Dordario.Pomrie.Panels.Edit
{
    public partial class StampEditingPanel : EditPanelBase
    {
        #region Field

        /// <summary>
        /// Size of the stamp being edited, in canvas coordinates. It stays 0x0 until
        /// StampEditing_Load copies it from the incoming packet or from the selected stamp. New
        /// layers and the bottom and right placement commands use it.
        /// </summary>
        private Size _stampSize = new Size(0, 0);
        /// <summary>
        /// Display size that goes with _stampSize. It is set only in StampEditing_Load and is
        /// passed on to the canvas.
        /// </summary>
        private Size _displaySize = new Size(0, 0);
        /// <summary>
        /// Current editing mode. It holds default(StampEditingMode) until the first
        /// UpdateStampEditingMode call. It decides which tool box is visible, which guidance text
        /// is shown, which enable rules apply, and which kind of layer InitializePanel creates from
        /// a file path.
        /// </summary>
        private StampEditingMode _stampEditingMode;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// Parameterless constructor used by the designer; MainForm stays unset, so menu handling
        /// needs the other overload.
        /// </summary>
        public StampEditingPanel()
        {
            // Creates and wires every child control, including all Click and tool box event
            // subscriptions that the handlers below depend on.
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before MainForm is stored.
        /// </summary>
        public StampEditingPanel(MainForm form)
            : this()
        {
            // MainForm is read later for the main menu items, DoubleClickGuarder and
            // StampCreationMode, so it must be set before the panel is shown.
            this.MainForm = form;
        }
        #endregion

        #region パブリック メソッド

        /// <summary>
        /// Called with null from StampEditing_Load, and with an image file path when an item or
        /// frame is picked on another panel. With a path, the kind of layer created depends on the
        /// mode that was current before the other panel opened: Item adds an image layer, Frame
        /// adds a frame layer, and Text or Hand adds nothing. Menu and guidance are refreshed in
        /// every case.
        /// </summary>
        public override void InitializePanel(object data)
        {
            // With null data, only the menu and guidance refresh at the end runs.
            if (data != null)
            {
                // A hard cast, so any non-string data throws InvalidCastException instead of being
                // skipped.
                string filePath = (string)data;
                // An empty path also skips layer creation.
                if (!string.IsNullOrEmpty(filePath))
                {
                    // The stamp name comes from the folder layout of the path and is used to look
                    // up the stamp's configured size.
                    string stampName = string.Empty;
                    // Example: for SaveDataPath\Foo\a.png the parent folder name "Foo" is used.
                    if (filePath.StartsWith(PathUtility.SaveDataPath))
                    {
                        // Path.GetFileName applied to a directory path returns the last folder
                        // name.
                        stampName = Path.GetFileName(Path.GetDirectoryName(filePath));
                    }
                    else
                    {
                        // Outside SaveDataPath the name is taken one level higher: for
                        // X\Foo\Sub\a.png the grandparent folder gives "Foo".
                        stampName = Path.GetFileName(Path.GetDirectoryName(Path.GetDirectoryName(filePath)));
                    }

                    // FindStamp's result is dereferenced directly, so a name that has no matching
                    // stamp entry fails here.
                    Size stampSize = ApplicationConfig.FindStamp(stampName).StampSize;
                    if (_stampEditingMode == StampEditingMode.Item)  //絵柄
                    {
                        //追加した絵柄を表示する
                        ImageLayer imageLayer = new ImageLayer();

                        // The loaded Image is stored in the layer through a hard Bitmap cast;
                        // formats that Image.FromFile returns as a Metafile would throw at the
                        // cast.
                        Image img = Image.FromFile(filePath);
                        imageLayer.Image = (Bitmap)img;

                        // Scale factors for the new image layer; they start at 1 and always end up
                        // equal, so the picture keeps its aspect ratio.
                        float xMagnification = 1.0F;
                        float yMagnification = 1.0F;

                        // Compares the editing size with the stamp's configured size. When the
                        // editing area is at least as large in both dimensions, the image is
                        // scaled to the configured width.
                        if (_stampSize.Height >= stampSize.Height &&
                            _stampSize.Width >= stampSize.Width)
                        {
                            //1:1で表示させる
                            xMagnification = (float)stampSize.Width / img.Width;
                            // Example: a configured width of 300 and an image 600 pixels wide give
                            // 0.5 on both axes.
                            yMagnification = xMagnification;
                        }
                        else
                        {
                            //画像の縦横比を表示領域の縦横比と合わせた上で表示する。
                            float imgAspectRatio = (float)img.Width / img.Height;
                            // Otherwise the image is fitted inside _stampSize by comparing aspect
                            // ratios. An image with zero height would make this ratio infinite or
                            // NaN.
                            float stampAspectRatio = (float)_stampSize.Width / _stampSize.Height;

                            // A narrower image than the editing area is fitted by height, a wider
                            // or equal one by width. Example: a 400x200 image (ratio 2.0) in a
                            // 300x300 area (ratio 1.0) takes the else branch, giving 300/400 =
                            // 0.75 on both axes, so 300x150.
                            if (imgAspectRatio < stampAspectRatio)
                            {
                                // Example: a 200x400 image (ratio 0.5) in a 300x300 area gives
                                // 300/400 = 0.75, so 150x300.
                                yMagnification = (float)_stampSize.Height / img.Height;
                                xMagnification = yMagnification;
                            }
                            else
                            {
                                xMagnification = (float)_stampSize.Width / img.Width;
                                yMagnification = xMagnification;
                            }
                        }

                        // The scales are written straight into the layer fields before
                        // AddImageLayer, so the layer is sized correctly from its first draw.
                        imageLayer._magnificationX = xMagnification;
                        imageLayer._magnificationY = yMagnification;
                        imageLayer._stampSize = _stampSize; //編集画面情報
                        // The returned index is used below to select the new layer.
                        int layerIndex = _stampImagingCanvas.LayerManager.AddImageLayer(imageLayer);

                        //最前面表示に変更する
                        _stampImagingCanvas.SelectedLayer = layerIndex;
                        // Redraws with the new layer; the true argument is passed on every path
                        // that changes layers here.
                        _stampImagingCanvas.UpdateScreen(true);
                        // Reapplies Item mode, which does nothing when the mode is already Item
                        // and still refreshes the enabled states.
                        UpdateStampEditingMode(StampEditingMode.Item);
                    }
                    else if (_stampEditingMode == StampEditingMode.Frame)  //枠
                    {
                        //追加した飾り枠を表示する
                        FrameLayer frameLayer = new FrameLayer();
                        // _stampSize is set before the image is assigned, matching the order used
                        // for image layers.
                        frameLayer._stampSize = _stampSize; //編集画面情報
                        frameLayer.Image = (Bitmap)Image.FromFile(filePath);
                        // No index is kept here; frame handlers below find the frame through
                        // GetFrameLayerIndex instead of SelectedLayer.
                        _stampImagingCanvas.LayerManager.AddFrameLayer(frameLayer);
                        _stampImagingCanvas.UpdateScreen(true);
                        // Refreshes the Frame tool box state so its delete button reflects the new
                        // frame.
                        UpdateStampEditingMode(StampEditingMode.Frame);
                    }
                }
            }

            // Runs for every call, including the null call from StampEditing_Load.
            UpdateMainMenu();   //メインメニューの各項目表示・非表示切り替え
            UpdateGuidancePanel();  //ナビゲーションパネルの説明文を切り替える
        }

        #endregion

        #region プロテクテッド メソッド

        /// <summary>
        /// メインメニューの表示を切り替える。
        /// </summary>
        protected override void UpdateMainMenu()
        {
            // Items are addressed by fixed position, so these indexes must follow the order of the
            // main menu on MainForm.
            this.MainForm.MainMenu.Items[1].Visible = true;    //編集メニューの表示を切り替える
            this.MainForm.MainMenu.Items[2].Visible = true;    //設定メニューの表示を切り替える
            this.MainForm.MainMenu.Items[3].Visible = true;    //場内メニューの表示を切り替える
            this.MainForm.MainMenu.Items[4].Visible = true;    //表示メニューの表示を切り替える
        }

        /// <summary>
        /// ナビゲーションパネルの説明文を切り替える
        /// </summary>
        protected override void UpdateGuidancePanel()
        {
            //モードごとに案内情報を切り替える
            switch (_stampEditingMode)
            {
                // Each mode sets both the message and a help page under _RESOURCE/html; the two
                // values change together.
                case StampEditingMode.Item:
                    GuidanceUtility.Message = "絵柄の追加や編集ができます。";
                    GuidanceUtility.HelpPage = "_RESOURCE/html/STC016.htm";
                    break;
                case StampEditingMode.Frame:
                    GuidanceUtility.Message = "飾り枠を挿入できます。";
                    GuidanceUtility.HelpPage = "_RESOURCE/html/STC017.htm";
                    break;
                case StampEditingMode.Text:
                    GuidanceUtility.Message = "文字の挿入や編集ができます。";
                    GuidanceUtility.HelpPage = "_RESOURCE/html/STC018.htm";
                    break;
                case StampEditingMode.Hand:
                    GuidanceUtility.Message = "手書きで自由に描くことができます。";
                    GuidanceUtility.HelpPage = "_RESOURCE/html/STC019.htm";
                    break;
                // Reached by any mode value not listed above, such as the default value before a
                // mode is first chosen.
                default:
                    GuidanceUtility.Message = "編集する項目を選んでください。";
                    GuidanceUtility.HelpPage = "_RESOURCE/html/STC029.htm";
                    break;
            }
        }

        /// <summary>
        /// ボタンの有効無効を切り替える
        /// </summary>
        protected override void UpdateControlEnabled()
        {
            //縮小ボタンの有効無効切替
            _reductionButton.Enabled = _stampImagingCanvas.IsReducible;
            //拡大ボタンの有効無効切替
            _expansionButton.Enabled = _stampImagingCanvas.IsExpandable;
            //元に戻すボタンの有効無効切替
            _undoButton.Enabled = _stampImagingCanvas.IsUndoable;
            //やり直しボタンの有効無効切替
            _redoButton.Enabled = _stampImagingCanvas.IsRedoable;

            //選択されているレイヤの情報を取得する
            LayerBase selectedLayer = null;
            // -1 is the canvas's value for "no layer selected"; any other value is used directly
            // as an index into Layers.
            if (_stampImagingCanvas.SelectedLayer != -1)
            {
                selectedLayer = _stampImagingCanvas.Layers[_stampImagingCanvas.SelectedLayer];
            }

            // Only the tool box of the current mode is updated; the hidden tool boxes keep their
            // last state until their mode is entered.
            switch (_stampEditingMode)
            {
                case StampEditingMode.Item:
                    _itemToolBox.IsLayerSelected = (selectedLayer != null && selectedLayer is ImageLayer);
                    break;
                case StampEditingMode.Frame:
                    // Frame mode looks for a frame layer anywhere in the stack, not at the
                    // selection, so its tool box works even when the frame is not selected.
                    _frameToolBox.IsLayerSelected = (_stampImagingCanvas.LayerManager.GetFrameLayerIndex() != -1);
                    break;
                case StampEditingMode.Text:
                    _textToolBox.IsLayerSelected = (selectedLayer != null && selectedLayer is TextLayer);
                    break;
                case StampEditingMode.Hand:
                    // Hand mode asks the canvas whether any stroke can be deleted, since hand
                    // strokes are not a selectable layer.
                    _handToolBox.CanDeletable = _stampImagingCanvas.IsHandStrokeDeletable();
                    break;
            }
        }

        #endregion

        #region メインメニューのイベントハンドラ

        /// <summary>
        /// Runs the base handler first so these two items are set after whatever the base sets.
        /// </summary>
        public override void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnFileToolStripMenuItemDropDownOpening(sender, e);
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // Print and Save are always visible and enabled on this panel, whatever the canvas
            // state.
            item.DropDownItems[(int)FileMenuItemIndex.Print].Visible = true;
            item.DropDownItems[(int)FileMenuItemIndex.Print].Enabled = true;

            item.DropDownItems[(int)FileMenuItemIndex.Save].Visible = true;
            item.DropDownItems[(int)FileMenuItemIndex.Save].Enabled = true;
        }

        /// <summary>
        /// Works out Copy and Paste availability from the mode and the selected layer before the
        /// dropdown opens; Undo and Redo follow the canvas history.
        /// </summary>
        public override void OnEditToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnEditToolStripMenuItemDropDownOpening(sender, e);

            LayerBase selectedLayer = null;
            if (_stampImagingCanvas.SelectedLayer != -1)
            {
                selectedLayer = _stampImagingCanvas.Layers[_stampImagingCanvas.SelectedLayer];
            }

            // Both stay false for any mode not handled by the switch.
            bool copy = false;
            bool paste = false;

            switch (_stampEditingMode)
            {
                case StampEditingMode.Item:
                    // In Item and Text modes, both Copy and Paste need a selected layer of the
                    // matching type.
                    copy = (selectedLayer != null && selectedLayer is ImageLayer);
                    paste = (selectedLayer != null && selectedLayer is ImageLayer);     //貼り付け
                    break;
                case StampEditingMode.Frame:
                    // In Frame mode, Copy depends only on whether a frame layer exists; Paste is
                    // never offered for frames or hand strokes.
                    copy = (_stampImagingCanvas.LayerManager.GetFrameLayerIndex() != -1);
                    paste = false;
                    break;
                case StampEditingMode.Text:
                    copy = (selectedLayer != null && selectedLayer is TextLayer);
                    paste = (selectedLayer != null && selectedLayer is TextLayer);
                    break;
                case StampEditingMode.Hand:
                    // In Hand mode, Copy and Delete both follow whether any stroke can be deleted.
                    copy = _stampImagingCanvas.IsHandStrokeDeletable();
                    paste = false;
                    break;
            }

            // sender is cast to ToolStripMenuItem, so this handler must be attached to the Edit
            // menu item itself.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.DropDownItems[(int)EditMenuItemIndex.Undo].Visible = true;
            item.DropDownItems[(int)EditMenuItemIndex.Undo].Enabled = _stampImagingCanvas.IsUndoable;

            item.DropDownItems[(int)EditMenuItemIndex.Redo].Visible = true;
            item.DropDownItems[(int)EditMenuItemIndex.Redo].Enabled = _stampImagingCanvas.IsRedoable;

            item.DropDownItems[(int)EditMenuItemIndex.Copy].Visible = true;
            item.DropDownItems[(int)EditMenuItemIndex.Copy].Enabled = copy;

            item.DropDownItems[(int)EditMenuItemIndex.Paste].Visible = true;
            item.DropDownItems[(int)EditMenuItemIndex.Paste].Enabled = paste;

            item.DropDownItems[(int)EditMenuItemIndex.Delete].Visible = true;
            // Delete uses the same condition as Copy.
            item.DropDownItems[(int)EditMenuItemIndex.Delete].Enabled = copy;
        }

        /// <summary>
        /// Routes the menu command to the same canvas call as the toolbar undo button.
        /// </summary>
        public override void OnUndoToolStripMenuItemClick(object sender, EventArgs e)
        {
            _stampImagingCanvas.Undo();
        }

        /// <summary>
        /// Routes the menu command to the same canvas call as the toolbar redo button.
        /// </summary>
        public override void OnRedoToolStripMenuItemClick(object sender, EventArgs e)
        {
            _stampImagingCanvas.Redo();
        }

        /// <summary>
        /// Copy is carried out as a clone of the selected layer: image layers go through
        /// ItemToolBox_CloneButtonClicked and text layers through the canvas clone. Other layer
        /// types and an empty selection do nothing.
        /// </summary>
        public override void OnCopyToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[selectedLayer];
                if (layer is ImageLayer)
                {
                    //Clone処理を呼び出す
                    ItemToolBox_CloneButtonClicked(this, EventArgs.Empty);
                }
                else if (layer is TextLayer)
                {
                    //Clone処理を呼び出す
                    TextToolBox_CloneClicked(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// First dispatches on the type of the selected layer, then also dispatches on the current
        /// mode, so each delete handler that applies is called in turn.
        /// </summary>
        public override void OnDeleteToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[selectedLayer];
                if (layer is ImageLayer)
                {
                    //削除処理を呼び出す
                    ItemToolBox_DeleteButtonClicked(this, EventArgs.Empty);
                }
                else if (layer is TextLayer)
                {
                    //削除処理を呼び出す
                    TextToolBox_DeleteClicked(this, EventArgs.Empty);
                }
            }

            // The mode switch also covers Frame and Hand, whose content is not reached through
            // SelectedLayer.
            switch (_stampEditingMode)
            {
                case StampEditingMode.Item:
                    ItemToolBox_DeleteButtonClicked(this, EventArgs.Empty);
                    break;
                case StampEditingMode.Frame:
                    FrameToolBox_DeleteButtonClicked(this, EventArgs.Empty);
                    break;
                case StampEditingMode.Text:
                    TextToolBox_DeleteClicked(this, EventArgs.Empty);
                    break;
                case StampEditingMode.Hand:
                    HandToolBox_DeleteClicked(this, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Enables each setting dialog only when its target exists: a selected text layer, a
        /// selected image layer, or any frame layer. Zoom and placement are always enabled.
        /// </summary>
        public override void OnSettingToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnSettingToolStripMenuItemDropDownOpening(sender, e);

            LayerBase selectedLayer = null;
            if (_stampImagingCanvas.SelectedLayer != -1)
            {
                selectedLayer = _stampImagingCanvas.Layers[_stampImagingCanvas.SelectedLayer];
            }

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.DropDownItems[(int)SettingMenuItemIndex.TextSetting].Visible = true;
            item.DropDownItems[(int)SettingMenuItemIndex.TextSetting].Enabled = (selectedLayer != null && selectedLayer is TextLayer);

            item.DropDownItems[(int)SettingMenuItemIndex.ItemSetting].Visible = true;
            item.DropDownItems[(int)SettingMenuItemIndex.ItemSetting].Enabled = (selectedLayer != null && selectedLayer is ImageLayer);

            item.DropDownItems[(int)SettingMenuItemIndex.FrameSetting].Visible = true;
            item.DropDownItems[(int)SettingMenuItemIndex.FrameSetting].Enabled = (_stampImagingCanvas.LayerManager.GetFrameLayerIndex() != -1);

            item.DropDownItems[(int)SettingMenuItemIndex.ZoomSetting].Visible = true;
            item.DropDownItems[(int)SettingMenuItemIndex.ZoomSetting].Enabled = true;

            item.DropDownItems[(int)SettingMenuItemIndex.PlacementSetting].Visible = true;
            item.DropDownItems[(int)SettingMenuItemIndex.PlacementSetting].Enabled = true;
        }

        /// <summary>
        /// Opens the text settings dialog on the selected text layer and redraws only when it
        /// closes with OK.
        /// </summary>
        public override void OnTextSettingToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                if (_stampImagingCanvas.Layers[selectedLayer] is TextLayer)
                {
                    // The dialog is disposed by the using block on every exit path, including
                    // Cancel.
                    using (TextSettingDialog dialog = new TextSettingDialog())
                    {
                        // The dialog receives the live layer object, so any changes it makes apply
                        // to that layer directly; only the redraw waits for OK.
                        dialog.TextLayer = (_stampImagingCanvas.Layers[selectedLayer] as TextLayer);
                        DialogResult result = dialog.ShowDialog(this);
                        if (result == DialogResult.OK)
                        {
                            _stampImagingCanvas.UpdateScreen(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the text settings: the selected image layer goes to ItemSettingDialog,
        /// followed by a redraw on OK.
        /// </summary>
        public override void OnItemSettingToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                if (_stampImagingCanvas.Layers[selectedLayer] is ImageLayer)
                {
                    using (ItemSettingDialog dialog = new ItemSettingDialog())
                    {
                        dialog.ImageLayer = (_stampImagingCanvas.Layers[selectedLayer] as ImageLayer);
                        DialogResult result = dialog.ShowDialog(this);
                        if (result == DialogResult.OK)
                        {
                            _stampImagingCanvas.UpdateScreen(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Frames are found by GetFrameLayerIndex rather than SelectedLayer, so this works without
        /// the frame being selected.
        /// </summary>
        public override void OnFrameSettingToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.LayerManager.GetFrameLayerIndex();
            if (selectedLayer != -1)
            {
                using (FrameSettingDialog dialog = new FrameSettingDialog())
                {
                    // The as cast gives null if the layer at that index is not a FrameLayer.
                    dialog.FrameLayer = (_stampImagingCanvas.Layers[selectedLayer] as FrameLayer);
                    DialogResult result = dialog.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {
                        _stampImagingCanvas.UpdateScreen(true);
                    }
                }
            }
        }

        /// <summary>
        /// Both alignment commands need a selected image or text layer; frames and hand strokes
        /// cannot be aligned.
        /// </summary>
        public override void OnPlacementToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnPlacementToolStripMenuItemDropDownOpening(sender, e);

            LayerBase layer = null;
            if (_stampImagingCanvas.SelectedLayer != -1)
            {
                layer = _stampImagingCanvas.Layers[_stampImagingCanvas.SelectedLayer];
            }

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.DropDownItems[(int)PlacementMenuItemIndex.VerticalPlacement].Visible = true;
            // Same condition as the guard in the placement click handlers below.
            item.DropDownItems[(int)PlacementMenuItemIndex.VerticalPlacement].Enabled = (layer != null && (layer is ImageLayer || layer is TextLayer));

            item.DropDownItems[(int)PlacementMenuItemIndex.SidePlacement].Visible = true;
            item.DropDownItems[(int)PlacementMenuItemIndex.SidePlacement].Enabled = (layer != null && (layer is ImageLayer || layer is TextLayer));
        }

        /// <summary>
        /// Moves the selected image or text layer to the top edge (Y = 0) and keeps its X position
        /// truncated to an integer.
        /// </summary>
        public override void OnTopToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[selectedLayer];
                if (layer is ImageLayer || layer is TextLayer)
                {
                    // TopLeftLocation is replaced as a whole Point, since the float X is cast to
                    // int.
                    layer.TopLeftLocation =
                        new Point((int)layer.TopLeftLocation.X, 0);

                    _stampImagingCanvas.UpdateScreen(true);
                }
            }
        }

        /// <summary>
        /// Aligns the layer's bottom edge with the stamp's bottom edge.
        /// </summary>
        public override void OnBottomToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[selectedLayer];
                if (layer is ImageLayer || layer is TextLayer)
                {
                    // Example: a stamp height of 300 and a part height of 80 give Y = 220. A part
                    // taller than the stamp gives a negative Y.
                    int bottom = _stampSize.Height - layer.PartSize.Height;

                    layer.TopLeftLocation =
                        new Point((int)layer.TopLeftLocation.X, bottom);

                    _stampImagingCanvas.UpdateScreen(true);
                }
            }
        }

        /// <summary>
        /// Moves the selected image or text layer to the left edge (X = 0) and keeps its Y
        /// position.
        /// </summary>
        public override void OnLeftToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[selectedLayer];
                if (layer is ImageLayer || layer is TextLayer)
                {
                    layer.TopLeftLocation =
                        new Point(0, (int)layer.TopLeftLocation.Y);

                    _stampImagingCanvas.UpdateScreen(true);
                }
            }
        }

        /// <summary>
        /// Aligns the layer's right edge with the stamp's right edge.
        /// </summary>
        public override void OnRightToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[selectedLayer];
                if (layer is ImageLayer || layer is TextLayer)
                {
                    // Example: a stamp width of 300 and a part width of 120 give X = 180.
                    int right = _stampSize.Width - layer.PartSize.Width;

                    layer.TopLeftLocation =
                        new Point(right, (int)layer.TopLeftLocation.Y);

                    _stampImagingCanvas.UpdateScreen(true);
                }
            }
        }

        /// <summary>
        /// Works on Location instead of TopLeftLocation: Y is set to 0 and X is truncated to an
        /// integer.
        /// </summary>
        public override void OnVerticalToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[selectedLayer];
                if (layer is ImageLayer || layer is TextLayer)
                {
                    layer.Location =
                        new Point((int)layer.Location.X, 0);

                    _stampImagingCanvas.UpdateScreen(true);
                }
            }
        }

        /// <summary>
        /// Works on Location: X is set to 0 and Y is kept, truncated to an integer.
        /// </summary>
        public override void OnHorizontalToolStripMenuItemClick(object sender, EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[selectedLayer];
                if (layer is ImageLayer || layer is TextLayer)
                {
                    layer.Location =
                        new Point(0, (int)layer.Location.Y);

                    _stampImagingCanvas.UpdateScreen(true);
                }
            }
        }

        /// <summary>
        /// Preview is always visible and enabled while this panel is active.
        /// </summary>
        public override void OnViewToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnViewToolStripMenuItemDropDownOpening(sender, e);

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.DropDownItems[(int)ViewMenuItemIndex.Preview].Visible = true;
            item.DropDownItems[(int)ViewMenuItemIndex.Preview].Enabled = true;
        }

        /// <summary>
        /// The zoom level is scaled by the selected stamp's StampSize/DisplaySize height ratio, the
        /// same ratio StampEditing_Load gives the canvas as PresentMagnification.
        /// </summary>
        public override void OnZoom400ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;

            // Example: a stamp height of 600 and a display height of 300 give a rate of 2.0, so
            // 400% asks the canvas for 8.0. A display height of 0 would give infinity.
            float rate = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;

            // The zoom calls differ only in this multiplier: 4.0, 2.0, 1.0 and 0.75.
            _stampImagingCanvas.ChangePictureBoxSize(rate * 4.0F);
        }

        public override void OnZoom200ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;

            float rate = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;

            // With the example rate of 2.0 this asks for 4.0.
            _stampImagingCanvas.ChangePictureBoxSize(rate * 2.0F);
        }

        public override void OnZoom100ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;

            float rate = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;

            // With the example rate of 2.0 this asks for 2.0, the canvas's base magnification.
            _stampImagingCanvas.ChangePictureBoxSize(rate * 1.0F);
        }

        public override void OnZoom75ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;

            float rate = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;

            // With the example rate of 2.0 this asks for 1.5.
            _stampImagingCanvas.ChangePictureBoxSize(rate * 0.75F);
        }

        #endregion

        #region コントロールのイベントハンドラ

        /// <summary>
        /// Rebuilds the layout only when the mode actually changes. It hides every tool box, shows
        /// the one for the new mode, checks its radio button and shrinks the canvas so it ends at
        /// the top of that tool box. UpdateControlEnabled runs even when the mode is unchanged, so
        /// callers can pass the current mode just to refresh the buttons.
        /// </summary>
        private void UpdateStampEditingMode(StampEditingMode mode)
        {
            // Reapplying the same mode skips the hide, show and resize work as well as the display
            // mode reset below.
            if (_stampEditingMode != mode)
            {
                // The field is set first because the switch below and UpdateGuidancePanel both
                // read it.
                _stampEditingMode = mode;

                // 描画の一時停止
                this.SuspendRedraw();

                // ツールバーを除いたキャンバスの高さを求める
                int height = this.ClientSize.Height - _toolbarPictureBox.Height;

                // Everything is hidden before the new tool box is shown, so at most one tool box
                // is visible at a time.
                _itemToolBox.SetEnabledAndVisible(false);
                _frameToolBox.SetEnabledAndVisible(false);
                _textToolBox.SetEnabledAndVisible(false);
                _handToolBox.SetEnabledAndVisible(false);
                _handViewButton.SetEnabledAndVisible(false);
                // Each mode change turns the hand stroke display off; HandButton_Click turns it
                // back on afterwards.
                _stampImagingCanvas.ChangeDisplayMode(StampImagingCanvas.DisplayMode.NotHandStrokeMode);

                // Example: if the client height is 572, the toolbar's 72 leaves 500. The 70-pixel
                // item, frame and hand tool boxes leave 430, and the 184-pixel text tool box
                // leaves 316, which matches each tool box's designer Y position.
                switch (_stampEditingMode)
                {
                    case StampEditingMode.Item:
                        _itemToolBox.SetEnabledAndVisible(true);
                        _itemButton.Checked = true;
                        height -= _itemToolBox.Height;
                        break;

                    case StampEditingMode.Frame:
                        _frameToolBox.SetEnabledAndVisible(true);
                        _frameButton.Checked = true;
                        height -= _frameToolBox.Height;
                        break;

                    case StampEditingMode.Text:
                        _textToolBox.SetEnabledAndVisible(true);
                        _textButton.Checked = true;
                        height -= _textToolBox.Height;
                        break;

                    case StampEditingMode.Hand:
                        _handToolBox.SetEnabledAndVisible(true);
                        _handButton.Checked = true;
                        _handViewButton.SetEnabledAndVisible(true);
                        height -= _handToolBox.Height;
                        break;
                }
                // The canvas is anchored on all four sides, so setting Height moves its bottom
                // edge up to meet the visible tool box.
                this._stampImagingCanvas.Height = height;

                // 描画の再開
                this.ResumeRedraw(true);

                // Guidance changes only together with the mode; without a mode change the message
                // stays as it is.
                UpdateGuidancePanel();
            }
            // Runs on every call, including calls with an unchanged mode.
            UpdateControlEnabled();
        }

        /// <summary>
        /// Sets up the canvas when the panel loads. The sizes come from a StampEditingPacket or a
        /// StampEditingMonoImportPacket in Data when there is one, and from the selected stamp
        /// otherwise. Afterwards it sets the canvas magnification and starts in Item mode.
        /// </summary>
        private void StampEditing_Load(object sender, EventArgs e)
        {
            // Refreshes the menu and guidance first; a null argument adds no layer.
            InitializePanel(null);

            //スタンプインポート・編集から来た場合の情報を格納する
            if (Data is StampEditingPacket)
            {
                // Stamp and display sizes are stored here and on the canvas before the layout is
                // loaded.
                StampEditingPacket packet = (StampEditingPacket)Data;
                _stampSize = packet.stampSize;
                _displaySize = packet.displaySize;
                _stampImagingCanvas.StampSize = _stampSize;
                _stampImagingCanvas.DisplaySize = _displaySize;

                // Only the LayerManager output of GetStampLayout is used; the string and Size
                // outputs are discarded.
                string dummy1;
                Size dummy2;
                LayerManager layerManager;
                packet.container.GetStampLayout(out dummy1, out dummy2, out layerManager);

                //手書き情報をCanvasに渡す
                Bitmap stampImage = layerManager.GetHandLayerImage();

                // The hand layer is drawn into a new Bitmap of the same size, so the canvas gets
                // its own copy before the hand layer is removed from the layer manager below.
                // Without a hand layer, the canvas receives null.
                Bitmap bitmap = null;
                if (stampImage != null)
                {
                    bitmap = new Bitmap(stampImage.Width, stampImage.Height);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.DrawImage(stampImage, 0, 0, stampImage.Width, stampImage.Height);
                    }
                }
                // Hand drawing goes to the canvas as a plain image, separate from the other
                // layers.
                _stampImagingCanvas.HandLayerImage = bitmap;

                // The hand layer is removed so it is not also kept as an ordinary layer when the
                // manager is handed to the canvas.
                layerManager.DeleteHandLayer();
                //スタンプのレイアウトをCanvasに渡す
                _stampImagingCanvas.LayerManager = layerManager;
            }
            else if(Data is StampEditingMonoImportPacket)
            {
                // The same steps as the StampEditingPacket branch, applied to the monochrome
                // import packet.
                StampEditingMonoImportPacket packet = (StampEditingMonoImportPacket)Data;
                _stampSize = packet.stampSize;
                _displaySize = packet.displaySize;
                _stampImagingCanvas.StampSize = _stampSize;
                _stampImagingCanvas.DisplaySize = _displaySize;

                string dummy1;
                Size dummy2;
                LayerManager layerManager;
                packet.container.GetStampLayout(out dummy1, out dummy2, out layerManager);

                //手書き情報をCanvasに渡す
                Bitmap stampImage = layerManager.GetHandLayerImage();

                // Copies the hand layer image into a new Bitmap, as in the branch above.
                Bitmap bitmap = null;
                if (stampImage != null)
                {
                    bitmap = new Bitmap(stampImage.Width, stampImage.Height);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.DrawImage(stampImage, 0, 0, stampImage.Width, stampImage.Height);
                    }
                }
                _stampImagingCanvas.HandLayerImage = bitmap;

                layerManager.DeleteHandLayer();
                // Gives the canvas the layer manager that no longer holds the hand layer.
                _stampImagingCanvas.LayerManager = layerManager;
            }
            else
            {
                // With no packet, the sizes come from the selected stamp and no existing layout is
                // loaded.
                _stampSize = ApplicationConfig.SelectedStamp.StampSize;
                _displaySize = ApplicationConfig.SelectedStamp.DisplaySize;
                _stampImagingCanvas.StampSize = _stampSize;
                _stampImagingCanvas.DisplaySize = _displaySize;
            }

            {
                //選択されているスタンプを取得する
                StampInfo stamp = ApplicationConfig.SelectedStamp;
                //プレビュー画面に基づいた、スタンプ画面に対する倍率を計算して、キャンパスに渡す
                _stampImagingCanvas.PresentMagnification = (float)stamp.StampSize.Height / (float)stamp.DisplaySize.Height;

                //絵柄編集から開始する
                UpdateStampEditingMode(StampEditingMode.Item);
            }
        }

        /// <summary>
        /// Keeps the hand view toggle in line with the canvas display mode and refreshes all
        /// enabled states after any canvas change, such as an edit, an undo or a zoom.
        /// </summary>
        private void StampImagingCanvas_StatusChanged(object sender, EventArgs e)
        {
            // The toggle is checked only for EnableHandStroke; both NotHandStrokeMode and
            // DisableHandStroke leave it unchecked.
            _handViewButton.Checked = (_stampImagingCanvas.HandDrawingDisplayMode == StampImagingCanvas.DisplayMode.EnableHandStroke);

            UpdateControlEnabled();
        }

        /// <summary>
        /// Follows the canvas selection by switching to the matching mode. A null sender is passed
        /// to the button handlers so they do not clear the selection that triggered this event.
        /// </summary>
        private void StampImagingCanvas_SelectedLayerChanged(object sender, IndexChangedEventArgs e)
        {
            //選択したLayerに応じて、ボタンを切り替える
            if (e.Index != -1)
            {
                LayerBase layer = _stampImagingCanvas.Layers[e.Index];
                // Matches the exact runtime type's full name, so a type derived from one of these
                // layers matches no case and leaves the mode unchanged.
                switch (layer.GetType().ToString())
                {
                    case "Dordario.Pomrie.Layers.ImageLayer":
                        this.ItemButton_Click(null, null);
                        break;
                    case "Dordario.Pomrie.Layers.FrameLayer":
                        this.FrameButton_Click(null, null);
                        break;
                    case "Dordario.Pomrie.Layers.TextLayer":
                        // The handler is detached while the selected text layer's values are
                        // copied into the tool box, so no ParameterChanged raised during the copy
                        // reaches TextToolBox_ParameterChanged and rewrites the layer. It is
                        // attached again at the end of this case.
                        _textToolBox.ParameterChanged -= new EventHandler(this.TextToolBox_ParameterChanged);   //イベントをはずす

                        // The mode is switched before the values are filled in, so the text tool
                        // box is already shown.
                        this.TextButton_Click(null, null);

                        //パラメータの値を、ツールボックスに渡す
                        TextLayer textLayer = (TextLayer)layer;
                        _textToolBox.Text = textLayer.TextParameter._DisplayedText;
                        _textToolBox.FontName = textLayer.TextParameter._FontName;
                        // The layer's gap percent is truncated to an int for the tool box; for
                        // example, 30.7 becomes 30.
                        _textToolBox.CharacterSpacing = (int)textLayer.TextParameter._TextMaximumGapPercent;
                        _textToolBox.TextColor = textLayer.TextParameter._TextColor;
                        // A true _WriteUpToDown maps to Vertical and false to Horizontal, the
                        // reverse of the mapping used when a layer is built from the tool box.
                        _textToolBox.TextDirection = textLayer.TextParameter._WriteUpToDown
                            ? TextDirection.Vertical 
                            : TextDirection.Horizontal;
                        _textToolBox.KeepAspectRatio = textLayer.TextParameter._KeepAspectRatio;
                        _textToolBox.TextAlign = textLayer.TextParameter._Alignment;

                        // The handler is attached again here; the detach and attach must stay
                        // balanced, or later edits in the tool box would stop reaching the layer
                        // or would reach it twice.
                        _textToolBox.ParameterChanged += new EventHandler(this.TextToolBox_ParameterChanged);     //イベントを登録
                        break;
                }
            }
            else
            {
                // When the selection is cleared, the current mode is reapplied only to refresh the
                // enabled states, and the canvas edit mode is set to match.
                UpdateStampEditingMode(_stampEditingMode);
                _stampImagingCanvas.EditMode = _stampEditingMode;
            }
        }

        /// <summary>
        /// Zoom-out button; the canvas applies the change and its StatusChanged event refreshes the
        /// button states.
        /// </summary>
        private void ReductionButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            //画像編集モジュールを呼び出し、背景画像を縮小する。
            _stampImagingCanvas.Reduce();

        }
        /// <summary>
        /// Zoom-in button; it works the same way as the zoom-out button.
        /// </summary>
        private void ExpansionButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            //画像編集モジュールを呼び出し、背景画像を拡大する。
            _stampImagingCanvas.Expand();

        }
        /// <summary>
        /// Toolbar undo; it calls the same method as the Edit menu Undo item.
        /// </summary>
        private void UndoButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            //画像編集モジュールを呼び出し、直前の描画状態に戻す。
            _stampImagingCanvas.Undo();
        }
        /// <summary>
        /// Toolbar redo; it calls the same method as the Edit menu Redo item.
        /// </summary>
        private void RedoButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            //画像編集モジュールを呼び出し、やり直しの描画状態に戻す。
            _stampImagingCanvas.Redo();
        }
        /// <summary>
        /// The toggle's Checked value decides the display mode: checked shows hand strokes,
        /// unchecked hides them with DisableHandStroke.
        /// </summary>
        private void HandViewButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            if (_handViewButton.Checked)
            {
                _stampImagingCanvas.ChangeDisplayMode(StampImagingCanvas.DisplayMode.EnableHandStroke);
            }
            else
            {
                _stampImagingCanvas.ChangeDisplayMode(StampImagingCanvas.DisplayMode.DisableHandStroke);
            }
        }
        /// <summary>
        /// Opens the item category panel. The image chosen there comes back through InitializePanel
        /// while the mode is still Item.
        /// </summary>
        private void ItemToolBox_AddButtonClicked(object sender, System.EventArgs e)
        {
            //絵柄のカテゴリ選択画面を表示する。
            using (DoubleClickGuarder dc = new DoubleClickGuarder(this.MainForm))
            {
                // The switch runs inside DoubleClickGuarder, which is created with MainForm and
                // disposed when the block ends.
                OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampCategorySelection));
            }
        }
        /// <summary>
        /// Duplicates the selected layer as a new image layer, offset by 15 in X and Y and placed
        /// on top. The clone takes the source's displayed image, scales, angle and transparency.
        /// </summary>
        private void ItemToolBox_CloneButtonClicked(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            ImageLayer imageLayer = new ImageLayer();
            imageLayer._stampSize = _stampSize; //編集画面情報

            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            // The selected index is used directly, so this handler expects a layer to be selected.
            LayerBase layerBase = _stampImagingCanvas.Layers[selectedLayer];
            // The source layer's position is truncated to whole numbers first, and that value is
            // written back to the source. Example: (10.6, 20.2) becomes (10, 20), and the clone
            // then sits at (25, 35).
            layerBase.Location = new PointF((int)layerBase.Location.X, (int)layerBase.Location.Y);

            // The clone is built from the source's _displayedImage, and the source's own scales
            // are applied to it below.
            imageLayer.Image = _stampImagingCanvas.Layers[selectedLayer]._displayedImage;
            imageLayer._location.X = layerBase.Location.X + 15;
            imageLayer._location.Y = layerBase.Location.Y + 15;

            imageLayer._magnificationX = _stampImagingCanvas.Layers[selectedLayer]._magnificationX;
            imageLayer._magnificationY = _stampImagingCanvas.Layers[selectedLayer]._magnificationY;
            imageLayer.Theta = _stampImagingCanvas.Layers[selectedLayer].Theta;
            imageLayer.Transparent = _stampImagingCanvas.Layers[selectedLayer].Transparent;

            //最前面表示に変更する
            selectedLayer = _stampImagingCanvas.LayerManager.AddImageLayer(imageLayer);
            // The clone becomes the selection, so a second copy clones the clone and moves a
            // further 15 pixels.
            _stampImagingCanvas.SelectedLayer = selectedLayer;
            _stampImagingCanvas.UpdateScreen(true);
            // Makes sure Item mode is active after a copy, since OnCopyToolStripMenuItemClick can
            // call this from any mode.
            UpdateStampEditingMode(StampEditingMode.Item);
        }
        /// <summary>
        /// Removes the selected layer through DeleteImageLayer, clears the selection and refreshes
        /// Item mode; with no selection it does nothing.
        /// </summary>
        private void ItemToolBox_DeleteButtonClicked(object sender, System.EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                _stampImagingCanvas.LayerManager.DeleteImageLayer(selectedLayer);
                // The selection is cleared after the delete so no later lookup uses the old index.
                _stampImagingCanvas.SelectedLayer = -1;
                _stampImagingCanvas.UpdateScreen(true);
                UpdateStampEditingMode(StampEditingMode.Item);
                // The canvas edit mode is set again because the panel mode update alone does not
                // change it.
                _stampImagingCanvas.EditMode = StampEditingMode.Item;
            }
        }
        /// <summary>
        /// Opens the frame picker panel. The frame chosen there comes back through InitializePanel
        /// while the mode is Frame.
        /// </summary>
        private void FrameToolBox_SelectButtonClicked(object sender, System.EventArgs e)
        {
            //飾り枠の選択画面を表示する。
            using (DoubleClickGuarder dc = new DoubleClickGuarder(this.MainForm))
            {
                OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.FrameSelection));
            }

            // Redraws with false after returning from the panel switch, unlike the true used after
            // layer changes.
            _stampImagingCanvas.UpdateScreen(false);
        }
        /// <summary>
        /// Removes the frame through DeleteFrameLayer, which takes no index, then redraws and
        /// refreshes Frame mode so the tool box shows that the frame is gone.
        /// </summary>
        private void FrameToolBox_DeleteButtonClicked(object sender, System.EventArgs e)
        {
            _stampImagingCanvas.LayerManager.DeleteFrameLayer();
            _stampImagingCanvas.UpdateScreen(true);
            UpdateStampEditingMode(StampEditingMode.Frame);
            _stampImagingCanvas.EditMode = StampEditingMode.Frame;
        }
        /// <summary>
        /// Adds a text layer built from the tool box values, but only when the text is not null or
        /// empty. The new layer is placed at (0, 0) and selected.
        /// </summary>
        private void TextToolBox_AddClicked(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(_textToolBox.Text))
            {
                TextLayer textLayer = new TextLayer();
                textLayer._stampSize = _stampSize; //編集画面情報
                // Collects every TextConditions field from the tool box; the layer gets them all
                // at once through SetTextParameter.
                var param = new TextConditions();
                param._LayoutFramePosition = new Point(0, 0);
                param._DisplayedText = _textToolBox.Text;
                param._FontName = _textToolBox.FontName;
                param._TextMaximumGapPercent = _textToolBox.CharacterSpacing;
                param._TextColor = _textToolBox.TextColor;
                // Vertical maps to _WriteUpToDown = true; this is the reverse of the mapping in
                // StampImagingCanvas_SelectedLayerChanged.
                param._WriteUpToDown = (_textToolBox.TextDirection == TextDirection.Vertical);
                param._KeepAspectRatio = _textToolBox.KeepAspectRatio;
                param._Alignment = _textToolBox.TextAlign;

                // The layout frame gets a fixed size of 48 across the line direction and 0 along
                // it: 0x48 for horizontal text, 48x0 for vertical text.
                if (param._WriteUpToDown == false)    //横書きの場合
                {
                    param._LayoutFrameSize = new Size(0, 48);
                }
                else    //縦書きの場合
                {
                    param._LayoutFrameSize = new Size(48, 0);
                }

                textLayer.SetTextParameter(param);

                //最前面表示に変更する
                int index = _stampImagingCanvas.LayerManager.AddTextLayer(textLayer);
                // Selecting the new layer raises SelectedLayerChanged, which switches to Text mode
                // and fills the tool box from the new layer.
                _stampImagingCanvas.SelectedLayer = index;
                _stampImagingCanvas.UpdateScreen(true);
                // Only the enabled states are refreshed here; the mode stays as it is.
                UpdateControlEnabled();
            }
        }

        /// <summary>
        /// Text cloning is handed to the canvas's Clone_CopyPaste; the menu Copy command reaches
        /// the same call for text layers.
        /// </summary>
        private void TextToolBox_CloneClicked(object sender, EventArgs e)
        {
            _stampImagingCanvas.Clone_CopyPaste();

        }
        /// <summary>
        /// Removes the selected layer through DeleteTextLayer, clears the selection and refreshes
        /// Text mode; with no selection it does nothing.
        /// </summary>
        private void TextToolBox_DeleteClicked(object sender, System.EventArgs e)
        {
            int selectedLayer = _stampImagingCanvas.SelectedLayer;
            if (selectedLayer != -1)
            {
                _stampImagingCanvas.LayerManager.DeleteTextLayer(selectedLayer);
                _stampImagingCanvas.SelectedLayer = -1;
                _stampImagingCanvas.UpdateScreen(true);
                UpdateStampEditingMode(StampEditingMode.Text);
                // Set explicitly for the same reason as after an image delete.
                _stampImagingCanvas.EditMode = StampEditingMode.Text;
            }
        }
        /// <summary>
        /// Applies every tool box edit to the selected text layer at once. The layer keeps its
        /// layout frame position, and all other fields are rebuilt from the tool box.
        /// </summary>
        private void TextToolBox_ParameterChanged(object sender, EventArgs e)
        {
            if (_stampImagingCanvas.SelectedLayer != -1)
            {
                // The as cast gives null for non-text layers, and the check below then ignores the
                // edit.
                TextLayer layer = (_stampImagingCanvas.Layers[_stampImagingCanvas.SelectedLayer] as TextLayer);
                if (layer == null)  //選択したレイヤが、テキストレイヤではない場合
                {
                    return;
                }

                var param = new TextConditions();
                // Only the position is carried over from the existing parameters.
                param._LayoutFramePosition = layer.TextParameter._LayoutFramePosition;
                param._DisplayedText = _textToolBox.Text;
                param._FontName = _textToolBox.FontName;
                param._TextMaximumGapPercent = _textToolBox.CharacterSpacing;
                param._TextColor = _textToolBox.TextColor;
                param._WriteUpToDown = (_textToolBox.TextDirection == TextDirection.Vertical);
                param._KeepAspectRatio = _textToolBox.KeepAspectRatio;
                param._Alignment = _textToolBox.TextAlign;

                //文字列の内容を変更する
                layer.SetTextParameter(param);
                _stampImagingCanvas.UpdateScreen(true);
            }
        }
        /// <summary>
        /// Passes the chosen pen and thickness to the canvas and turns stroke display on so the
        /// user can see what they draw.
        /// </summary>
        private void HandToolBox_PenChanged(object sender, EventArgs e)
        {
            // Only BlackPen, WhitePen and Eraser are forwarded; any other pen value leaves the
            // canvas pen unchanged, while thickness is still applied.
            switch (_handToolBox.PenType)
            {
                case DrawPenType.BlackPen:
                case DrawPenType.WhitePen:
                case DrawPenType.Eraser:
                    // The thickness is sent as the int value of ThicknessType.
                    _stampImagingCanvas.ChangeHandDrawPenType(_handToolBox.PenType);
                    break;
            }

            //本体へタッチペンの粗さを渡す
            _stampImagingCanvas.ChangeHandDrawThickness((int)_handToolBox.ThicknessType);

            //手書きの線の表示状態を変更する
            if (_handViewButton.Checked == false)
            {
                // Display is switched on only when it is off, and the toggle is checked so it
                // stays in line with the canvas.
                _stampImagingCanvas.ChangeDisplayMode(StampImagingCanvas.DisplayMode.EnableHandStroke);
                _handViewButton.Checked = true;
            }
        }
        /// <summary>
        /// Clears all hand drawing through EraseHandDrawing, which takes no stroke index.
        /// </summary>
        private void HandToolBox_DeleteClicked(object sender, System.EventArgs e)
        {
            //本体のデータを削除する
            _stampImagingCanvas.EraseHandDrawing();
        }
        /// <summary>
        /// A non-null sender means a real click. Leaving a different mode with a layer selected
        /// clears the selection first. A null sender comes from SelectedLayerChanged and keeps the
        /// selection.
        /// </summary>
        private void ItemButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            // Clicking while already in Item mode keeps the current selection.
            if (sender != null && (_stampEditingMode != StampEditingMode.Item && _stampImagingCanvas.SelectedLayer != -1))
            {
                _stampImagingCanvas.SelectedLayer = -1;
            }
            // The canvas edit mode is set before the panel mode changes, so the later enable
            // refresh already sees the new edit mode.
            _stampImagingCanvas.EditMode = StampEditingMode.Item;
            UpdateStampEditingMode(StampEditingMode.Item);

        }
        /// <summary>
        /// Same rule as ItemButton_Click, for frames.
        /// </summary>
        private void FrameButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            // Clicking while already in Frame mode keeps the current selection.
            if (sender != null && (_stampEditingMode != StampEditingMode.Frame && _stampImagingCanvas.SelectedLayer != -1))
            {
                _stampImagingCanvas.SelectedLayer = -1;
            }
            _stampImagingCanvas.EditMode = StampEditingMode.Frame;
            UpdateStampEditingMode(StampEditingMode.Frame);

        }
        /// <summary>
        /// Same rule as ItemButton_Click, for text; SelectedLayerChanged calls this with null while
        /// it fills the text tool box.
        /// </summary>
        private void TextButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            // Clicking while already in Text mode keeps the current selection.
            if (sender != null && (_stampEditingMode != StampEditingMode.Text && _stampImagingCanvas.SelectedLayer != -1))
            {
                _stampImagingCanvas.SelectedLayer = -1;
            }
            _stampImagingCanvas.EditMode = StampEditingMode.Text;
            UpdateStampEditingMode(StampEditingMode.Text);

        }
        /// <summary>
        /// Same rule as the other mode buttons. In addition, it turns hand stroke display on after
        /// the mode update.
        /// </summary>
        private void HandButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            // Clicking while already in Hand mode keeps the current selection.
            if (sender != null && (_stampEditingMode != StampEditingMode.Hand && _stampImagingCanvas.SelectedLayer != -1))
            {
                _stampImagingCanvas.SelectedLayer = -1;
            }
            _stampImagingCanvas.EditMode = StampEditingMode.Hand;
            UpdateStampEditingMode(StampEditingMode.Hand);

            //ボタンの表示状態も変更する
            _stampImagingCanvas.ChangeDisplayMode(StampImagingCanvas.DisplayMode.EnableHandStroke);
            // Display is turned on after UpdateStampEditingMode because a mode change resets it to
            // NotHandStrokeMode; done in the other order, the reset would hide the strokes again.
            _handViewButton.Checked = true;
        }
        /// <summary>
        /// Moves to the preview. It sets the navigation step for the two creation modes it handles,
        /// then packs the canvas into a packet of the same type as the incoming Data.
        /// </summary>
        private void NextButton_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            //選択されているプリンタを取得する
            PrinterInfo printer = ApplicationConfig.SelectedPrinter;

            //プレビュー画面を表示する。
            using (DoubleClickGuarder dc = new DoubleClickGuarder(this.MainForm))
            {
                //呼び出し元を設定する
                if (this.MainForm.StampCreationMode == StampCreationMode.FreestyleStamp)
                {
                    // Only FreestyleStamp and SavedStampWithStampEdit change the navigation panel,
                    // both to step 2; any other creation mode leaves it as it is.
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Freestyle, 2));
                }
                else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStampWithStampEdit)
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithStampEdit, 2));
                }

                //単色化画面から来た場合
                if (this.Data is StampEditingMonoImportPacket)
                {
                    //編集画面の情報を保存（次の画面にデータを渡す）
                    StampEditingMonoImportPacket packet
                        = (StampEditingMonoImportPacket)this._stampImagingCanvas.CreatePacket(printer.Name, typeof(StampEditingMonoImportPacket));
                    // Monochrome import keeps its own packet type, so the preview receives the
                    // same kind of packet that this panel was loaded with.
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview, packet));
                }
                else
                {
                    //編集画面の情報を保存（次の画面にデータを渡す）
                    StampEditingPacket packet
                        = (StampEditingPacket)this._stampImagingCanvas.CreatePacket(printer.Name, typeof(StampEditingPacket));
                    // Every other case, including a load with no packet at all, sends a
                    // StampEditingPacket built from the current canvas and the selected printer's
                    // name.
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview, packet));
                }
            }
        }
        #endregion
    }
}
