/*
 * Shows a stamp on a scrollable, zoomable canvas, lets the user select, move, rotate, scale, copy,
 * paste, mirror and delete layers or draw freehand strokes, and renders the stamp at real size
 * into a packet. Layer edits are committed to _layerManagers as LayerManager snapshots, and the
 * working manager is then replaced by a clone. _undoRedoPointForItem counts steps back from the
 * newest snapshot. Hand mode hands undo and redo to the base members UndoProcessing,
 * RedoProcessing and UndoRedoPoint. Mouse handlers turn picture-box pixels into stamp-centred
 * coordinates with ConvertToOriginalAxis and a display-to-stamp factor, and every repaint rebuilds
 * the selected index from the layers' guide frames.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Extensions;

namespace Dordario.Pomrie.Canvases
{
    public partial class StampImagingCanvas : CanvasBase // UserControl
    {
        /// <summary>
        /// The two pen brushes are shared stock brushes, so ChangeHandDrawPenType only swaps
        /// references and nothing here has to dispose them.
        /// </summary>
        private Brush _blackBrush = Brushes.Black;
        private Brush _whiteBrush = Brushes.White;
        /// <summary>
        /// The eraser paints in the same colour as _transparentColor, so erased pixels become holes
        /// when the stroke bitmaps are made transparent in DrawDisplayedImage and MakeStampImage.
        /// </summary>
        private Brush _eraseBrush = Brushes.AliceBlue;
        /// <summary>
        /// MakeTransparent removes this colour from the stroke bitmaps, so any stroke painted in it
        /// shows whatever lies beneath.
        /// </summary>
        private Color _transparentColor = Color.AliceBlue;

        /// <summary>
        /// Pointer position in real-stamp coordinates, centred on the stamp. Drag handlers subtract
        /// it from the new position to get the move delta and then overwrite it, so each delta
        /// covers only the last mouse step.
        /// </summary>
        private PointF _lastMousePoint = PointF.Empty;
        /// <summary>
        /// Index into _layerManager.Layers, or -1 when nothing is selected. DrawDisplayedImage
        /// rewrites it on every paint from the guide frames, so a value set elsewhere holds only
        /// until the next repaint.
        /// </summary>
        private int _selectedLayer = -1;

        /// <summary>
        /// Gates drag handling. It is set on a hand-drawing press, or on a layer press when editing
        /// is enabled, and cleared on left release or on resize.
        /// </summary>
        private bool _mouseDown = false;
        /// <summary>
        /// True while a layer has been picked for editing by click, Tab, undo or redo. Layer drags
        /// take effect only while it and _mouseDown are both set.
        /// </summary>
        private bool _underEditing = false;
        /// <summary>
        /// Set by Ctrl+A when more than one image or text layer exists. While it is true, moves,
        /// rotations, scaling and the double-click angle reset also apply to every layer whose
        /// frame is UnEditable.
        /// </summary>
        private bool _multipleSelect = false;
        /// <summary>
        /// These two flags come from the out parameters of IsInDrawingArea or FindLayer on a press.
        /// They tell whether the rotate or magnify handle was hit, so the drag rotates or scales
        /// instead of moving.
        /// </summary>
        private bool _underRotation = false;
        private bool _underMagnification = false;

        /// <summary>
        /// Starting brush only; the Load handler replaces it with _blackBrush through
        /// ChangeHandDrawPenType.
        /// </summary>
        private Brush _drawBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Stroke thickness in stamp units. The round cursor is this value times
        /// PresentMagnification, so 10 at magnification 1.5 gives a 15-pixel cursor.
        /// </summary>
        private int _strokeThickness = 10;
        private MakeMouseIcon _roundMouseIcon = new MakeMouseIcon();
        /// <summary>
        /// True for the white and black pens and false for the eraser; it is passed to
        /// MouseDownProcessing when a stroke starts.
        /// </summary>
        private bool _strokeMode = true;
        /// <summary>
        /// Item edits layers and Hand draws strokes. The mode also decides which undo store
        /// IsUndoable, IsRedoable, Undo and Redo use.
        /// </summary>
        private StampEditingMode _editMode = StampEditingMode.Item;
        /// <summary>
        /// DisableHandStroke shows an arrow cursor, and the next left press in Hand mode only arms
        /// drawing. EnableHandStroke greys the layers and records strokes. NotHandStrokeMode
        /// restores the hand cursor.
        /// </summary>
        public enum DisplayMode
        {
            DisableHandStroke,
            EnableHandStroke,
            NotHandStrokeMode
        }
        private DisplayMode _handDrawingMode = DisplayMode.DisableHandStroke;

        /// <summary>
        /// When true, DrawDisplayedImage clears the box to light grey and paints the display-size
        /// area white before drawing layers.
        /// </summary>
        private bool _drawFrame = false;

        /// <summary>
        /// The working manager that is painted and edited. A commit appends it to _layerManagers
        /// and continues on a clone, so the stored snapshot and the object being edited stay
        /// separate.
        /// </summary>
        private LayerManager _layerManager = new LayerManager();
        /// <summary>
        /// Snapshots, oldest first. The entry at Count - 1 + _undoRedoPointForItem is the state
        /// currently shown.
        /// </summary>
        private List<LayerManager> _layerManagers = new List<LayerManager>();
        /// <summary>
        /// Clipboard layer for Ctrl+C, Ctrl+V and Clone_CopyPaste. It is a clone, so editing the
        /// source layer later does not change it.
        /// </summary>
        private LayerBase _layerForCopyAndPaste = null;
        /// <summary>
        /// Zero while the newest snapshot is shown, and -n after n undos; Redo moves it back toward
        /// zero. UpdateScreen and a changed drag drop the n newest snapshots before adding a new
        /// one.
        /// </summary>
        private int _undoRedoPointForItem;
        /// <summary>
        /// Counts snapshots added through the LayerManager and Layers setters. IsUndoable adds it
        /// to the undo depth so undo stops before those. With one setter snapshot and one edit:
        /// Count 2, cursor 0 gives 2 &gt; 1, undoable; after one undo the cursor is -1 and 2 &gt; 2
        /// is false.
        /// </summary>
        private int _maxmumRedoPoint = 0;
        
        /// <summary>
        /// Real stamp size in pixels. It sets the size of the MakeStampImage output and is the
        /// numerator of the display-to-stamp factor.
        /// </summary>
        private Size _stampSize = Size.Empty;
        /// <summary>
        /// Size the stamp is shown at before zoom. For example, a 64-wide stamp shown 320 wide
        /// gives a stamp-per-display factor of 0.2.
        /// </summary>
        private Size _displaySize = Size.Empty;

        /// <summary>
        /// When false, clicked layers get an UnEditable frame, drags do nothing and a double-click
        /// does not reset rotation.
        /// </summary>
        private bool _enableEditing = true;
        /// <summary>
        /// Undo and redo availability captured when a stroke starts. The left-release handler
        /// compares them afterwards and sends a status event only if either changed.
        /// </summary>
        private bool _undoable;
        private bool _redoable;

        public StampImagingCanvas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// オブジェクトが選択された時に発生するイベントをバブリングさせるイベント。
        /// </summary>
        public event EventHandler<IndexChangedEventArgs> SelectedLayerChanged;

        /// <summary>
        /// スタンプサイズを設定するプロパティ。
        /// </summary>
        public Size StampSize
        {
            set
            {
                _stampSize = value;
            }
        }

        /// <summary>
        /// 表示スタンプサイズを設定、取得するプロパティ。
        /// </summary>
        public Size DisplaySize
        {
            // The display size is stored first because the height check and the repaint below both
            // read it.
            set
            {
                _displaySize = value;

                // 高さが足りない時は、拡張する
                if (this.Size.Height < _displaySize.Height)
                {
                    float width = _pictureBox.Size.Width;
                    float height = _displaySize.Height * 1.2f;

                    _pictureBox.Size = new Size((int)width, (int)height);
                    base.OriginalPictureBoxSize = _pictureBox.Size;
                    MoveScrollBerToCenter(_panel);
                }

                InvalidateScreen(true);
            }
        }

        /// <summary>
        /// モードを変更するプロパティ。Itemか、手書きモードを変更する。
        /// </summary>
        public StampEditingMode EditMode
        {
            set
            {
                _editMode = value;

                // Guide frames are hidden only when no layer is mid-edit, so switching modes
                // during an edit keeps the current selection visible.
                if (!_underEditing)
                {
                    foreach (LayerBase layer in _layerManager.Layers)
                    {
                        layer._displayGuideFrame = GuideFrameDisplayStyle.Hide;
                    }
                }
       
                // Hand mode shows a round cursor matching the zoomed stroke width; item mode shows
                // the hand cursor.
                if (_editMode == StampEditingMode.Hand)
                {
                    _pictureBox.Cursor = _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));                   
                }
                else
                {
                    _pictureBox.Cursor = Cursors.Hand; 
                }

                InvalidateScreen(true);
            }
        }

        public DisplayMode HandDrawingDisplayMode
        {
            get
            {
                return _handDrawingMode;
            }
        }

        /// <summary>
        /// 既存canvasから取得したlayerManagerを設定、取得するプロパティ。
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public LayerManager LayerManager
        {
            set
            {
                // The incoming manager itself is stored as a snapshot and the canvas continues on
                // a clone of it, so the caller's object is not changed by later edits here. The
                // counter keeps undo from going past this snapshot.
                _layerManager = value;
                _layerManagers.Add(_layerManager);
                _layerManager = _layerManager.Clone();

                _maxmumRedoPoint++;
                InvalidateScreen(true);
            }
            get
            {
                return _layerManager;
            }
        }

        /// <summary>
        /// 表示されているレイヤーを設定、取得するためのプロパティ。
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<LayerBase> Layers
        {
            set
            {
                // The list goes into the current working manager, which is then stored and cloned,
                // so undo stops at this state as well.
                _layerManager.Layers = value;
                _layerManagers.Add(_layerManager);
                _layerManager = _layerManager.Clone();

                _maxmumRedoPoint++;
                InvalidateScreen(true);
            }
            get
            {
                return _layerManager.Layers;
            }
        }

        /// <summary>
        /// 選択状態のlayerの添え字を保持するプロパティ
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int SelectedLayer
        {
            set
            {
                // All guide frames are cleared first, so at most one layer stays marked Editable
                // after the new index is applied.
                _layerManager.ClearSelectdGuideFrame();

                if (_selectedLayer <= _layerManager.Layers.Count)
                {
                    _selectedLayer = value;

                    // A negative index leaves nothing selected; otherwise the layer at that index
                    // gets an Editable frame. The Tab key handling relies on this.
                    if (_selectedLayer >= 0)
                    {
                        _layerManager.Layers[_selectedLayer]._displayGuideFrame = GuideFrameDisplayStyle.Editable;
                    }

                    InvalidateScreen(true);
                }
            }
            get
            {
                return _selectedLayer;
            }
        }

        /// <summary>
        /// 枠を表示する、しない設定するプロパティ。
        /// </summary>
        public bool DrawFrame
        {
            set
            {
                _drawFrame = value;
            }
        }

        /// <summary>
        /// レイヤーを編集可能にするプロパティ。
        /// </summary>
        public bool EnableEditing
        {
            set
            {
                _enableEditing = value;
                // Disabling sets the arrow cursor. Enabling leaves the cursor as it is until a
                // mode change or zoom resets it.
                if (!_enableEditing)
                {
                    _pictureBox.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// 表示倍率を設定するプロパティ。
        /// </summary>
        public override float Magnification
        {
            set
            {
                // The absolute target is turned into a relative step for ReduceAndExpand. For
                // example, a target of 2.0 with the base at 1.0 gives a step of 2.0, which
                // CalcPictureBoxSize multiplies in and rounds to tenths.
                ReduceAndExpand(value / base.Magnification);
            }
        }

        public override bool IsUndoable
        {
            get
            {
                bool ret = false;

                // In Hand mode there is something to undo while more strokes exist than steps
                // already undone; with 5 strokes and UndoRedoPoint at -5 undo is off. In item mode
                // the snapshot count must exceed the undo depth plus the setter-supplied
                // snapshots.
                if (_editMode == StampEditingMode.Hand)
                {
                    if (HandStrokes.Strokes.Count > Math.Abs(UndoRedoPoint))
                    {
                        ret = true;
                    }
                }
                else
                {
                    if (_layerManagers.Count > (Math.Abs(_undoRedoPointForItem) + _maxmumRedoPoint))
                    {
                        ret = true;
                    }
                }               

                return ret;
            }
        }

        public override bool IsRedoable
        {
            get
            {
                bool ret = false;

                if (_editMode == StampEditingMode.Hand)
                {
                    // Any negative cursor means steps have been undone, so redo is possible in
                    // either mode.
                    if (UndoRedoPoint < 0)
                    {
                        ret = true;
                    }
                }
                else
                {
                    if (_undoRedoPointForItem < 0)
                    {
                        ret = true;
                    }
                }

                return ret;
            }
        }

        public void Reduce()
        {
            // A 10 percent step down. CalcPictureBoxSize rounds the result to tenths, so repeated
            // calls from 1.0 give 0.9, then 0.8.
            ReduceAndExpand(0.9f);
        }

        public void Expand()
        {
            // A 10 percent step up. After rounding, 1.0 becomes 1.1 and 0.8 becomes 0.9.
            ReduceAndExpand(1.1f);
        }

        /// <summary>
        /// Undoを実行する処理。
        /// </summary>
        public void Undo()
        {
            if (IsUndoable)
            {
                if (_editMode == StampEditingMode.Hand)
                {
                    UndoProcessing();
                }
                else
                {
                    List<LayerManager> layerManagers = _layerManagers;
                    // Moving the cursor back one step and loading a clone of that snapshot means
                    // later edits do not change the stored entry. For example, with 3 snapshots
                    // the cursor goes from 0 to -1 and index 1 is loaded.
                    if (layerManagers.Count > Math.Abs(_undoRedoPointForItem))
                    {
                        _undoRedoPointForItem--;

                        int idx = layerManagers.Count - 1 + _undoRedoPointForItem;
                        if (idx >= 0 && idx < layerManagers.Count)
                        {
                            _layerManager = layerManagers[idx].Clone();
                        }

                        // When the index falls below zero and no setter snapshot exists, the
                        // canvas restarts from an empty manager.
                        if (idx < 0 && _maxmumRedoPoint == 0)
                        {
                            _layerManager = new LayerManager();
                        }

                        // The selection is read from the restored snapshot's guide frames, and the
                        // last layer with an Editable frame wins. The event fires when the index
                        // changes, or when the restored selected layer is a text layer, so
                        // listeners see the restored text even at the same index. _underEditing is
                        // set only when a layer is found.
                        if (SelectedLayerChanged != null)
                        {
                            int newIndex = -1;
                            var underEditing = _layerManager.Layers.Select((v, i) => new { Index = i, Value = v })
                                                                   .Where(o => o.Value._displayGuideFrame == GuideFrameDisplayStyle.Editable);
                            foreach (var pair in underEditing)
                            {
                                newIndex = pair.Index;
                                _underEditing = true;
                            }

                            TextLayer tl = null;
                            if (newIndex != -1)
                            {
                                tl = _layerManager.Layers[newIndex] as TextLayer;
                            }
                            if ((tl != null) || (_selectedLayer != newIndex))
                            {
                                _selectedLayer = newIndex;
                                SelectedLayerChanged(this, new IndexChangedEventArgs(newIndex));
                            }
                        }

                        // The status event lets listeners refresh undo and redo availability after
                        // the cursor moved.
                        SendStatusChangedEvent();
                    }
                }

                InvalidateScreen(true);
            }
        }

        /// <summary>
        /// Redoを実行する処理。
        /// </summary>
        public void Redo()
        {
            if (IsRedoable)
            {
                if (_editMode == StampEditingMode.Hand)
                {
                    RedoProcessing();
                }
                else
                {
                    List<LayerManager> layerManagers = _layerManagers;
                    // Redo moves the cursor one step toward zero and loads a clone of that
                    // snapshot. For example, with 3 snapshots and the cursor at -2 it becomes -1
                    // and index 1 is loaded.
                    if (_undoRedoPointForItem < 0)
                    {
                        _undoRedoPointForItem++;

                        int idx = layerManagers.Count - 1 + _undoRedoPointForItem;
                        if (idx >= 0 && idx < layerManagers.Count)
                        {
                            _layerManager = layerManagers[idx].Clone();
                        }

                        // 選択状態が変わったことを通知する
                        if (SelectedLayerChanged != null)
                        {
                            int newIndex = -1;
                            var underEditing = _layerManager.Layers.Select((v, i) => new { Index = i, Value = v })
                                                                   .Where(o => o.Value._displayGuideFrame == GuideFrameDisplayStyle.Editable);
                            foreach (var pair in underEditing)
                            {
                                newIndex = pair.Index;
                                _underEditing = true;
                            }

                            TextLayer tl = null;
                            if (newIndex != -1)
                            {
                                tl = _layerManager.Layers[newIndex] as TextLayer;
                            }
                            if ((tl != null) || (_selectedLayer != newIndex))
                            {
                                _selectedLayer = newIndex;
                                SelectedLayerChanged(this, new IndexChangedEventArgs(newIndex));
                            }
                        }

                        SendStatusChangedEvent();
                    }
                }

                InvalidateScreen(true);
            }
        }

        /// <summary>
        /// ロゴデータから通信用のパケットを作成する。
        /// １．スタンプ全体を再描画する。
        /// ２．再描画した結果画像、スタンプサイズ、表示スタンプサイズをパケットに格納する。
        /// ３．全体を再描画した結果画像からレイヤ情報を抽出し、パケットに格納する。
        /// </summary>
        /// <returns>64ドットのロゴ画像だったら、6464バイトのデータを持つパケット</returns>
        public DataPacketBase CreatePacket(string printerName, Type type)
        {
            // MakeStampImage scales the picture box by PresentMagnification, so the current size
            // is saved here and set back in each packet branch before returning.
            var viewSize = _pictureBox.Size;

            // まず絵を作成する
            Bitmap handStrokeImage = null;
            // The stamp is rendered at real stamp size without guide frames. handStrokeImage stays
            // null when there are no strokes and no hand base image. The stamp bitmap is disposed
            // when this block ends, after it has been handed to SetStampLayout.
            using (Bitmap stampImage = this.MakeStampImage(out handStrokeImage))
            {
                // The same raw bytes, made at real stamp size, go into every packet type.
                byte[] data = ImageUtility.ConvertBitmapToRaw(stampImage, _stampSize, false);

                // The packet kind is picked by exact type comparison. Only the mono import packet
                // leaves editing enabled, and a type matching no branch yields null.
                if (type == typeof(StampEditingPacket))
                {
                    StampEditingPacket packet = new StampEditingPacket();
                    packet.image = data;
                    packet.stampSize = _stampSize;
                    packet.displaySize = _displaySize;
                    packet.editingEnable = false;
                    packet.saveEnable = true;

                    StampLayoutContainer container = new StampLayoutContainer();
                    container.SetStampLayout(printerName, stampImage, handStrokeImage, _layerManager);

                    packet.container = container;

                    _pictureBox.Size = viewSize;	//サイズを元に戻す

                    return packet;
                }
                else if (type == typeof(StampEditingMonoImportPacket))
                {
                    StampEditingMonoImportPacket packet = new StampEditingMonoImportPacket();
                    packet.image = data;
                    packet.stampSize = _stampSize;
                    packet.displaySize = _displaySize;
                    packet.editingEnable = true;
                    packet.saveEnable = true;

                    //α付き-白黒情報なので、α透過要素なしの位置座標データを不透明(=0xff)で満たす
                    byte[] StampAlfaChennel = new byte[_stampSize.Width * _stampSize.Height];
                    for (int i = 0; i < _stampSize.Width * _stampSize.Height; i++)
                    {
                        StampAlfaChennel[i] = 0xff;
                    }
                    packet.imageAlfaChannel = StampAlfaChennel;

                    StampLayoutContainer container = new StampLayoutContainer();
                    container.SetStampLayout(printerName, stampImage, handStrokeImage, _layerManager);
                    packet.container = container;

                    _pictureBox.Size = viewSize;	//サイズを元に戻す

                    return packet;
                }
                else if (type == typeof(TextEditingPacket))
                {
                    TextEditingPacket packet = new TextEditingPacket();
                    packet.image = data;
                    packet.stampSize = _stampSize;
                    packet.displaySize = _displaySize;
                    packet.editingEnable = false;
                    packet.saveEnable = true;

                    StampLayoutContainer container = new StampLayoutContainer();
                    container.SetStampLayout(printerName, stampImage, handStrokeImage, _layerManager);
                    packet.container = container;

                    _pictureBox.Size = viewSize;	//サイズを元に戻す

                    return packet;
                }
 
                return null;
            }
        }

        /// <summary>
        /// 描くペンのタイプを選択する処理。
        /// </summary>
        /// <param name="newPen">変更するペンの種類。</param>
        public void ChangeHandDrawPenType(DrawPenType newPen)
        {
            // Pen values not listed here leave the brush and stroke mode unchanged.
            switch (newPen)
            {
                case DrawPenType.WhitePen:
                    _drawBrush = _whiteBrush;
                    _strokeMode = true;
                    break;
                case DrawPenType.BlackPen:
                    _drawBrush = _blackBrush;
                    _strokeMode = true;
                    break;
                case DrawPenType.Eraser:
                    _drawBrush = _eraseBrush;
                    _strokeMode = false;
                    break;
            }
        }

        /// <summary>
        /// 描く太さを設定する処理。
        /// </summary>
        /// <param name="thickness">設定する太さ、1-30。</param>
        public void ChangeHandDrawThickness(int thickness)
        {
            // The value is stored unchecked, and the cursor is rebuilt at once at the current
            // zoom.
            _strokeThickness = thickness;
            _pictureBox.Cursor = _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));
        }

        /// <summary>
        /// 画面上の手書きストロークを消すメソッド。
        /// </summary>
        public void EraseHandDrawing()
        {
            List<HandDrawStroke> strokes = HandStrokes.Strokes;
            int count = strokes.Count();

            if (count > 0)
            {
                // unre座標の分だけヒストリを消して、保存したい時に確定する（今のＵＩの仕様では、quitで保存したくなるので）
                for (int i = (count + UndoRedoPoint); i < count; i++)
                {
                    strokes.RemoveAt(strokes.Count() - 1);
                }
            }

            // After the kept strokes, null is passed to AddStroke and the undo position is reset,
            // so later undo counts start from this point.
            HandStrokes.AddStroke(null);
            UndoRedoPoint = 0;

            SendStatusChangedEvent();
            InvalidateScreen(true);
        }

        /// <summary>
        /// ユーザ操作ではなく手書きモードのままモードを切り替える処理。
        /// 保存が起動した時用。
        /// </summary>
        /// <param name="handStrokeDisplayMode">切り換えるモード。</param>
        public void ChangeDisplayMode(DisplayMode handStrokeDisplayMode)
        {
            // Used after zoom and resize to bring back a cursor suited to the mode, since those
            // steps set a wait cursor.
            if (handStrokeDisplayMode == DisplayMode.NotHandStrokeMode)
            {
                _pictureBox.Cursor = Cursors.Hand;
                _handDrawingMode = DisplayMode.NotHandStrokeMode;

                InvalidateScreen(true);
            }
            else
            {
                _handDrawingMode = handStrokeDisplayMode;

                // DisableHandStroke first gets the round cursor and then the arrow below, so it
                // ends with the arrow while EnableHandStroke keeps the round one.
                if (_handDrawingMode == DisplayMode.EnableHandStroke || _handDrawingMode == DisplayMode.DisableHandStroke)
                {
                    _pictureBox.Cursor = _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));
                }
                if (_handDrawingMode == DisplayMode.DisableHandStroke)
                {
                    _pictureBox.Cursor = Cursors.Arrow;
                }

                InvalidateScreen(true);
            }
        }

        /// <summary>
        /// Undo、Redo後に呼ばれる、再描画メソッド。
        /// </summary>
        public void UpdateScreen(bool changedLayers)
        {
            // With changedLayers true, the current layers are committed. Undone snapshots are
            // dropped, a clone is appended and the cursor returns to zero. For example, 4
            // snapshots with the cursor at -2 become 2, and then 3 after the append.
            if (changedLayers)
            {
                int count = _layerManagers.Count();
                if (count > 0)
                {
                    for (int i = 0; i < Math.Abs(_undoRedoPointForItem); i++)
                    {
                        _layerManagers.RemoveAt(_layerManagers.Count() - 1);
                    }

                    _undoRedoPointForItem = 0;
                }

                {
                    _layerManagers.Add(LayerManager.Clone());
                    _undoRedoPointForItem = 0;
                            
                    SendStatusChangedEvent();
                }
            }

            InvalidateScreen(true);
        }

        /// <summary>
        /// 仮想サイズに対する拡大率からピクチャサイズを計算する。
        /// </summary>
        /// <param name="magnification">部品生成ダイアログで入力した値</param>
        /// <returns>表示の指定サイズ</returns>
        public override Size CalcPictureBoxSize(float magnification)
        {
            // The current magnification is multiplied by the step and rounded to the nearest
            // tenth, and PresentMagnification is updated as a side effect. For example, 1.0 times
            // 1.1 gives 11.5 after scaling and the 0.5 offset, which truncates to 11, so 1.1.
            float scale = PresentMagnification;
            scale *= magnification;
            scale *= 10;
            scale += 0.5f;
            PresentMagnification = ((int)scale / 10f);

            Size viewSize = new Size();
            int scaledWidth, scaledHeight;      // 縮尺状態のピクチャサイズの幅と高さ
            scaledWidth = (int)(OriginalPictureBoxSize.Width * PresentMagnification);
            scaledHeight = (int)(OriginalPictureBoxSize.Height * PresentMagnification);

            viewSize = this.Size;
            // Each dimension stays at the control size unless the scaled original box is larger;
            // then it becomes the control size plus the scaled display size. With a 728 by 500
            // control and box and a 400 by 300 display at 1.1: 800 > 728 gives width 1168, and 550
            // > 500 gives height 830.
            if (scaledWidth > this.Width || scaledHeight > this.Height)
            {
                if (scaledWidth > this.Width)
                {
                    viewSize.Width = this.Width + (int)(_displaySize.Width * PresentMagnification);
                }

                if (scaledHeight > this.Height)
                {
                    viewSize.Height = this.Height + (int)(_displaySize.Height * PresentMagnification);
                }
            }            

            return viewSize;
        }

        /// <summary>
        /// 表示スタンプをPictureBoxに描く処理。
        /// </summary>
        /// <param name="g">描画対象となるGraphics クラス</param>
        /// <param name="imageSize">PictureBoxのサイズ</param>
        /// <param name="displayedLocation">PictureBoxの(0, 0)と表示スタンプの左上座標との差</param>
        private void DrawDisplayedImage(Graphics g, Size imageSize, Point displayedLocation)
        {
            // 表示画像の中央座標
            PointF center = new PointF(imageSize.Width / 2.0f, imageSize.Height / 2.0f);

            // 表示画像の実際のサイズ
            int width = imageSize.Width;
            // width and height are the picture box size; the layers and the stroke bitmap are both
            // centred on its midpoint.
            int height = imageSize.Height;

            // 表示スタンプ枠を作成する
            if (_drawFrame == true)
            {
                // With the frame on, the whole box is cleared, so the white area filled by the
                // Paint handler is replaced by grey plus this white display-size rectangle.
                g.Clear(Color.LightGray);

                Brush whiteBrush = new SolidBrush(Color.White);
                Size drawSize = new Size((int)(_displaySize.Width * PresentMagnification),
                                         (int)(_displaySize.Height * PresentMagnification));
                g.FillRectangle(whiteBrush,
                                center.X - drawSize.Width / 2,  // 左上
                                center.Y - drawSize.Height / 2, // 左上
                                drawSize.Width,
                                drawSize.Height);
                whiteBrush.Dispose();
            }

            // レイヤーを表示する            
            if (_enableEditing)
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            }
            else
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            }
            Point pt = new Point(width / 2, height / 2);
            // Layers are stored in real-stamp units, so the draw scale is zoom times
            // display/stamp. For example, a 64 stamp shown at 320 and zoom 1 draws at 5.
            float factor = (float)_displaySize.Width / (float)_stampSize.Width;
            _layerManager.Draw(g, pt, PresentMagnification * factor);

            // The selected index is rebuilt on every paint: the last layer with an Editable frame,
            // or -1 when none has one. Code that reads _selectedLayer after changing frames needs
            // a repaint first.
            _selectedLayer = -1;
            int count = 0;
            foreach (LayerBase layer in _layerManager.Layers)
            {
                if (layer._displayGuideFrame == GuideFrameDisplayStyle.Editable)
                {
                    _selectedLayer = count;
                }
                count++;
            }

            // 手書きモードが有効なら、オーバーレイで選択以外の部分は着色する。
            if (_handDrawingMode == DisplayMode.EnableHandStroke)
            {
                SolidBrush br2 = new SolidBrush(Color.FromArgb(128, 128, 128, 128));
                g.FillRectangle(br2, 0, 0, _pictureBox.Width, _pictureBox.Height);
                br2.Dispose();
            }
           
            // 表示スタンプサイズは、編集しているLayerをPictureBoxの中心位置に表示
            Size setDrawSize = new Size((int)(_displaySize.Width * PresentMagnification),
                                     (int)(_displaySize.Height * PresentMagnification));


            // Strokes are drawn into a separate display-size bitmap at current zoom, centred on
            // its own midpoint. A new bitmap starts fully transparent, so only drawn pixels cover
            // the layers.
            using (Bitmap img = new Bitmap(setDrawSize.Width, setDrawSize.Height))
            {
                using(Graphics gImg = Graphics.FromImage(img))
                {
                    // 手書きのユニバーサルレイヤー（手書きの底面）
                    if (this.IsNeadDrawHandLayerImage() && this._handLayerImage != null)
                    {
                        // The hand base image is stretched to the display area before the strokes
                        // are drawn on top of it.
                        gImg.DrawImage(this._handLayerImage, 0, 0, setDrawSize.Width, setDrawSize.Height);
                    }

                    // 手書き座標の描画（手書き部分にだけ）
                    DrawHandDrawingStrokes(gImg, PresentMagnification, new PointF(setDrawSize.Width / 2, setDrawSize.Height / 2));
                }

                // 白いところを透明にする
                img.MakeTransparent(_transparentColor);

                setDrawSize = new Size((int)(_displaySize.Width * PresentMagnification),
                                    (int)(_displaySize.Height * PresentMagnification));
                g.DrawImage(img, center.X - setDrawSize.Width / 2,  // 左上
                                 center.Y - setDrawSize.Height / 2);// 左上
            }
        }

        /// <summary>
        /// 表示しているスタンプ画像から指定したサイズの画像を作る。手書 きの黒白レイヤー以外の
        /// 再描画になる。
        /// </summary>
        /// <returns></returns>
        private Bitmap MakeStampImage(out Bitmap handStrokeImage)
        {
            // Three bitmaps are built at real stamp size: img holds the layers at scale 1,
            // handImage holds the base image and the strokes, and retImage is white with both
            // drawn on top.
            handStrokeImage = null;

            int width = _stampSize.Width;
            int height = _stampSize.Height;

            // スタンプの中心点
            PointF center = new PointF(width / 2.0f, height / 2.0f);

            Bitmap image;           
            using (Bitmap img = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(img))
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

                    // テキスト、イメージレイヤー再描画
                    LayerManager layerManager = _layerManager.Clone();
                    layerManager.ClearSelectdGuideFrame();
                    _underEditing = false;

                    layerManager.Clear();

                    layerManager.Draw(g, center, 1.0f);
                }

                Bitmap handImage = new Bitmap(width, height);
                using (Graphics gHand = Graphics.FromImage(handImage))
                {
                    gHand.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                    bool drawBottomLayer = false;

                    // 手書きのユニバーサルレイヤー描画
                    if (this.IsNeadDrawHandLayerImage() && this._handLayerImage != null)
                    {
                        gHand.DrawImage(this._handLayerImage, 0, 0, width, height);
                        drawBottomLayer = true;
                    }
                   
                    // 手書き座標再描画
                    Pomrie.Types.HandDrawStrokes strokes = HandStrokes;
                    // Strokes are recorded in display units, so they are scaled by stamp/display;
                    // for example, 64/320 draws them at 0.2.
                    if (strokes.Strokes.Count > 0)
                    {						
                        // 表示スタンプ⇒実スタンプの拡大率
                        float factor = (float)_stampSize.Width / (float)_displaySize.Width;

                        DrawHandDrawingStrokes(gHand, factor, center);
                        handImage.MakeTransparent(_transparentColor);
                    }

                    // The hand bitmap is handed to the caller only when it holds strokes or the
                    // base image, and the caller then owns it; otherwise it is disposed below.
                    if (strokes.Strokes.Count > 0 || drawBottomLayer)
                    {
                        // 手書き部分で描画した色ベタ画像を格納(透明色あり)
                        handStrokeImage = handImage;
                    }
                }

                Bitmap retImage = new Bitmap(width, height);
                using (Graphics drawImageContext = Graphics.FromImage(retImage))
                {
                    drawImageContext.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                    Brush whiteBrush = new SolidBrush(Color.White);
                    drawImageContext.FillRectangle(whiteBrush, 0, 0, width, height);

                    // 白地に描画（輝度をクリアして、明度で白黒の色を調整）
                    drawImageContext.DrawImage(img, 0, 0, width, height);

                    // 手書きの座標を再描画する
                    drawImageContext.DrawImage(handImage, 0, 0);
                 }
                // Kept only when it is handed out as handStrokeImage.
                if (handStrokeImage == null)
                {
                    handImage.Dispose();
                }
              
                // The picture box is scaled by the current zoom here; CreatePacket saves and sets
                // back the earlier size.
                _pictureBox.Width = (int)(_pictureBox.Size.Width * PresentMagnification);
                _pictureBox.Height = (int)(_pictureBox.Size.Height * PresentMagnification);

                // The caller owns the returned bitmap; img is disposed when the using block ends.
                image = retImage;
            }     
            return image;
        }

        /// <summary>
        /// 画面を無効化する処理。
        /// </summary>
        /// <param name="invalidateScreen">FALSEなら高速に無効化。</param>
        private void InvalidateScreen(bool invalidateScreen = true)
        {
            // true refreshes the whole parent, which repaints the panel, scrollbars and box and
            // requires a parent; false refreshes only the picture box and is used during strokes
            // and drags.
            if (invalidateScreen)
            {
                this.Parent.Refresh();
            }
            else
            {
                _pictureBox.Refresh();
            }
        }

        /// <summary>
        /// マウスで拡大表示するためのメソッド。
        /// </summary>
        private void PictureBox_MouseDown_Clicked_RightButton(object sender, MouseEventArgs e)
        {
            // A right click toggles the zoom. Any zoom other than 1 returns to 1; at 1 it fits 80
            // percent of the smaller box-to-display ratio. With a 728 by 500 box and a 400 by 300
            // display, the ratios are 1.82 and about 1.67, giving about 1.33. Only
            // PresentMagnification changes, not the box size.
            if (PresentMagnification != 1)
            {
                PresentMagnification = 1;
            }
            else
            {
                float widthForExpand = (float)_pictureBox.Width / (float)_displaySize.Width;
                float heightForExpand = (float)_pictureBox.Height / (float)_displaySize.Height;

                if (widthForExpand < heightForExpand)
                {
                    PresentMagnification = widthForExpand * 0.80f;
                }
                else
                {
                    PresentMagnification = heightForExpand * 0.80f;
                }
            }
            // The round cursor is resized to the new zoom only while drawing is armed in Hand
            // mode.
            if (_handDrawingMode == DisplayMode.EnableHandStroke && _editMode == StampEditingMode.Hand)
            {
                _pictureBox.Cursor = _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));
            }

            InvalidateScreen(true);
        }

        /// <summary>
        /// 手書きを行うときに、マウスをクリックした時の処理。
        /// </summary>
        private void PictureBox_MouseDown_Clicked_LeftButton_ForHandDrawing(object sender, MouseEventArgs e)
        {
            // The first left press after DisableHandStroke only arms drawing and draws nothing;
            // later presses start strokes.
            if (_handDrawingMode == DisplayMode.DisableHandStroke)
            {
                _handDrawingMode = DisplayMode.EnableHandStroke;

                SendStatusChangedEvent();
                _pictureBox.Cursor = _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));
            }
            else
            {
                // Undo and redo availability are captured before the stroke starts, so the release
                // handler can tell whether to send a status event.
                if (!_mouseDown)
                {
                    _undoable = IsUndoable;
                    _redoable = IsRedoable;
                    this.MouseDownProcessing(e, _strokeMode, _strokeThickness, _drawBrush, _pictureBox.Size);
                    this.InvalidateScreen(false);
                    _mouseDown = true;
                }
            }
        }

        /// <summary>
        /// 選択処理を行なう時に、マウスをクリックした時の処理。
        /// </summary>
        private void PictureBox_MouseDown_Clicked_LeftButton_ForExceptHandDrawing(object sender, MouseEventArgs e)
        {
            if (!_mouseDown)
            {
                // The starting point is replaced below by the converted mouse position.
                PointF pt = new PointF(-999, -989); // 表示領域の外の数値

                // 表示のスタンプ→実際のスタンプのサイズ変換率
                float factor = (float)_stampSize.Width / (float)_displaySize.Width;

                // The origin is set to minus half the box, so points come out centred on the box.
                // They are divided by zoom in ConvertToOriginalAxis and then multiplied by
                // stamp/display to reach real-stamp units.
                Point originalPoint = new Point(-_pictureBox.Width / 2, -_pictureBox.Height / 2);
                pt = ImageUtility.ConvertToOriginalAxis(new Point(e.X, e.Y),
                                                         originalPoint,
                                                         PresentMagnification); //マウスポインタの座標を相対座標に変換
                // 実スタンプのサイズに変換
                pt = new PointF(pt.X * factor, pt.Y * factor);

                _lastMousePoint = pt;

                // 前回選択されていたレイヤー
                int beforeSelected = _selectedLayer;

                // Guide frames and the Ctrl+A group are cleared before the hit test, so a plain
                // click ends a group selection.
                _layerManager.ClearSelectdGuideFrame();
                _multipleSelect = false;
                _underEditing = false;

                // With a layer already selected, its handles are tested first, so a handle outside
                // the layer still grabs it. Only when no handle is hit does FindLayer search all
                // layers.
                if (_selectedLayer != -1)
                {
                    _layerManager.Layers[_selectedLayer].IsInDrawingArea(pt,
                                                                         out _underRotation,
                                                                         out _underMagnification);
                    if (!_underRotation && !_underMagnification)
                    {
                        _selectedLayer = _layerManager.FindLayer(pt,
                                                                 out _underRotation,
                                                                 out _underMagnification);
                    }
                }
                else
                {
                    _selectedLayer = _layerManager.FindLayer(pt,
                                                             out _underRotation,
                                                             out _underMagnification);
                }

                // A non-negative index means a layer was hit. It gets an Editable frame, or an
                // UnEditable one when editing is off, and the handle flags are copied so the
                // handles are drawn as pressed.
                if (_selectedLayer >= 0)
                {
                    if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
                    {
                        if (!_underRotation || !_underMagnification)
                        {
                            // “unselected”にもならない場合だけ、選択を解除
                            if (_layerManager.Layers[_selectedLayer]._displayGuideFrame != GuideFrameDisplayStyle.UnEditable &&
                                _layerManager.Layers[_selectedLayer]._displayGuideFrame != GuideFrameDisplayStyle.Editable)
                            {
                                _layerManager.ClearSelectdGuideFrame();
                                _multipleSelect = false;
                            }
                        }
                    }

                    if (_enableEditing)
                    {
                        _layerManager.Layers[_selectedLayer]._displayGuideFrame = GuideFrameDisplayStyle.Editable;
                    }
                    else
                    {
                        _layerManager.Layers[_selectedLayer]._displayGuideFrame = GuideFrameDisplayStyle.UnEditable;
                    }

                    _layerManager.Layers[_selectedLayer]._enableRotateButton = _underRotation;
                    _layerManager.Layers[_selectedLayer]._enableMagnifyButton = _underMagnification;

                    // A left press starts a drag only when editing is enabled. Focus is taken so
                    // the PreviewKeyDown shortcuts reach this control.
                    if (e.Button == MouseButtons.Left)
                    {
                        _underEditing = true;
                        if (_enableEditing)
                        {
                            _mouseDown = true;
                        }
                        this.Focus();
                    }

                    // A middle press snaps the layer, or with a group every UnEditable layer, to X
                    // = 0, which is the horizontal centre, and commits a snapshot at once.
                    if (e.Button == MouseButtons.Middle)
                    {
                        _underEditing = true;
                        if (_enableEditing)
                        {
                            _mouseDown = true;
                            PointF location = _layerManager.Layers[_selectedLayer].Location;
                            location.X = 0f;
                            _layerManager.Layers[_selectedLayer].Location = location;

                            // アイテムを選択中であれば、アイテム全体を表示対象とする。
                            if (_multipleSelect)
                            {
                                foreach (LayerBase l in _layerManager.Layers)
                                {
                                    if (l._displayGuideFrame == GuideFrameDisplayStyle.UnEditable)
                                    {
                                        PointF l_location = l.Location;
                                        l_location.X = 0f;
                                        l.Location = l_location;
                                    }
                                }
                            }
                        }
                        _layerManagers.Add(_layerManager);
                        _layerManager = _layerManager.Clone();
                    }

                    // 選択状態が変わったことを通知する
                    if (_underEditing && (beforeSelected != _selectedLayer) && (SelectedLayerChanged != null))
                    {
                        SelectedLayerChanged(this, new IndexChangedEventArgs(_selectedLayer));
                    }
                }
                else
                {
                    // On a miss the selection is cleared. -1 is reported only when something was
                    // selected before the click.
                    _layerManager.ClearSelectdGuideFrame();
                    _multipleSelect = false;

                    this.Focus();

                    // 選択が無くなったことを通知する
                    if (beforeSelected != _selectedLayer && SelectedLayerChanged != null)
                    {
                        _layerManager.ClearSelectdGuideFrame();
                        SelectedLayerChanged(this, new IndexChangedEventArgs(-1));
                    }
                }

                InvalidateScreen(true);
            }
        }

        /// <summary>
        /// 手書きモードで、マウスをドラッグしたとき用の処理。
        /// </summary>
        private void PictureBox_MouseMove_Draged_LeftButton_ForHandDrawing(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                // The stroke continues unless Ctrl alone is held; the comparison is exact, so
                // Ctrl+Shift still draws.
                if ((Control.ModifierKeys != Keys.Control))
                {
                    this.MouseMoveProcessing(e, _drawBrush, _pictureBox.Size);
                }
                InvalidateScreen(false);
            }
        }

        /// <summary>
        /// 手書きモード以外で、マウスをドラッグしたとき用の処理。
        /// </summary>
        private void PictureBox_MouseMove_Draged_LeftButton_ForExceptHandDrawing(object sender, MouseEventArgs e)
        {
            if (_enableEditing)
            {
                if (_mouseDown && _underEditing)
                {
                    if (_selectedLayer >= 0)
                    {
                        // 表示のスタンプ→実際のスタンプのサイズ変換率
                        float factor = (float)_stampSize.Width / (float)_displaySize.Width;

                        Point originalPoint = new Point(-_pictureBox.Width / 2, -_pictureBox.Height / 2);
                        PointF pt = ImageUtility.ConvertToOriginalAxis(new Point(e.X, e.Y),
                                                                        originalPoint,
                                                                        PresentMagnification);  //拡大縮小率をキャンセルした上で相対座標位置を取る
                    
                        // 実スタンプのサイズに変換する
                        pt = new PointF(pt.X * factor, pt.Y * factor);

                        SizeF size = new SizeF(pt.X - _lastMousePoint.X, pt.Y - _lastMousePoint.Y);

                        // A drag that started on a handle rotates or scales through the layer's
                        // own methods. With a group, the same rotation and magnification are
                        // copied to every UnEditable layer.
                        if (_underRotation || _underMagnification)
                        {
                            if (_underRotation)
                            {
                                _layerManager.Layers[_selectedLayer].DetectRotation(pt);
                            }

                            if (_underMagnification)
                            {
                                _layerManager.Layers[_selectedLayer].DetectMagnification(pt);
                            }

                            if (_multipleSelect)
                            {
                                foreach (LayerBase layer in _layerManager.Layers)
                                {
                                    if (layer._displayGuideFrame == GuideFrameDisplayStyle.UnEditable)
                                    {
                                        layer.Rotation = _layerManager.Layers[_selectedLayer].Rotation;
                                        layer._magnificationX = _layerManager.Layers[_selectedLayer]._magnificationX;
                                        layer._magnificationY = _layerManager.Layers[_selectedLayer]._magnificationY;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The function buttons stay disabled while the layer is moved; the
                            // left-release handler turns them back on.
                            _layerManager.Layers[_selectedLayer]._disableFunctionButton = true;

                            if (e.Button == MouseButtons.Left)
                            {
                                // 現在のイメージのサイズ
                                SizeF imageSizeF = new SizeF(_layerManager.Layers[_selectedLayer]._originalSize.Width * _layerManager.Layers[_selectedLayer]._magnificationX,
                                                            _layerManager.Layers[_selectedLayer]._originalSize.Height * _layerManager.Layers[_selectedLayer]._magnificationY);

                                // 登録するイメージのロケーション                            
                                PointF newPointF = PointF.Add(_layerManager.Layers[_selectedLayer].Location, size);

                                // The clamp area shrinks faster than the zoom grows: at zoom 1 the
                                // factor is 1, at zoom 2 it is 2.13.
                                float factor2 = 1.0f + ((PresentMagnification - 1) * 1.13f);

                                // Each axis is clamped so the layer centre stays within half the
                                // scaled box plus half the layer. For example, a 728 box at zoom 1
                                // and a layer 100 wide limit X to plus or minus 414. Group members
                                // move by the raw delta and are not clamped.
                                if (newPointF.X < -(_pictureBox.Width / factor2 / 2) - imageSizeF.Width / 2)
                                {
                                    newPointF.X = -(_pictureBox.Width / factor2 / 2) - imageSizeF.Width / 2;
                                }
                                else if (newPointF.X > (_pictureBox.Width / factor2 / 2 + imageSizeF.Width / 2))
                                {
                                    newPointF.X = _pictureBox.Width / factor2 / 2 + imageSizeF.Width / 2;
                                }

                                if (newPointF.Y < -(_pictureBox.Height / factor2 / 2) - imageSizeF.Height / 2)
                                {
                                    newPointF.Y = -(_pictureBox.Height / factor2 / 2) - imageSizeF.Height / 2;
                                }
                                else if (newPointF.Y > (_pictureBox.Height / factor2 / 2 + imageSizeF.Height / 2))
                                {
                                    newPointF.Y = _pictureBox.Height / factor2 / 2 + imageSizeF.Height / 2;
                                }

                                _layerManager.Layers[_selectedLayer].Location = newPointF;

                                if (_multipleSelect)
                                {
                                    foreach (LayerBase layer in _layerManager.Layers)
                                    {
                                        if (layer._displayGuideFrame == GuideFrameDisplayStyle.UnEditable)
                                        {
                                            layer.Location = PointF.Add(layer.Location, size);
                                        }
                                    }
                                }
                            }

                            // A middle drag applies the delta and then forces X to zero, so the
                            // layer and any group move only vertically.
                            if (e.Button == MouseButtons.Middle)
                            {
                                _layerManager.Layers[_selectedLayer].Location = PointF.Add(_layerManager.Layers[_selectedLayer].Location, size);

                                PointF layerLocation = _layerManager.Layers[_selectedLayer].Location;
                                layerLocation.X = 0f;
                                _layerManager.Layers[_selectedLayer].Location = layerLocation;

                                // アイテムを選択中であれば、アイテム全体をY軸方向のみ移動する。
                                if (_multipleSelect)
                                {
                                    foreach (LayerBase layer in _layerManager.Layers)
                                    {
                                        if (layer._displayGuideFrame == GuideFrameDisplayStyle.UnEditable)
                                        {
                                            PointF l_location = layer.Location;
                                            l_location.X = 0f;
                                            layer.Location = l_location;
                                        }
                                    }
                                }
                            }
                        }
                        _lastMousePoint = pt;
                        InvalidateScreen(false);
                    }
                }
            }
        }

        /// <summary>
        /// ピクチャボックスのサイズを変えることで、画像を拡大縮小する処理。
        /// </summary>
        /// <param name="magnification">拡大率</param>
        private void ReduceAndExpand(float magnification)
        {
            // Growing requires IsExpandable, shrinking requires IsReducible, and a step of 1
            // always proceeds, for example to re-round the zoom.
            bool bResult = false;
            if (magnification > 1) { bResult = IsExpandable; }
            if (magnification < 1) { bResult = IsReducible; }
            if (magnification == 1) { bResult = true; }

            if (bResult)
            {
                // 拡大時、スクロールバーを移動してしまうので、Redraw（本来はSuspendLayout）停止して黙らせる。
                this.SuspendRedraw();
                
                // 拡大縮小操作前の比率を計算しておく
                // スクロール位置が変わると、リザルト画面戻った時に、描画がぶれて見えてしまう
                float xScrollPercent;
                float yScrollPercent;
                GetScrollPosition(_panel, out xScrollPercent, out yScrollPercent);
                // The scroll position is kept as a fraction. When the box fits the control on an
                // axis there is nothing to scroll, so that axis is centred at 0.5.
                if (_pictureBox.Width <= this.Width)
                {
                    xScrollPercent = 0.5f;
                }
                if (_pictureBox.Height <= this.Height)
                {
                    yScrollPercent = 0.5f;
                }

                // 拡大縮小率考慮
                _pictureBox.Cursor = Cursors.WaitCursor;
                // CalcPictureBoxSize also updates PresentMagnification, so the scroll restore
                // below works on the new size.
                _pictureBox.Size = CalcPictureBoxSize(magnification);

                // 表示中心を記憶させる
                SetScrollPosition(_panel, xScrollPercent, yScrollPercent);

                this.ResumeRedraw(false); // Redrawのブロックを解除
                
                // 拡大縮小でカーソルが消えるので、最後にもう一度サイズ・形状
                this.ChangeDisplayMode(_handDrawingMode);
                SendStatusChangedEvent();
            }
        }

        private void StampEditingCanvas_Load(object sender, EventArgs e)
        {
            // The first control size becomes the base size that zoom scales from.
            _pictureBox.Size = this.Size;
            base.OriginalPictureBoxSize = this.Size;

            // Sets the black pen and pen stroke mode before any drawing.
            this.ChangeHandDrawPenType(DrawPenType.BlackPen);	//手書き機能の初期化
        }

        /// <summary>
        /// ウィンドウのサイズに合わせてキャンバスのサイズを変更する処理。
        /// </summary>
        private void StampEditingCanvas_Resize(object sender, EventArgs e)
        {
            Point curpos = Cursor.Position; // スクリーン座標系
            // The pointer is captured in control coordinates before resizing, so it can be moved
            // to keep its place over the stamp.
            Point curposClient = this.PointToClient(curpos); // キャンバスに対するマウスカーソル位置（このコントロール位置が0,0になる座標系

            var oldSize = _pictureBox.Size;

            // 高さが足りない時は、サイズを拡張する
            if (this.Size.Height < _displaySize.Height)
            {
                float width = this.Size.Width;
                float height = _displaySize.Height * 1.2f;

                _pictureBox.Size = new System.Drawing.Size((int)width, (int)height);
            }
            else
            {
                _pictureBox.Size = this.Size;
            }
          
            _pictureBox.Cursor = Cursors.WaitCursor;
            // The box size is recomputed from the control size and OriginalPictureBoxSize at step
            // 1.0, which also rounds the zoom to tenths.
            _pictureBox.Size = CalcPictureBoxSize(1.0f);

            // ビューのサイズ変更後にカーソル位置だった場合（ビュー内に表示座標がある場合）は
            // 座標調整して、形状・サイズも調整する
            if (curposClient.Y < this.Height &&
                curposClient.X >= 0 && curposClient.Y >= 0 && // 念のためゼロ以下チェック
                curposClient.X < oldSize.Width && curposClient.Y < oldSize.Height)
            {
                // 表示スタンプサイズ
                Size sizeDisplayStamp = _pictureBox.Size;

                // カレントのスクリーン座標
                Point getCurPos = Cursor.Position;

                // リサイズ後のオフセット（サイズ差分）
                float xOffset = (oldSize.Width - sizeDisplayStamp.Width) / PresentMagnification;
                float yOffset = (oldSize.Height - sizeDisplayStamp.Height) / PresentMagnification;
                int newX = (int)(curposClient.X - (xOffset / 2.0f));
                int newY = (int)(curposClient.Y - (yOffset / 2.0f));
                Cursor.Position = _pictureBox.PointToScreen(new Point(newX, newY));
                _mouseDown = false;
            }

            // Painting of the panel is paused while the scrollbars are re-centred, then enabled
            // again before the full refresh.
            DisablePainting(_panel.Handle, true); // 一時的に描画停止フラグ

            this.MoveScrollBerToCenter(_panel);

            DisablePainting(_panel.Handle, false); // 描画停止フラグを解除

            InvalidateScreen(true);
            this.ChangeDisplayMode(_handDrawingMode);
        }

        private void PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // A right press always toggles zoom. Hand mode reacts only to a left press; item mode
            // takes left and middle.
            if (e.Button == MouseButtons.Right)
            {
                // 拡大表示
                this.PictureBox_MouseDown_Clicked_RightButton(sender, e);
            }
            else
            {
                if (_editMode == StampEditingMode.Hand)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        this.PictureBox_MouseDown_Clicked_LeftButton_ForHandDrawing(sender, e);
                    }
                }
                else
                {
                    if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Middle)
                    {
                        this.PictureBox_MouseDown_Clicked_LeftButton_ForExceptHandDrawing(sender, e);
                    }
                }
            }
        }

        private void PictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double clicks are ignored while drawing is armed in Hand mode, so they do not reset
            // layers.
            if (_handDrawingMode == DisplayMode.EnableHandStroke && _editMode == StampEditingMode.Hand)
            {
                return;
            }

            // 表示のスタンプ→実際のスタンプのサイズ変換率
            float factor = (float)_stampSize.Width / (float)_displaySize.Width * 1.05f;

            // 実スタンプサイズに変換
            Point originalPoint = new Point(-_pictureBox.Width / 2, -_pictureBox.Height / 2);
            PointF pt = ImageUtility.ConvertToOriginalAxis(new Point(e.X, e.Y),
                                                         originalPoint,
                                                         PresentMagnification);

            pt = new Point((int)(pt.X * factor), (int)(pt.Y * factor));

            // The hit test replaces the selection even when editing is off; the angle reset below
            // runs only when editing is on.
            _selectedLayer = _layerManager.FindLayer(pt, out _underRotation, out _underMagnification);

            if (_enableEditing)
            {
                if (_selectedLayer >= 0)
                {
                    // Theta, and for a group every UnEditable layer's Theta, is reset to zero, and
                    // the result is committed as a snapshot at once.
                    _layerManager.Layers[_selectedLayer].Theta = 0f;

                    // アイテムを選択中であれば、アイテム全体を回転方向クリアに内容変更する。
                    if (_multipleSelect)
                    {
                        foreach (LayerBase layer in _layerManager.Layers)
                        {
                            if (layer._displayGuideFrame == GuideFrameDisplayStyle.UnEditable)
                            {
                                layer.Theta = 0f;
                            }
                        }
                    }
                    _layerManagers.Add(_layerManager);
                    _layerManager = _layerManager.Clone();

                    InvalidateScreen(true);
                    SendStatusChangedEvent();
                }
            }
        }

        private void PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Drawing happens only while drawing is armed in Hand mode; any other state routes
            // left or middle drags to layer editing.
            if (_handDrawingMode == DisplayMode.EnableHandStroke && _editMode == StampEditingMode.Hand)
            {
                if (e.Button == MouseButtons.Left)
                {
                    this.PictureBox_MouseMove_Draged_LeftButton_ForHandDrawing(sender, e);
                }
            }
            else
            {
                if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Middle)
                {
                    this.PictureBox_MouseMove_Draged_LeftButton_ForExceptHandDrawing(sender, e);
                }
            }
        }

        private void PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_handDrawingMode == DisplayMode.EnableHandStroke && _editMode == StampEditingMode.Hand)
                {
                    // With Shift alone held, one more segment is drawn to the release point before
                    // the stroke ends.
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        this.MouseMoveProcessing(e, _drawBrush, _pictureBox.Size);
                    }
                    this.InvalidateScreen(true);
                    _mouseDown = false;
                    // A status event is sent here only when undo or redo availability changed
                    // during the stroke.
                    if ((_undoable != this.IsUndoable) || (_redoable != this.IsRedoable))
                    {
                        SendStatusChangedEvent();
                    }
                }
                else
                {
                    if (_mouseDown && _selectedLayer >= 0)
                    {
                        _layerManager.Layers[_selectedLayer]._disableFunctionButton = false;
                        _layerManager.Layers[_selectedLayer]._enableRotateButton = false;
                        _layerManager.Layers[_selectedLayer]._enableMagnifyButton = false;

                        // 登録済のレイヤーの値と、変更したレイヤーの値を比較
                        int idx = _layerManagers.Count() - 1 + _undoRedoPointForItem;
                        if ((_layerManagers.Count() > 0) &&
                            (_layerManagers[idx].Layers.Count() > _selectedLayer))
                        {
                            LayerBase registerdLayer = _layerManagers[idx].Layers[_selectedLayer];
                            // A snapshot is added only when magnification, angle or position
                            // changed, so plain selection clicks do not create undo steps. Undone
                            // snapshots are dropped first; in the example above, 3 become 2, then
                            // 3 after the append, with the cursor at 0.
                            if ((_layerManager.Layers[_selectedLayer]._magnificationX != registerdLayer._magnificationX) ||
                                (_layerManager.Layers[_selectedLayer]._magnificationY != registerdLayer._magnificationY) ||
                                (_layerManager.Layers[_selectedLayer].Theta != registerdLayer.Theta) ||
                                (_layerManager.Layers[_selectedLayer].Location.X != registerdLayer.Location.X) ||
                                (_layerManager.Layers[_selectedLayer].Location.Y != registerdLayer.Location.Y))
                            {
                                int maxundo = _layerManagers.Count();
                                if (maxundo > 0)
                                {
                                    // アンドゥ、リドゥ可能領域分を削除
                                    for (int i = 0; i < Math.Abs(_undoRedoPointForItem); i++)
                                    {
                                        _layerManagers.RemoveAt(_layerManagers.Count() - 1);
                                    }

                                    _undoRedoPointForItem = 0;
                                }

                                _layerManagers.Add(_layerManager);
                                _layerManager = _layerManager.Clone();
                                SendStatusChangedEvent();
                            }

                        }
                        _mouseDown = false;
                        InvalidateScreen(true);
                    }
                }
                // A status event is sent on every left release, whatever happened above.
                SendStatusChangedEvent();
            }
            if (e.Button == MouseButtons.Middle)
            {
                // Outside armed hand drawing, releasing the middle button commits the current
                // layers as another snapshot.
                if ((_handDrawingMode != DisplayMode.EnableHandStroke) || (_editMode != StampEditingMode.Hand))
                {
                    _layerManagers.Add(_layerManager);
                    _layerManager = _layerManager.Clone();
                }
                SendStatusChangedEvent();
            } 
        }

        private void PictureBox_MouseWheel(object sender, MouseEventArgs e)
        {
            // One wheel notch is 120 units, times the system scroll lines. With 3 lines, a notch
            // up gives 3 and multiplies zoom by 1.06, and a notch down multiplies it by 0.94.
            // Integer division drops deltas too small to reach a whole unit. Only the zoom
            // changes, not the box size.
            int ofst = ((e.Delta * SystemInformation.MouseWheelScrollLines) / 120);
            PresentMagnification = PresentMagnification + (ofst * 0.02f * PresentMagnification);
            // Zoom is set to 0.01 only when it falls below zero.
            if (PresentMagnification < 0)
            {
                PresentMagnification = 0.01f;
            }
            InvalidateScreen(true);
            SendStatusChangedEvent();         
        }

        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn in the designer. At run time, the display area is filled white and
            // centred in the box before the layers and strokes are drawn.
            if (!this.DesignMode)
            {
                Size setDrawSize = new Size((int)(_displaySize.Width * PresentMagnification),
                                            (int)(_displaySize.Height * PresentMagnification));
                Point center = new Point(_pictureBox.Width / 2 - setDrawSize.Width / 2,
                                        _pictureBox.Height / 2 - setDrawSize.Height / 2);
                Brush whiteBrush = new SolidBrush(Color.White);
                e.Graphics.FillRectangle(whiteBrush, new Rectangle(new Point(center.X, center.Y),
                                                                    new Size(setDrawSize.Width,
                                                                             setDrawSize.Height)));
                whiteBrush.Dispose();

                DrawDisplayedImage(e.Graphics, _pictureBox.Size, new Point(0, 0));
            }
        }

        private void StampImagingCanvas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys match KeyData exactly, so extra modifiers do not trigger these shortcuts. The
            // designer connects this handler to both the control and the picture box.
            if (e.KeyData == (Keys.C | Keys.Control))
            {
                if (_selectedLayer >= 0)
                {
                    _layerForCopyAndPaste = _layerManager.Layers[_selectedLayer].Clone();
                }
            }

            if (e.KeyData == (Keys.V | Keys.Control))
            {
                // The 10-pixel offset is applied to the stored clipboard layer, so each further
                // paste lands 10 further than the one before.
                if (_layerForCopyAndPaste != null)
                {
                    _layerForCopyAndPaste._location = new PointF(_layerForCopyAndPaste._location.X + 10, _layerForCopyAndPaste._location.Y + 10);
                                        
                    // Only image and text layers are pasted; each paste commits a snapshot.
                    if (_layerForCopyAndPaste is ImageLayer)
                    {
                        _layerManager.AddImageLayer((ImageLayer)_layerForCopyAndPaste);

                        _layerManagers.Add(_layerManager);
                        _layerManager = _layerManager.Clone();
                    }

                    if (_layerForCopyAndPaste is TextLayer)
                    {
                        _layerManager.AddTextLayer((TextLayer)_layerForCopyAndPaste);

                        _layerManagers.Add(_layerManager);
                        _layerManager = _layerManager.Clone();
                    }

                    InvalidateScreen(true);
                }
            }

            if (e.KeyData == (Keys.R | Keys.Control))
            {
                if (_selectedLayer >= 0)
                {
                    // Only image layers are mirrored; Ctrl+R on a text layer does nothing.
                    if (_layerManager.Layers[_selectedLayer] is ImageLayer)
                    {
                        // The mirror flips only the displayed image and adds no history snapshot. It
                        // flips a clone: libgdiplus loses the flip of a bitmap that has been drawn on.
                        LayerBase mirrored = _layerManager.Layers[_selectedLayer];
                        mirrored._displayedImage = (Bitmap)mirrored._displayedImage.Clone();
                        mirrored._displayedImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        InvalidateScreen(true);
                    }
                }
            }

            if (e.KeyData == (Keys.A | Keys.Control))
            {
                // The first image or text layer becomes Editable and the rest UnEditable. Group
                // mode is set only when at least two exist. The next repaint makes the Editable
                // layer the selected one.
                bool first = true;
                foreach (LayerBase layer in _layerManager.Layers)
                {
                    if (layer is ImageLayer || layer is TextLayer)
                    {
                        if (first)
                        {
                            layer._displayGuideFrame = GuideFrameDisplayStyle.Editable;
                            first = false;
                        }
                        else
                        {
                            layer._displayGuideFrame = GuideFrameDisplayStyle.UnEditable;
                            _multipleSelect = true;
                        }
                    }
                }
                InvalidateScreen(true);
            }

            if (e.KeyData == Keys.Delete)
            {
                // The selection is read before deletion; nothing happens when no layer is
                // selected.
                int deleteLayer = SelectedLayer;

                if (deleteLayer >= 0)
                {
                    _layerManager.DeleteImageLayer(deleteLayer);

                    // 選択されているイメージ、テキストがなくなったら
                    bool editing = false;
                    // The selection is reported as -1 only when no image or text layer still has
                    // an Editable or UnEditable frame.
                    foreach (LayerBase layer in _layerManager.Layers)
                    {
                        if (layer is ImageLayer || layer is TextLayer)
                        {
                            if (layer._displayGuideFrame == GuideFrameDisplayStyle.Editable || layer._displayGuideFrame == GuideFrameDisplayStyle.UnEditable)
                            {
                                editing = true;
                            }
                        }
                    }

                    if (!editing)
                    {
                        _selectedLayer = -1;
                        if (SelectedLayerChanged != null)
                        {
                            _layerManager.ClearSelectdGuideFrame();
                            SelectedLayerChanged(this, new IndexChangedEventArgs(-1));
                        }
                    }

                    // The picture box repaint rebuilds the selection from the guide frames before
                    // the status event reads it. A clone then goes into the history (after the redo
                    // tail is dropped), so later edits do not change this snapshot.
                    InvalidateScreen(false);
                    UpdateScreen(true);
                }
            }

            if (e.KeyData == Keys.Tab || e.KeyData == (Keys.Tab | Keys.Shift))
            {
                if (_layerManager.Layers.Count > 0)
                {
                    _layerManager.ClearSelectdGuideFrame();

                    // Tab moves forward and wraps: with 3 layers, index 2 goes to 0, and -1 starts
                    // at 0. Shift+Tab moves back, and 0 or -1 wraps to the last layer. The
                    // SelectedLayer setter clears the other frames.
                    if (e.KeyData != (Keys.Shift | Keys.Tab))
                    {
                        if (SelectedLayer == -1)
                        {
                            SelectedLayer = 0;
                        }
                        else if (SelectedLayer < _layerManager.Layers.Count - 1)
                        {
                            SelectedLayer += 1;
                        }
                        else
                        {
                            SelectedLayer = 0;
                        }
                    }
                    else
                    {
                        if (SelectedLayer > 0)
                        {
                            SelectedLayer -= 1;
                        }
                        else
                        {
                            SelectedLayer = _layerManager.Layers.Count - 1;
                        }
                    }

                    if (_enableEditing)
                    {
                        _underEditing = true;
                    }
                    _layerManager.Layers[SelectedLayer]._displayGuideFrame = GuideFrameDisplayStyle.Editable;

                    if (SelectedLayerChanged != null)
                    {
                        SelectedLayerChanged(this, new IndexChangedEventArgs(_selectedLayer));
                    }

                    // Marking Tab as an input key keeps it from moving focus to another control.
                    e.IsInputKey = true;
                }
            }
        }

        public void Clone_CopyPaste()
        {
            if (_selectedLayer >= 0)
            {
                // The copy also replaces the clipboard, so a later Ctrl+V starts from this copy,
                // 15 pixels from the source.
                _layerForCopyAndPaste = _layerManager.Layers[_selectedLayer].Clone();

                if (_layerForCopyAndPaste != null)
                {
                    _layerForCopyAndPaste._location = new PointF(_layerForCopyAndPaste._location.X + 15, _layerForCopyAndPaste._location.Y + 15);

                    if (_layerForCopyAndPaste is ImageLayer)
                    {
                        _layerManager.AddImageLayer((ImageLayer)_layerForCopyAndPaste);

                        _layerManagers.Add(_layerManager);
                        _layerManager = _layerManager.Clone();
                    }

                    if (_layerForCopyAndPaste is TextLayer)
                    {
                        _layerManager.AddTextLayer((TextLayer)_layerForCopyAndPaste);

                        _layerManagers.Add(_layerManager);
                        _layerManager = _layerManager.Clone();
                    }
                    // The clone, copied with the source's guide frame, becomes the only selected
                    // layer, and the undo button follows the new snapshot.
                    SelectedLayer = _layerManager.Layers.Count - 1;
                    SendStatusChangedEvent();
                    InvalidateScreen(true);
                }
            }
        }

        /// <summary>
        /// スクロールして、表示と内部ディスプレイの状態に差異が発生することを防ぐ
        /// </summary>
        private void Panel_Scroll(object sender, ScrollEventArgs e)
        {
            // The whole parent is refreshed on scroll so the box is repainted at its new offset.
            this.Parent.Refresh();
        }
    }
}
