/*
 * Shows a cropped picture centred in a scrollable picture box, lets the user paint freehand
 * strokes over it, and turns those strokes plus the picture into a cut-out mask through a native
 * library. Setting CroppedImage stores the packet that the other members read, so it must come
 * before drawing, zooming or building a packet. InvalidateScreen renders picture and strokes into
 * the base class's ImageCanvas, and the Paint handler copies that canvas onto the picture box.
 * Mouse handlers add stroke points through the base class, while Undo, Redo and AllDelete change
 * how many stored strokes count. CreatePacket runs MakeMouseDrawingMap, then MakeTrimmingMask, and
 * returns a new packet carrying the mask.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Types.DordarioLibType;

namespace Dordario.Pomrie.Canvases
{
    /// <summary>
    /// FR70切り抜き用コントロール
    /// </summary>
    public class TrimmingCanvas : CanvasBase
    {


        /// <summary>
        /// Native call that receives pinned pointers to the rendered picture and the mask buffer,
        /// plus the stroke map; MakeTrimmingMask treats a false return as a failed cut-out.
        /// </summary>
        [DllImport("kirinuki.dll", EntryPoint = "DordarioKirinukiEntry", CallingConvention = CallingConvention.Cdecl)]

        private static extern bool DordarioKirinukiEntry(ref StampImage trim, byte[] mousemap);

        public TrimmingCanvas()
        {
            InitializeComponent();
        }

        #region Properties

        private Image _originalImage;
        /// <summary>
        /// Scaled copy built from the packet; each time CroppedImage is set, the old copy is
        /// disposed and a new one is built.
        /// </summary>
        private Image _editingImage;
        /// <summary>
        /// True from a left press until its release; it stops a second press from starting another
        /// stroke and gates MouseMove.
        /// </summary>
        private bool _mouseDown;
        /// <summary>
        /// Counts move events since the press, so that only every fifth one re-renders.
        /// </summary>
        private int _mouseMoveTimer;
        /// <summary>
        /// Current packet; it is null until CroppedImage is set, and Paint and Resize check for
        /// that.
        /// </summary>
        private TrimmingPacket _trimingImagePacket;
        /// <summary>
        /// Undo and redo availability captured at the press and compared at the release to decide
        /// whether to raise the status event.
        /// </summary>
        private bool _undoable;
        private bool _redoable;

        /// <summary>
        /// Stroke brush and pen for screen drawing. Their colour must stay equal to
        /// _logicalDrawingColor, because only pixels of that exact colour are swapped to the
        /// translucent stroke colour. DrawMouseDrawingMap replaces them for a while.
        /// </summary>
        private Brush _drawBrush = new SolidBrush(Color.Red);
        private Pen _drawPen = new Pen(Color.Red, 3F);
        private Color _logicalDrawingColor = Color.Red;
        /// <summary>
        /// Final on-screen stroke colour: red at alpha 128 of 255, about half transparent.
        /// </summary>
        private Color _strokeColor = Color.FromArgb(128, Color.Red);
        /// <summary>
        /// Width given to each new stroke, and, multiplied by the zoom, the cursor diameter; a
        /// press can switch it between the two sizes below.
        /// </summary>
        private int _strokeThickness = 10;
        private MakeMouseIcon _roundMouseIcon = new MakeMouseIcon();
        private int _strokeThicknessTiny = 5;
        private int _strokeThicknessSmall = 10;

        #endregion

        #region External Properties

        /// <summary>
        /// Setter only. enlarge is trimming width over stamp width, so 600 over 300 gives 2, and
        /// the editing image is built at that scale; DrawDisplayedImage divides by the same factor
        /// to show it at display size.
        /// </summary>
        public TrimmingPacket CroppedImage
        {
            set
            {
                _trimingImagePacket = value;
                _originalImage = value.image;
                Size trimmingSize = ApplicationConfig.SelectedStamp.TrimmingSize;
                Size stampSize = ApplicationConfig.SelectedStamp.StampSize;
                float enlarge = (float)trimmingSize.Width / (float)stampSize.Width;
                if (_editingImage != null)
                {
                    _editingImage.Dispose();
                }
                _editingImage = ImageUtility.GetCrropedImage(_trimingImagePacket, enlarge);
                InvalidateScreen();
            }
        }

        /// <summary>
        /// Converts an absolute zoom into the factor that ReduceAndExpand takes: going from 2 to 3
        /// passes 1.5, and setting the current value passes 1, which Resize uses to recompute
        /// layout.
        /// </summary>
        public override float Magnification
        {
            set
            {
                ReduceAndExpand(value / Magnification);
            }
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Resets the zoom to 1 and the cursor to the current stroke width; the picture box is not
        /// resized.
        /// </summary>
        public void Initilize()
        {
            PresentMagnification = 1;
            _pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * PresentMagnification));

        }


        /// <summary>
        /// Fixed 10% steps each way; ReduceAndExpand ignores the step when the base class reports
        /// no room.
        /// </summary>
        public void Reduce()
        {
            ReduceAndExpand(0.9F);

        }
        public void Expand()
        {
            ReduceAndExpand(1.1F);
        }
        /// <summary>
        /// Redraws only when the base class reports a change, so a refused undo or redo costs no
        /// render.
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
        /// After the redraw the stroke list is emptied and the offset reset to 0, so Count plus
        /// UndoRedoPoint becomes 0 and MakeTrimmingMask takes its fill-with-255 path.
        /// </summary>
        public void AllDelete()
        {
            if (UndoALLProcessing())
            {
                InvalidateScreen(true);
                List<HandDrawStroke> strokes = HandStrokes.Strokes;
                strokes.Clear();
                UndoRedoPoint = 0;
            }
        }
        /// <summary>
        /// Renders the active strokes gray on black into a bitmap of stampSize and returns its raw
        /// bytes. enlarge maps display coordinates onto that bitmap: with DisplayRate 0.5 and
        /// magnificateRate 2 it is 4. The method returns true whenever it reaches the end; errors
        /// surface as exceptions.
        /// </summary>
        public bool MakeMouseDrawingMap(Size stampSize, float magnificateRate, out Byte[] mouseDrawMapArray)
        {
            bool result = false;
            float enlarge = (1 / _trimingImagePacket.DisplayRate()) * magnificateRate;
            mouseDrawMapArray = null;

            // マウスの描いた領域のビットマップを作成する
            using (Bitmap mouseDrawMap = new Bitmap(stampSize.Width, stampSize.Height))
            {
                using (Image mouseDrawMapImage = mouseDrawMap)
                {
                    DrawMouseDrawingMap(mouseDrawMapImage, enlarge);

                    //マウスの描いた領域をトリミング範囲の大きさにする
                    Size convSize = new Size(stampSize.Width, stampSize.Height);
                    mouseDrawMapArray = ImageUtility.ConvertBitmapToRaw(mouseDrawMap, convSize);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Renders the packet's picture on white at stampSize, then asks the native library for a
        /// mask of one byte per pixel, so 600 by 400 gives 240,000 bytes. maskSize is always
        /// stampSize. If the library fails, an error box is shown and false is returned.
        /// </summary>
        public unsafe bool MakeTrimmingMask(Byte[] mouseDrawMapArray, Size stampSize, out Byte[] maskMapArray, out Size maskSize)
        {
            bool result = false;

            int stampWidth = stampSize.Width;
            int stampHeight = stampSize.Height;
            maskSize = new Size(stampWidth, stampHeight);

            Byte[] imageArray;
            using (Bitmap displayedImage = new Bitmap(stampWidth, stampHeight))
            {
                using (Graphics displayedGraphics = Graphics.FromImage(displayedImage))
                {
                    // Scales from the packet's own stamp width to the requested one; 300 to 600
                    // gives 2.
                    float enlarge = (float)stampSize.Width / (float)_trimingImagePacket.stampSize.Width;
                    using (Bitmap cropped = ImageUtility.GetCrropedImage(_trimingImagePacket, enlarge))
                    {
                        // The white fill gives a defined colour in the raw bytes wherever the
                        // picture does not cover the bitmap.
                        displayedGraphics.Clear(Color.White);
                        displayedGraphics.DrawImage(cropped, 0, 0, stampWidth, stampHeight);
                    }
                }
                imageArray = ImageUtility.ConvertBitmapToRaw(displayedImage, new Size(stampWidth, stampHeight), true);
            }

            maskMapArray = new Byte[stampWidth * stampHeight];

            List<HandDrawStroke> strokes = HandStrokes.Strokes;
            // With no strokes left after undo the library is not called, and the whole mask is set
            // to 255 below.
            if (strokes.Count + UndoRedoPoint > 0)
            {
                StampImage srcArg = new StampImage();
                // fixed pins both arrays so the garbage collector cannot move them while the
                // native code holds their addresses; the pointers are valid only inside these
                // blocks.
                fixed (Byte* pregion = imageArray)
                {
                    fixed (Byte* pmaskImage = maskMapArray)
                    {
                        srcArg.tr_image = pregion;
                        srcArg.mask = pmaskImage;
                        srcArg.tr_width = stampWidth;
                        srcArg.tr_height = stampHeight;
                        // Describes imageArray to the library as three 8-bit channels per pixel.
                        srcArg.tr_channel = 3;
                        srcArg.tr_depth = 8;
                        if (DordarioKirinukiEntry(ref srcArg, mouseDrawMapArray) == false)
                        {
                            // The box is centred on the parent form; returning false makes
                            // CreatePacket return null.
                            CenteredMessageBox box = new CenteredMessageBox(ParentForm);
                            string message = "切り抜きができません。\r\n再度やり直してください。";

                            box.Show(message, "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        result = true;
                    }
                }
            }
            else
            {
                for (int index = 0; index < maskMapArray.Length; index++)
                {
                    maskMapArray[index] = 255;
                }
                result = true;
            }
            return result;
        }


        /// <summary>
        /// Builds both buffers at TrimmingSize and records the ratio of trimming width to stamp
        /// width, so 600 over 300 gives 2. It returns null if either step fails; otherwise it
        /// copies the current packet's fields, except that stampSize becomes TrimmingSize.
        /// </summary>
        public TrimmingPacket CreatePacket()
        {
            byte[] maskArray, imageArray;
            Size enlargedTrimmingSize = ApplicationConfig.SelectedStamp.TrimmingSize;
            float enlarge = 1;

            Size trimmingSize = ApplicationConfig.SelectedStamp.TrimmingSize;
            Size stampSize = ApplicationConfig.SelectedStamp.StampSize;
            enlarge = (float)trimmingSize.Width / (float)stampSize.Width;

            // Here maskArray receives the stroke map, which becomes the input of MakeTrimmingMask;
            // imageArray then receives the finished mask.
            if (MakeMouseDrawingMap(enlargedTrimmingSize, enlarge, out maskArray) == false)
            {
                return null;
            }
            Size stampMaskSize;
            // Trimming mask image 
            if (MakeTrimmingMask(maskArray, enlargedTrimmingSize, out imageArray, out stampMaskSize) == false)
            {
                return null;
            }

            return new TrimmingPacket
            {
                croppingSize = _trimingImagePacket.croppingSize,
                displaySize = _trimingImagePacket.displaySize,
                image = _trimingImagePacket.image,
                pictureMagnifyRate = _trimingImagePacket.pictureMagnifyRate,
                pictureOffset = _trimingImagePacket.pictureOffset,
                stampSize = enlargedTrimmingSize,
                trimmingImageMagnify = enlarge,
                rawTrimmingMaskImage = imageArray
            };
        }

        /// <summary>
        /// Draws the active strokes, which are the first strokes.Count + UndoRedoPoint of the list.
        /// The frame is centred on (0,0), so points are tested relative to the picture centre
        /// before the helpers apply offset and magnification. Points inside the frame are joined
        /// with smooth segments at the stroke's width. A point outside is pulled to the nearest
        /// edge, and while the path stays outside it is traced with the thin pen.
        /// </summary>
        public override void DrawHandDrawingStrokes(Graphics g, float magnification, PointF offset)
        {
            float left, right, top, bottom;

            GetImageFrame(out left, out top, out right, out bottom);
            // 始点・終点が範囲を超えた時に、手書き線の座標を補正する。
            // 描画時は正数となるように中心座標に0.5を足す
            // 不等号の関係で評価するので、描画開始位置よりも1ピクセル大きい位置でみなす
            left += 0.5F;
            top += 0.5F;
            // With a 200 by 100 display the clamping frame becomes -99.5 to 100.2 across and -49.5
            // to 50.2 down, while IsDrawable still tests the unadjusted -100 to 100 and -50 to 50.
            right += 0.2F;
            bottom += 0.2F;

            List<HandDrawStroke> strokes = HandStrokes.Strokes;
            if (strokes.Count > 0)
            {
                for (int index = 0; index < strokes.Count + UndoRedoPoint; index++)
                {
                    HandDrawStroke stroke = strokes[index];
                    if (stroke.strokes.Count > 0)
                    {
                        PointF beginPoint = stroke.strokes[0];
                        // True when the stroke starts outside the frame, so its first segment uses
                        // the thin pen.
                        bool useLine = !IsDrawable(beginPoint, beginPoint);
                        foreach (PointF endPoint in stroke.strokes)
                        {
                            if (IsDrawable(endPoint, endPoint))
                            {
                                // The first point is drawn from itself, which leaves a dot at the
                                // start of the stroke.
                                ImageUtility.DrawSmoothLine(g, beginPoint, endPoint, stroke.StrokeThickness, _drawBrush, offset, magnification);
                                beginPoint = endPoint;
                                useLine = false;
                            }
                            else
                            {
                                // Each axis that lies outside is moved to its nearer edge: with
                                // right at 100.2, X 130 is 29.8 from right and 229.5 from left, so
                                // it becomes 100.2. An axis within range is kept.
                                PointF overPoint = endPoint;
                                if (left >= endPoint.X || endPoint.X >= right)
                                {
                                    if (Math.Abs(endPoint.X - left) < Math.Abs(endPoint.X - right))
                                    {
                                        overPoint.X = left;
                                    }
                                    else
                                    {
                                        overPoint.X = right;
                                    }
                                }
                                if (top >= endPoint.Y || endPoint.Y >= bottom)
                                {
                                    if (Math.Abs(endPoint.Y - top) < Math.Abs(endPoint.Y - bottom))
                                    {
                                        overPoint.Y = top;
                                    }
                                    else
                                    {
                                        overPoint.Y = bottom;
                                    }
                                }

                                // A segment leaving the frame from inside uses the stroke width; a
                                // segment between two outside points uses the thin pen.
                                if (useLine)
                                {
                                    ImageUtility.DrawStretchableLine(g, beginPoint, overPoint, _drawPen, offset, magnification);
                                }
                                else
                                {
                                    ImageUtility.DrawSmoothLine(g, beginPoint, overPoint, stroke.StrokeThickness, _drawBrush, offset, magnification);
                                }
                                // The clamped point, not the raw one, starts the next segment, so
                                // a path that re-enters is drawn from the edge.
                                beginPoint = overPoint;
                                useLine = true;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Paints white, then the editing image centred and scaled by display rate times zoom over
        /// enlarge; 600 wide at rate 0.5, zoom 1 and enlarge 2 gives 150. Strokes go on a separate
        /// transparent bitmap in opaque red, which is recoloured to translucent red and laid over,
        /// so overlapping segments share one tint instead of stacking alpha.
        /// </summary>
        private void DrawDisplayedImage(Graphics g, Size imageSize)
        {
            Size trimmingSize = ApplicationConfig.SelectedStamp.TrimmingSize;
            Size stampSize = ApplicationConfig.SelectedStamp.StampSize;
            float enlarge = (float)trimmingSize.Width / (float)stampSize.Width;

            PointF imageCenter = new PointF(imageSize.Width / 2.0F, imageSize.Height / 2.0F);
            Brush background = Brushes.White;

            g.FillRectangle(background, new Rectangle(0, 0, imageSize.Width, imageSize.Height));

            if (_editingImage != null)
            {
                float magnify = _trimingImagePacket.DisplayRate() * PresentMagnification;
                SizeF layoutSize = new SizeF(_editingImage.Width * magnify, _editingImage.Height * magnify);
                layoutSize.Width = (int)(layoutSize.Width / enlarge);
                layoutSize.Height = (int)(layoutSize.Height / enlarge);


                // With Scroll Lock on, scaling switches to nearest neighbour, so zoomed pixels are
                // shown unsmoothed.
                if (Control.IsKeyLocked(Keys.Scroll))
                {
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                }

                g.DrawImage(_editingImage, imageCenter.X - layoutSize.Width / 2,
                                           imageCenter.Y - layoutSize.Height / 2,
                                           layoutSize.Width, layoutSize.Height);

            }

            Bitmap swappedStrokeMap;
            using (Bitmap handDrawStrokeMap = new Bitmap(imageSize.Width, imageSize.Height))
            {
                using (Graphics handDrawStrokeG = Graphics.FromImage(handDrawStrokeMap))
                {
                    DrawHandDrawingStrokes(handDrawStrokeG, PresentMagnification, imageCenter);
                }

                ColorMap[] colorMap = new ColorMap[] { new ColorMap() };
                colorMap[0].OldColor = _logicalDrawingColor;
                colorMap[0].NewColor = _strokeColor;
                swappedStrokeMap = ImageUtility.SwapColor(handDrawStrokeMap, colorMap);
            }
            g.DrawImage(swappedStrokeMap, 0, 0);
            // swappedStrokeMap is owned here and disposed once it has been drawn.
            swappedStrokeMap.Dispose();
        }

        /// <summary>
        /// True only when both points lie within the unadjusted frame, edges included; callers here
        /// pass one point twice.
        /// </summary>
        private bool IsDrawable(PointF startPoint, PointF endPoint)
        {
            bool isDrawble = true;
            float left, top, right, bottom;

            GetImageFrame(out left, out top, out right, out bottom);

            if (startPoint.X < left || startPoint.X > right)
            {
                isDrawble = false;
            }
            if (endPoint.X < left || endPoint.X > right)
            {
                isDrawble = false;
            }
            if (startPoint.Y < top || startPoint.Y > bottom)
            {
                isDrawble = false;
            }
            if (endPoint.Y < top || endPoint.Y > bottom)
            {
                isDrawble = false;
            }
            return isDrawble;

        }

        /// <summary>
        /// Puts in a gray brush and a 2-pixel gray pen, draws on black, then disposes them and
        /// restores the red ones. The restore is required, because screen drawing relies on red for
        /// the colour swap.
        /// </summary>
        private void DrawMouseDrawingMap(Image mouseDrawMap, float enlarge)
        {
            using (Graphics g = Graphics.FromImage(mouseDrawMap))
            {
                g.Clear(Color.Black);
                PointF imageCenter = new PointF(mouseDrawMap.Width / 2.0F, mouseDrawMap.Height / 2.0F);
                Brush tmpBrush = _drawBrush;
                Pen tmpPen = _drawPen;
                _drawBrush = new SolidBrush(Color.Gray);
                _drawPen = new Pen(_drawBrush, 2F);

                DrawHandDrawingStrokes(g, enlarge, imageCenter);
                _drawBrush.Dispose();
                _drawPen.Dispose();
                _drawBrush = tmpBrush;
                _drawPen = tmpPen;
            }
        }

        private enum Hem
        {
            NA,
            Lower,
            Upper,
            Left,
            Right
        }

        private enum PointName
        {
            NA,
            Begin,
            End
        }
        /// <summary>
        /// Returns the display-size rectangle centred on the origin: 200 by 100 gives -100 to 100
        /// and -50 to 50, and an odd width of 201 gives half-pixel edges.
        /// </summary>
        private void GetImageFrame(out float left, out float top, out float right, out float bottom)
        {
            left = 0;
            top = 0;
            right = 0;
            bottom = 0;

            float halfWidth = -_trimingImagePacket.displaySize.Width / 2F;
            float displayImageRight = halfWidth + _trimingImagePacket.displaySize.Width;

            float halfHeight = -_trimingImagePacket.displaySize.Height / 2F;
            float displayImagebottom = halfHeight + _trimingImagePacket.displaySize.Height;

            left = halfWidth;
            top = halfHeight;
            right = displayImageRight;
            bottom = displayImagebottom;

        }


        /// <summary>
        /// Renders into ImageCanvas, then either refreshes the parent at once or only queues a
        /// repaint of the picture box; the mouse handlers use the queued form while drawing. It
        /// reads the packet, so it must not run before CroppedImage is set.
        /// </summary>
        private void InvalidateScreen(bool invalidateScreen = true)
        {
            Size imageSize = GetDisplayedImageSize(_trimingImagePacket.displaySize);
            using (Graphics displayedGraphics = Graphics.FromImage(ImageCanvas))
            {
                DrawDisplayedImage(displayedGraphics, imageSize);
            }
            if (invalidateScreen)
            {
                Parent.Refresh();
            }
            else
            {
                _pictureBox.Invalidate();
            }
        }

        /// <summary>
        /// A factor above 1 needs IsExpandable and one below 1 needs IsReducible; exactly 1 always
        /// passes, so Resize can recompute layout. Scroll position is saved as fractions and
        /// restored after resizing, and an axis that fits inside the control is centred at 0.5.
        /// </summary>
        private void ReduceAndExpand(float magnification)
        {
            bool isMagnifiable = false;

            if (magnification > 1)
            {
                isMagnifiable = IsExpandable;
            }
            else if (magnification < 1)
            {
                isMagnifiable = IsReducible;
            }
            else
            {
                isMagnifiable = true;
            }

            if (isMagnifiable)
            {
                // Redraw stays suspended across the resize and scroll so that no half-updated
                // frame shows; ResumeRedraw follows below.
                Extensions.ControlExtention.SuspendRedraw(this);

                float horizontalScrollRate;
                float verticalScrollRate;
                GetScrollPosition(_panel, out horizontalScrollRate, out verticalScrollRate);
                if (_pictureBox.Width <= this.Width)
                {
                    horizontalScrollRate = 0.5F;
                }
                if (_pictureBox.Height <= this.Height)
                {
                    verticalScrollRate = 0.5F;
                }


                _pictureBox.Cursor = Cursors.WaitCursor;
                _pictureBox.Size = CalcPictureBoxSize(magnification);

                SetScrollPosition(_panel, horizontalScrollRate, verticalScrollRate);
                InvalidateScreen(false);
                Extensions.ControlExtention.ResumeRedraw(this, false);
                Parent.Refresh();

                // The cursor is rebuilt because its diameter is the stroke width multiplied by the
                // zoom.
                _pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * PresentMagnification));
                SendStatusChangedEvent();
            }
        }

        private void TrimmingControl_Load(object sender, System.EventArgs e)
        {
            // Sizes the picture box to the control and stores that size as OriginalPictureBoxSize.
            OriginalPictureBoxSize = _pictureBox.Size = Size;
            _pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor(_strokeThickness);
        }

        private void TrimmingControl_Resize(object sender, EventArgs e)
        {
            // Resets the picture box, then, once a packet is set, applies the current zoom again as
            // a factor of 1, so size and scroll are recomputed for the new control size.
            _pictureBox.Size = Size;
            if (_trimingImagePacket != null)
            {
                float presenytMagnification = Magnification;
                Magnification = presenytMagnification;
            }
        }

        private void PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_mouseDown == false)
                {
                    // Availability before the stroke, compared again in MouseUp.
                    _undoable = IsUndoable;
                    _redoable = IsRedoable;
                    MouseDownProcessing(e, false, 0, _drawBrush, _pictureBox.Size);
                    InvalidateScreen(false);

                    // Only Shift alone counts. The width chosen here is stored with the new stroke,
                    // so each stroke keeps its own width on screen and in the mask.
                    if (ModifierKeys == Keys.Shift)
                    {
                        if (_strokeThickness == _strokeThicknessSmall)
                        {
                            _strokeThickness = _strokeThicknessTiny;
                            _pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * PresentMagnification));
                        }
                    }
                    else
                    {
                        if (_strokeThickness == _strokeThicknessTiny)
                        {
                            _strokeThickness = _strokeThicknessSmall;
                            _pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * PresentMagnification));
                        }
                    }
                    // Count - 1 must be the stroke just started; an empty list would index -1 and
                    // throw.
                    HandStrokes.Strokes[HandStrokes.Strokes.Count - 1].StrokeThickness = _strokeThickness;
                    _mouseDown = true;
                    _mouseMoveTimer = 0;
                }
            }

            // A right click toggles the zoom between 1 and a fit value: the smaller per-axis ratio
            // of picture box to canvas, times 0.8. A 728 by 500 box with a 1000 by 1000 canvas
            // gives 0.4. PresentMagnification is set directly, without the picture box resize that
            // ReduceAndExpand performs.
            if (e.Button == MouseButtons.Right)
            {
                if (PresentMagnification != 1)
                {
                    PresentMagnification = 1;
                }
                else
                {
                    float horizontalMagnification = (float)_pictureBox.Width / (float)(ImageCanvas.Width);
                    float verticalMagnification = (float)_pictureBox.Height / (float)(ImageCanvas.Height);

                    if (horizontalMagnification < verticalMagnification)
                    {
                        PresentMagnification = horizontalMagnification * 0.8F;
                    }
                    else
                    {
                        PresentMagnification = verticalMagnification * 0.8F;
                    }
                }

                _pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * PresentMagnification));
                InvalidateScreen(true);
            }
        }



        private void PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _mouseDown)
            {
                MouseMoveProcessing(e, _drawBrush, _pictureBox.Size);
                // Re-rendering only on every fifth move cuts render work; MouseUp does the final
                // full render.
                if ((++_mouseMoveTimer) % 5 == 0)
                {
                    InvalidateScreen(false);
                }
            }
        }

        private void PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _mouseDown)
            {
                InvalidateScreen(true);

                // The status event fires only if the stroke changed whether undo or redo is
                // available.
                if (_undoable != IsUndoable || _redoable != IsRedoable)
                {
                    SendStatusChangedEvent();

                }

                _mouseDown = false;
            }
        }

        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (_trimingImagePacket != null)
            {
                Size imageCanvasSize = ImageCanvas.Size;
                // Centres the canvas in the picture box; the offset goes negative when the canvas
                // is larger than the box.
                Point basePoint = new Point(_pictureBox.Width / 2 - imageCanvasSize.Width / 2, _pictureBox.Height / 2 - imageCanvasSize.Height / 2);
                e.Graphics.DrawImage(ImageCanvas, basePoint);
            }
        }

        private void Panel_Scroll(object sender, ScrollEventArgs e)
        {
            // The parent is refreshed so the content is repainted after scrolling.
            Parent.Refresh();
        }

        private IContainer components = null;
        private PictureBox _pictureBox;
        private CustomPanel _panel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pictureBox
            // 
            this._pictureBox.BackColor = System.Drawing.SystemColors.Control;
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
            // TrimmingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this._panel);
            this.Name = "TrimmingControl";
            this.Size = new System.Drawing.Size(728, 500);
            this.Load += new System.EventHandler(this.TrimmingControl_Load);
            this.Resize += new System.EventHandler(this.TrimmingControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
