/*
 * Shows a trimmed image after a native effect has been applied, lets the user draw black, white or
 * eraser strokes over it, zooms the view, and builds the final image plus mask for the stamp.
 * Setting EffectingImagePacket loads the source bytes. DoEffect runs EffectImage, on a worker
 * thread or inline, which calls DordarioEffectEntry and produces _effectedImage and _rawStampMask.
 * InvalidateScreen layers that image and the strokes into the base ImageCanvas, and
 * PictureBox_Paint centers it in the picture box. CreatePacket redraws the strokes at output
 * resolution and needs a finished effect first, because _rawStampMask is created only in
 * EffectImage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using DordarioLibType = Dordario.Pomrie.Types.DordarioLibType;
using Size = System.Drawing.Size;


namespace Dordario.Pomrie.Canvases
{
    public partial class EffectAdjustmentCanvas : CanvasBase
    {
        private System.ComponentModel.IContainer components;
        private CustomPanel _panel;
        private PictureBox _pictureBox;

        /// <summary>
        /// Recreated at the stamp size on every DrawDisplayedImage call, which disposes the
        /// previous bitmap first.
        /// </summary>
        public Image _editingImage;
        private EffectingPacket _effectingImagePacket;
        /// <summary>
        /// The brush passed to MouseDownProcessing for new strokes; it is always one of
        /// _whiteBrush, _brackBrush or _eraseBrush.
        /// </summary>
        private Brush _drawBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Stroke width in image pixels; the round cursor's diameter is this value times
        /// PresentMagnification.
        /// </summary>
        private Int32 _strokeThickness = 10;
        private MakeMouseIcon _roundMouseIcon = new MakeMouseIcon();
        /// <summary>
        /// True for pen strokes and false for the eraser; passed to MouseDownProcessing together
        /// with _drawBrush.
        /// </summary>
        private bool _strokeMode = true;
        private Boolean _mouseDown = false;
        /// <summary>
        /// Counts move events within one stroke so that only every fifth one triggers a redraw.
        /// </summary>
        private int _mouseMoveTimer;
        /// <summary>
        /// Output of the last effect run, drawn stretched to the displayed size; it stays a 1×1
        /// bitmap until the first effect finishes.
        /// </summary>
        private Bitmap _effectedImage = new Bitmap(1, 1);
        private DisplayMode _displayMode;
        private Size _imageSize = new Size(0, 0);
        /// <summary>
        /// Source pixel bytes from the packet, pinned during the native call as tr_image.
        /// </summary>
        private byte[] _rawImage;
        /// <summary>
        /// Output bytes of the last effect run, one byte per pixel at the output size.
        /// </summary>
        private byte[] _rawEffectedImage;
        /// <summary>
        /// Mask from the last effect run, one byte per pixel; CreatePacket writes 255 into it in
        /// place for every stroked pixel.
        /// </summary>
        private byte[] _rawStampMask;
        private Image _originalImage;
        private Brush _brackBrush = Brushes.Black;
        private Brush _whiteBrush = Brushes.White;
        /// <summary>
        /// Same colour as _tranceparentColor, so eraser strokes become transparent after
        /// MakeTransparent and let the effected image show through.
        /// </summary>
        private Brush _eraseBrush = Brushes.AliceBlue;
        /// <summary>
        /// Set while a worker thread runs EffectImage, so DoEffect starts no second thread; cb
        /// clears it on the UI thread.
        /// </summary>
        private bool _underEffect;
        /// <summary>
        /// Latest requested effect number; a running worker compares its snapshot against this
        /// value and _effectParamSt to decide whether to run again.
        /// </summary>
        private Int32 _effectingNumber;
        private DordarioLibType.EffectParamSt _effectParamSt;
        private Color _tranceparentColor = Color.AliceBlue;
        /// <summary>
        /// Undo and redo availability captured at mouse down; mouse up compares them with the
        /// current values before raising the status event.
        /// </summary>
        private bool _undoable;
        private bool _redoable;

        /// <summary>
        /// The pointers in stampImage supply the source image and trimming mask; the buffers that
        /// userStampSize points at are read back afterwards as the result. The returned bool is not
        /// checked.
        /// </summary>
        [DllImport("effect.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="DordarioEffectEntry")]
        static extern bool DordarioEffectEntry(int efNum, ref DordarioLibType.StampImage stampImage, ref DordarioLibType.UserStampSize userStampSize, DordarioLibType.EffectParamSt effectParamSt);


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._pictureBox = new System.Windows.Forms.PictureBox();
            this._panel = new Dordario.Pomrie.Controls.CustomPanel();
            ((System.ComponentModel.ISupportInitialize) (this._pictureBox)).BeginInit();
            this._panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pictureBox
            // 
            this._pictureBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this._pictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.editsp_bkg;
            this._pictureBox.Location = new System.Drawing.Point(0, 0);
            this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBox.Name = "_pictureBox";
            this._pictureBox.Size = new System.Drawing.Size(728, 500);
            this._pictureBox.TabIndex = 8;
            this._pictureBox.TabStop = false;
            this._pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            this._pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseDown);
            this._pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            this._pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseUp);
            this._pictureBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseWheel);
            // 
            // _panel
            // 
            this._panel.AutoScroll = true;
            this._panel.Controls.Add(this._pictureBox);
            this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panel.Location = new System.Drawing.Point(0, 0);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(728, 500);
            this._panel.TabIndex = 0;
            this._panel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);
            // 
            // EffectAdjustmentControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this._panel);
            this.Name = "EffectAdjustmentControl";
            this.Size = new System.Drawing.Size(728, 500);
            this.Load += new System.EventHandler(this.EffectAdjustmentControl_Load);
            this.Resize += new System.EventHandler(this.EffectAdjustmentControl_Resize);
            ((System.ComponentModel.ISupportInitialize) (this._pictureBox)).EndInit();
            this._panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public EffectAdjustmentCanvas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the raw image and its size, rebuilds _originalImage and redraws at once. Because
        /// InvalidateScreen(true) calls Parent.Refresh, the control needs a parent by then.
        /// </summary>
        public EffectingPacket EffectingImagePacket
        {
            set
            {
                _effectingImagePacket = value;
                _rawImage = _effectingImagePacket.image;
                _imageSize = _effectingImagePacket.stampSize;
                _originalImage = ImageUtility.ConvertRawToBitmap(_rawImage, _imageSize,
                                                                 true);
                InvalidateScreen(true);
            }
        }


        public override float Magnification
        {
            // Passes the ratio of the new value to the current one, so ReduceAndExpand gets a
            // relative factor. For example, going from 2 to 3 gives 1.5, which is checked against
            // IsExpandable. Setting the current value gives 1, which always passes and only
            // re-lays out.
            set { ReduceAndExpand(value / base.Magnification); }
        }

        public DisplayMode HandDrawingDisplayMode
        {
            get { return _displayMode; }
        }


        /// <summary>
        /// Each call scales by 0.9 relative to the current size, so two calls give 0.81.
        /// </summary>
        public void Reduce()
        {
            ReduceAndExpand(0.9f);
        }

        public void Expand()
        {
            ReduceAndExpand(1.1f);
        }

        /// <summary>
        /// Redraws only when UndoProcessing reports that something changed; Redo below follows the
        /// same rule.
        /// </summary>
        public void Undo()
        {
            if (UndoProcessing())
            {
                InvalidateScreen(true);
            }
        }

        public void Redo()
        {
            if (RedoProcessing())
            {
                InvalidateScreen(true);
            }
        }

        /// <summary>
        /// Output size is the stamp size divided by trimmingImageMagnify, e.g. 600×400 at magnify 2
        /// gives 300×200. EffectImage uses the same size for its buffers, so the index
        /// y*imageWidth+x lines up with _rawStampMask.
        /// </summary>
        public EffectAdjustmentPacket CreatePacket()
        {
            int imageWidth = (int) (_effectingImagePacket.stampSize.Width/_effectingImagePacket.trimmingImageMagnify);
            int imageHeight = (int) (_effectingImagePacket.stampSize.Height/_effectingImagePacket.trimmingImageMagnify);
            byte[] effectedImageTemp;
            Bitmap handStrokeImage = null;

            using (Bitmap effectAdjust = MakeEffectingAdjustedImage(new Size(imageWidth, imageHeight),
                                                                    _effectingImagePacket.displaySize,
                                                                    out handStrokeImage))
            {
                effectedImageTemp = ImageUtility.ConvertBitmapToRaw(effectAdjust,
                                                                    new Size(imageWidth, imageHeight), false);
            }
            if (handStrokeImage != null)
            {
                for (int y = 0; y < imageHeight; y++)
                {
                    for (int x = 0; x < imageWidth; x++)
                    {
                        Color pixelColor = handStrokeImage.GetPixel(x, y);
                        // Pen strokes stay opaque, while untouched and erased areas are
                        // transparent after MakeTransparent. Only pen pixels are therefore forced
                        // to 255, and no entry is ever set back to 0 here.
                        if (pixelColor.A != 0)
                        {
                            _rawStampMask[y*imageWidth + x] = 255;
                        }
                    }
                }
                // MakeEffectingAdjustedImage hands back a clone that the caller owns, so it is
                // disposed here after the mask pass.
                handStrokeImage.Dispose();
            }

            return new EffectAdjustmentPacket
                       {
                           image = effectedImageTemp,
                           imageAlfaChannel = _rawStampMask,
                           stampSize = new Size(imageWidth, imageHeight),
                           displaySize = _effectingImagePacket.displaySize
                       };
        }

        /// <summary>
        /// Selects white or black ink and switches back from eraser to stroke mode.
        /// </summary>
        public void ChangeHandDrawToPen(Boolean whitePen)
        {
            if (whitePen)
            {
                _drawBrush = _whiteBrush;
            }
            else
            {
                _drawBrush = _brackBrush;
            }
            _strokeMode = true;
        }

        public void ChangeHandDrawModeToEraser()
        {
            _drawBrush = _eraseBrush;
            _strokeMode = false;
        }

        public void ChangeHandDrawThickness(int thickness)
        {
            _strokeThickness = thickness;
            // Rebuilds the cursor so its size matches the stroke as displayed at the current zoom.
            _pictureBox.Cursor =
                _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));
        }

        public void EraseHandDrawing()
        {
            List<HandDrawStroke> strokeList = HandStrokes.Strokes;
            int beforeErasingStrokeNum = strokeList.Count;
            if (beforeErasingStrokeNum > 0)
            {
                // When UndoRedoPoint is negative, this removes that many strokes from the end; for
                // example, with 5 strokes and -2 it runs for i = 3 and 4 and drops two. With 0 or
                // above it does nothing.
                for (int i = beforeErasingStrokeNum + UndoRedoPoint;
                     i < beforeErasingStrokeNum; i++)
                {
                    strokeList.RemoveAt(strokeList.Count - 1);
                }
            }
            // Appends a null entry as the erase step instead of clearing the list, then resets the
            // undo point to 0.
            HandStrokes.AddStroke(null);
            UndoRedoPoint = 0;
            SendStatusChangedEvent();

            InvalidateScreen(true);
        }

        /// <summary>
        /// EnableHandStroke gets the round stroke cursor, and the other two modes get the arrow
        /// cursor.
        /// </summary>
        public void ChangeDisplayMode(DisplayMode hansStrokeDisplayMode)
        {
            _displayMode = hansStrokeDisplayMode;
            if (_displayMode == DisplayMode.EnableHandStroke) 
            {
                _pictureBox.Cursor = _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));
            }
            if (_displayMode == DisplayMode.DisableHandStroke || _displayMode == DisplayMode.StampMode)
            {
                _pictureBox.Cursor = Cursors.Arrow;
            }
            
            InvalidateScreen(true);
        }

        public void DoEffect(Int32 effectingNumber, DordarioLibType.EffectParamSt effectParamSt, Boolean withThread = true)
        {
            // The values are stored before the thread check, so a worker that is already running
            // picks them up on its next comparison instead of starting a new thread.
            _effectingNumber = effectingNumber;
            _effectParamSt = effectParamSt;
            if (withThread)
            {
                if (!_underEffect)
                {
                    _underEffect = true;
                    new Thread(EffectImage){IsBackground = true}.Start();
                }
            }
            else
            {
                // Runs on the caller's thread; if no invoke is required, the finish step and cb
                // also run inline before DoEffect returns.
                EffectImage();
            }
        }

        /// <summary>
        /// Layers, in order: a white fill, the effected image stretched to imageSize, a 50% gray
        /// veil over the whole picture box while hand strokes are enabled, and then the stroke
        /// layer. The stroke layer is drawn unscaled because it is already rendered at
        /// PresentMagnification around the center.
        /// </summary>
        private void DrawDisplayedImage(Graphics g, Size imageSize)
        {
            using (var imageCanvas = new Bitmap(imageSize.Width, imageSize.Height))
            {
                var center = new PointF(imageSize.Width / 2f, imageSize.Height / 2f);

                if (_editingImage != null) _editingImage.Dispose();
               _editingImage = new Bitmap(_effectingImagePacket.stampSize.Width, _effectingImagePacket.stampSize.Height);
               _imageSize = new Size(_effectingImagePacket.stampSize.Width,_effectingImagePacket.stampSize.Height);
                using (Graphics graph = Graphics.FromImage(imageCanvas))
                {
                    DrawHandDrawingStrokes(graph, PresentMagnification, center);
                }
                // Erased areas drawn in AliceBlue turn transparent here, exposing the layers
                // beneath.
                imageCanvas.MakeTransparent(_tranceparentColor);

                // Nearest-neighbour sampling keeps pixels sharp when the view is enlarged.
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                {
                    var whiteBrush = new SolidBrush(Color.White);
                    g.FillRectangle(whiteBrush, 0, 0, imageSize.Width, imageSize.Height);
                    whiteBrush.Dispose();
                    g.DrawImage(_effectedImage, 0, 0, imageSize.Width, imageSize.Height);
                    if (_displayMode == DisplayMode.EnableHandStroke)
                    {
                        var transparent = new SolidBrush(Color.FromArgb(128, Color.Gray));
                        g.FillRectangle(transparent, 0, 0, _pictureBox.Width, _pictureBox.Height);
                        transparent.Dispose();
                    }
                    g.DrawImage(imageCanvas, 0, 0);
                }
            }
        }

        /// <summary>
        /// Redraws the strokes at output resolution using the output width over the display width;
        /// for example, 300/600 gives 0.5. The caller owns both the returned composite and
        /// handStrokeImage.
        /// </summary>
        private Bitmap MakeEffectingAdjustedImage(Size stampSize, Size displaySize, out Bitmap handStrokeImage)
        {
            float effectingImageMagnification = (float) stampSize.Width/(float) displaySize.Width;
            handStrokeImage = null;
            using (Bitmap handStrokeBitmap = new Bitmap(stampSize.Width, stampSize.Height))
            {
                using (Graphics g = Graphics.FromImage(handStrokeBitmap))
                {
                    var center = new PointF(stampSize.Width/2f, stampSize.Height/2f);
                    DrawHandDrawingStrokes(g, effectingImageMagnification, center);
                }
                handStrokeBitmap.MakeTransparent(_tranceparentColor);

                var adjustedImage = new Bitmap(stampSize.Width, stampSize.Height);
                using (Graphics g = Graphics.FromImage(adjustedImage))
                {
                    var whiteBrush = new SolidBrush(Color.White);
                    g.FillRectangle(whiteBrush, 0, 0, stampSize.Width, stampSize.Height);
                    whiteBrush.Dispose();
                    g.DrawImage(_effectedImage, 0, 0, stampSize.Width, stampSize.Height);
                    g.DrawImage(handStrokeBitmap, 0, 0, stampSize.Width, stampSize.Height);
                }
                // A clone is needed because the using block disposes handStrokeBitmap when the
                // method returns.
                handStrokeImage = (Bitmap) handStrokeBitmap.Clone();
                return adjustedImage;
            }
        }

        /// <summary>
        /// Rebuilds the base ImageCanvas at the displayed size. Passing false only invalidates the
        /// picture box, which zoom and in-stroke redraws use; passing true refreshes the whole
        /// parent.
        /// </summary>
        private void InvalidateScreen(bool invalidateScreen = true)
        {
            Size imageSize = GetDisplayedImageSize(_effectingImagePacket.displaySize);
            Graphics g = Graphics.FromImage(ImageCanvas);
            DrawDisplayedImage(g, imageSize);
            g.Dispose();
            if (!invalidateScreen)
            {
                _pictureBox.Invalidate();
                return;
            }
            Parent.Refresh();
        }

        private void ReduceAndExpand(float magnification)
        {
            bool reduceAndExpandable;
            // A factor above 1 is checked against IsExpandable and one below 1 against
            // IsReducible; exactly 1 always proceeds.
            if (magnification > 1f)
            {
                reduceAndExpandable = IsExpandable;
            }
            else if (magnification < 1f)
            {
                reduceAndExpandable = IsReducible;
            }
            else
            {
                reduceAndExpandable = true;
            }
                
            if (reduceAndExpandable)
            {
                this.SuspendRedraw();
                float scrollHorizontalPosition;
                float scrollVerticalPosition;
                GetScrollPosition(_panel, out scrollHorizontalPosition, out scrollVerticalPosition);
                // When the content fits along an axis, the scroll position is centered at 0.5;
                // otherwise the proportional position read above is kept.
                if (_pictureBox.Width <= this.Width)
                {
                     scrollHorizontalPosition = 0.5f;
                }
                if (_pictureBox.Height <= this.Height)
                {
                    scrollVerticalPosition = 0.5f;
                }

                _pictureBox.Cursor = Cursors.WaitCursor;
                _pictureBox.Size = CalcPictureBoxSize(magnification);
                SetScrollPosition(_panel, scrollHorizontalPosition, scrollVerticalPosition);

                InvalidateScreen(false);

                this.ResumeRedraw(false);
                Parent.Refresh();
                // Re-applying the display mode rebuilds the stroke cursor for the new
                // magnification and redraws again.
                ChangeDisplayMode(_displayMode);
                SendStatusChangedEvent();
            }
        }

        private void EffectAdjustmentControl_Load(object sender, EventArgs e)
        {
            // Records the starting size that the base zoom logic scales from.
            OriginalPictureBoxSize = _pictureBox.Size = this.Size;
            // InitializeComponent attaches the handler already; detaching first keeps it to one.
            _pictureBox.MouseWheel -= PictureBox_MouseWheel;
            _pictureBox.MouseWheel += PictureBox_MouseWheel;
            // Strokes start as black pen.
            ChangeHandDrawToPen(false);
        }

        private void EffectAdjustmentControl_Resize(object sender, EventArgs e)
        {
            _pictureBox.Size = this.Size;
            if (_effectingImagePacket != null)
            {
                float magnification = base.Magnification;
                // Assigning the current value through the setter gives a factor of 1, so the
                // picture box is re-laid out for the new control size without changing the zoom.
                Magnification = magnification;
            }
        }

        private void PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Size pictureBoxSize = _pictureBox.Size;
                // In this mode a left click only enables hand strokes and draws nothing; drawing
                // starts with the next press.
                if (_displayMode == DisplayMode.DisableHandStroke)
                {
                    _displayMode = DisplayMode.EnableHandStroke;
                    _pictureBox.Cursor = _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));
                    SendStatusChangedEvent();

                    InvalidateScreen();
                    return;
                }
                // The _mouseDown check ignores a second press before release, so one stroke cannot
                // be started twice.
                if (_displayMode == DisplayMode.EnableHandStroke && _mouseDown == false)
                {
                    _undoable = IsUndoable;
                    _redoable = IsRedoable;
                    MouseDownProcessing(e, _strokeMode, _strokeThickness, _drawBrush, pictureBoxSize);
                    InvalidateScreen(false);
                    _mouseDown = true;
                    _mouseMoveTimer = 0;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Toggles between 1 and a fit value of 80% of the smaller box-to-canvas ratio. For
                // example, a 728×500 box and a 1000×1000 canvas give 0.728 and 0.5, so the result
                // is 0.4.
                if (PresentMagnification != 1)
                {
                    PresentMagnification = 1f;
                }
                else
                {
                    float horizontalMagnification = (float) _pictureBox.Width/(float) ImageCanvas.Width;
                    float verticalMagnification = (float) _pictureBox.Height/(float) ImageCanvas.Height;
                    if (horizontalMagnification < verticalMagnification)
                    {
                        PresentMagnification = horizontalMagnification*0.8f;
                    }
                    else
                    {
                        PresentMagnification = verticalMagnification*0.8f;
                    }
                }
                if (_displayMode == DisplayMode.EnableHandStroke)
                {
                    _pictureBox.Cursor = _roundMouseIcon.MakeRoundBWCursor((int)(_strokeThickness * PresentMagnification));
                }
                InvalidateScreen(true);
            }
        }

        private void PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _displayMode == DisplayMode.EnableHandStroke && _mouseDown)
            {
                MouseMoveProcessing(e, _drawBrush, _pictureBox.Size);
                // Throttles redraws during a stroke; for example, 12 moves redraw at the 5th and
                // 10th, and mouse up draws the rest.
                if (((_mouseMoveTimer += 1)%5) == 0)
                {
                    InvalidateScreen(false);
                }
            }
        }

        private void PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_displayMode == DisplayMode.EnableHandStroke && _mouseDown)
                {
                    InvalidateScreen(true);
                    _mouseDown = false;
                }
                // The status event fires only when the stroke changed whether undo or redo is
                // available.
                if (_undoable != IsUndoable || _redoable != IsRedoable)
                {
                    SendStatusChangedEvent();
                }
                
            }
        }

        private void PictureBox_MouseWheel(object sender, MouseEventArgs e)
        {

            // Delta comes in steps of 120 per notch. With 3 scroll lines, one notch up gives 3, so
            // magnification grows by 6% of its current value, and one notch down shrinks it by 6%.
            int notches = e.Delta*SystemInformation.MouseWheelScrollLines/120;
            PresentMagnification += notches*(0.02f*PresentMagnification);
            // The value can only go below zero when notches is below -50; it is then clamped to
            // 0.01.
            if (PresentMagnification < 0)
            {
                PresentMagnification = 0.01f;
            }
            InvalidateScreen(true);
        }

        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (_effectingImagePacket != null)
            {
                var imageCanvasSize = ImageCanvas.Size;
                // Centers the canvas; the offset becomes negative when the canvas is larger than
                // the picture box.
                var offsetPoint = new Point(_pictureBox.Width/2 - imageCanvasSize.Width/2,
                                            _pictureBox.Height/2 - imageCanvasSize.Height/2);
                e.Graphics.DrawImage(ImageCanvas, offsetPoint);
            }
        }

        private void Panel_Scroll(object sender, ScrollEventArgs e)
        {
            this.Parent.Refresh();
        }

        /// <summary>
        /// 切り抜き画像に現在の番号と調整値で画像変換をかけ、_effectedImage と _rawStampMask を作ります。
        /// 終わると UI スレッドで cb() を呼びます。実行中に値が変わっていれば、最後の値でかけ直します。
        /// </summary>
        private unsafe void EffectImage()
        {
            // Uses the same output size as CreatePacket. Each pass snapshots the requested number
            // and parameters, so values changed mid-run are applied on the next pass.
            int width = (int) (_effectingImagePacket.stampSize.Width/_effectingImagePacket.trimmingImageMagnify);
            int height = (int) (_effectingImagePacket.stampSize.Height/_effectingImagePacket.trimmingImageMagnify);
            bool done = false;
            while (!done)
            {
                int effectingNumber = _effectingNumber;
                DordarioLibType.EffectParamSt effectParamSt = _effectParamSt;
                byte[] image = new byte[width*height];
                byte[] mask = new byte[width*height];
                // Pins the managed arrays so the native call can read and write them through raw
                // pointers; they stay pinned only inside this block.
                fixed (byte* source = _rawImage, trimmingMask = _effectingImagePacket.rawTrimmingMaskImage,
                       imagePointer = image, maskPointer = mask)
                {
                    // Describes the source as 3 channels of 8 bits at the stamp size; the output
                    // buffers hold one byte per pixel.
                    var stampImage = new DordarioLibType.StampImage
                                         {
                                             tr_image = source,
                                             mask = trimmingMask,
                                             tr_width = _imageSize.Width,
                                             tr_height = _imageSize.Height,
                                             tr_channel = 3,
                                             tr_depth = 8
                                         };
                    var userStampSize = new DordarioLibType.UserStampSize
                                            {
                                                image = imagePointer,
                                                mask = maskPointer,
                                                width = width,
                                                height = height
                                            };
                    DordarioEffectEntry(effectingNumber, ref stampImage, ref userStampSize, effectParamSt);
                }
                _rawEffectedImage = image;
                _rawStampMask = mask;
                // The mask is the alpha, so what lies outside the stamp shows the white drawn under it.
                _effectedImage = ImageUtility.ConvertRawToBitmap(image, mask, new Size(width, height));

                // DoEffect stores new values on the UI thread, so the comparison is made there too.
                MethodInvoker finish = delegate
                                           {
                                               done = effectingNumber == _effectingNumber &&
                                                      effectParamSt.Equals(_effectParamSt);
                                               if (done) cb();
                                           };
                // Invoke blocks until the delegate has run on the UI thread, so done is set before
                // the while condition is checked again.
                if (InvokeRequired)
                {
                    Invoke(finish);
                }
                else
                {
                    finish();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after the final pass; it redraws and then lets DoEffect start a
        /// new worker.
        /// </summary>
        private void cb()
        {
            InvalidateScreen(true);
            _underEffect = false;
        }

        /// <summary>
        /// EnableHandStroke shows the stroke cursor and the gray veil. DisableHandStroke and
        /// StampMode use the arrow cursor, and a left click in DisableHandStroke switches to
        /// EnableHandStroke.
        /// </summary>
        public enum DisplayMode
        {
            StampMode = 0x00,
            DisableHandStroke = 0x01,
            EnableHandStroke = 0x02,
        }
    }
}
