/*
 * Renders text settings into the layer's bitmap so the base drawing code can place, scale and
 * rotate it like any image. SetTextParameter stores the settings and sets the base size.
 * PreparateDrawing calls DrawText before each draw, and DrawText re-renders only when the
 * magnifications or the settings differ from those of the last render. The text is drawn on white
 * and the layer is transparent by default, so the base DrawImage turns that background
 * transparent. The layout frame in the settings follows the magnifications while the unscaled
 * rectangle stays as their base.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using Dordario.Pomrie.Types;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Dordario.Pomrie.Layers
{
    /// <summary>
    /// Text layer.
    /// </summary>
    public class TextLayer : LayerBase
    {
        /// <summary>
        /// Current settings; null until SetTextParameter is first called, and DrawText draws
        /// nothing until then.
        /// </summary>
        private TextConditions _textCondition;
        /// <summary>
        /// Snapshot of the settings at the last DrawText, compared against to decide whether to
        /// re-render.
        /// </summary>
        private TextConditions _lastTextCondition;
        /// <summary>
        /// -1 never matches a real magnification, which starts at 1, so the first DrawText always
        /// builds the bitmap.
        /// </summary>
        private float _lastMagnificationX = -1;
        private float _lastMagnificationY = -1;
        private TextLayout _textLayout = new TextLayout();
        /// <summary>
        /// Unscaled layout frame size; the magnifications multiply it to give the current frame,
        /// and it becomes PartOriginalSize.
        /// </summary>
        private Size _originalImageRectangleSize = new Size(1, 1);

        #region Properties

        public float LastMagnificationX
        {
            get { return _lastMagnificationX; }
            set { _lastMagnificationX = value; }
        }

        public float LastMagnificationY
        {
            get { return _lastMagnificationY; }
            set { _lastMagnificationY = value; }
        }

        public TextConditions TextParameter
        {
            get { return _textCondition; }
        }

        #endregion

        public TextLayer()
        {
            //Text layer is transparent by default.
            Transparent = true;
        }

        /// <summary>
        /// Get layer's clone.
        /// </summary>
        /// <returns></returns>
        public override LayerBase Clone()
        {
            // MemberwiseClone leaves _lastTextCondition and _textLayout shared with the source.
            TextLayer layer = (TextLayer)this.MemberwiseClone();
            layer._location = new PointF(this._location.X, this._location.Y);
            layer._originalSize = new Size(this._originalSize.Width, this._originalSize.Height);
            layer.Theta = this.Theta;
            layer._magnificationX = this._magnificationX;
            layer._magnificationY = this._magnificationY;
            layer._stampSize = new Size(this._stampSize.Width, this._stampSize.Height);
            layer._displayGuideFrame = _displayGuideFrame;
            // The bitmap and text settings are copied so the clone can re-render without changing
            // this layer; a layer with no bitmap or settings yet gives a clone with none.
            layer._displayedImage = (Bitmap)_displayedImage?.Clone();
            layer._textCondition = _textCondition?.Clone();
            return layer;
        }

        /// <summary>
        /// Prepare for drawing.
        /// </summary>
        /// <param name="magnification">Magnification.</param>
        /// <param name="drawnSize">Out drawn size.</param>
        /// <returns></returns>
        public override bool PreparateDrawing(float magnification, out SizeF drawnSize)
        {
            var ok = false;
            // Placeholder size returned when there are no settings to draw.
            drawnSize = new Size(-999, -999);

            // Rendering happens here, so every DrawImage and DrawBorder call may rebuild the text
            // bitmap first.
            if (DrawText(magnification))
            {
                float w, h;
                // PartOriginalSize holds the unscaled rectangle, so the drawn size is that
                // rectangle times view zoom times layer scale.
                w = this.PartOriginalSize.Width * magnification * _magnificationX;
                h = this.PartOriginalSize.Height * magnification * _magnificationY;

                drawnSize = new SizeF(w, h);
                ok = true;
            }

            return ok;
        }

        /// <summary>
        /// Set text parameters.
        /// </summary>
        /// <param name="newtextCondition">New text parameter.</param>
        public void SetTextParameter(TextConditions newtextCondition)
        {
            // First call: the passed object itself becomes the layer's settings after a zero frame
            // side is filled in.
            if (_textCondition == null)
            {
                // When only applies new text layer.

                // Calc drawn size.
                var size = _textLayout.MeasurmentTextDrawingSize(newtextCondition);

                // Set magnification here.
                if (!newtextCondition._WriteUpToDown)
                {
                    // Horizontal text with no width takes the measured width, and vertical text
                    // with no height takes the measured height; the other side is used as given.
                    if (newtextCondition._LayoutFrameSize.Width == 0)
                    {
                        newtextCondition._LayoutFrameSize.Width = size.Width;
                    }
                }
                else
                {
                    if (newtextCondition._LayoutFrameSize.Height == 0)
                    {
                        newtextCondition._LayoutFrameSize.Height = size.Height;
                    }
                }

                _textCondition = newtextCondition;
                _originalImageRectangleSize = _textCondition._LayoutFrameSize;
            }
            else
            {
                // Switching between horizontal and vertical turns the frame by 90 degrees: a
                // 200x40 frame with magnifications 1.5 and 1 becomes 40x200 with 1 and 1.5.
                if (_textCondition._WriteUpToDown != newtextCondition._WriteUpToDown)
                {
                    var mtmp = _magnificationX;
                    _magnificationX = _magnificationY;
                    _magnificationY = mtmp;

                    _textCondition._LayoutFrameSize = new Size(_textCondition._LayoutFrameSize.Height, _textCondition._LayoutFrameSize.Width);
                    _originalImageRectangleSize = new Size(_originalImageRectangleSize.Height, _originalImageRectangleSize.Width);
                    int width = Math.Max((int)(_textCondition._LayoutFrameSize.Width * _magnificationX), 1);
                    int height = Math.Max((int)(_textCondition._LayoutFrameSize.Height * _magnificationY), 1);
                    _displayedImage?.Dispose();
                    _displayedImage = new Bitmap(width, height);
                }

                // Set text parameter.
                _textCondition._Alignment = newtextCondition._Alignment;
                // Fields are copied one by one into the existing settings, so its layout frame
                // size and font size are kept rather than taken from the new object.
                _textCondition._DisplayEachTextFrames = newtextCondition._DisplayEachTextFrames;
                _textCondition._DisplayEachTextFramesPen = newtextCondition._DisplayEachTextFramesPen;
                _textCondition._DisplayedText = newtextCondition._DisplayedText;
                _textCondition._DisplayLayoutFrame = newtextCondition._DisplayLayoutFrame;
                _textCondition._DisplayLayoutFramePen = newtextCondition._DisplayLayoutFramePen;
                _textCondition._FontName = newtextCondition._FontName;
                _textCondition._FontStyle = newtextCondition._FontStyle;
                _textCondition._KeepAspectRatio = newtextCondition._KeepAspectRatio;
                _textCondition._TextColor = newtextCondition._TextColor;
                _textCondition._TextMaximumGapPercent = newtextCondition._TextMaximumGapPercent;
                _textCondition._WriteUpToDown = newtextCondition._WriteUpToDown;
            }

            if (!_textCondition._WriteUpToDown)
            {
                // Font size follows the frame side across the lines: a horizontal frame 40 high
                // gives 4, while one 20 high gives 2, which the floor below raises to 3.
                _textCondition._FontSezemm = _textCondition._LayoutFrameSize.Height / 10f;
            }
            else
            {
                _textCondition._FontSezemm = _textCondition._LayoutFrameSize.Width / 10f;
            }

            if (_textCondition._FontSezemm < 3f)
            {
                _textCondition._FontSezemm = 3f;
            }

            // Sized to the current frame; PartOriginalSize is then set to the unscaled rectangle.
            _displayedImage?.Dispose();
            _displayedImage = new Bitmap(_textCondition._LayoutFrameSize.Width, _textCondition._LayoutFrameSize.Height);
            this.PartOriginalSize = _originalImageRectangleSize;
        }

        /// <summary>
        /// Clear text condition.
        /// </summary>
        public override void Clear()
        {
            // After this, DrawText compares the magnifications with 1 and the settings with a
            // newly created settings object.
            _lastMagnificationX = 1;
            _lastMagnificationY = 1;
            _lastTextCondition = new TextConditions();
        }

        /// <summary>
        /// Draw text.
        /// </summary>
        /// <param name="magnification"></param>
        /// <returns></returns>
        private bool DrawText(float magnification)
        {
            bool bln = false;

            // Without settings it returns false, which makes PreparateDrawing fail and skips the
            // layer's drawing.
            if (_textCondition != null)
            {
                bool textBitmapChanged = false;
                // Calc smallest drawn size.
                if (_magnificationX != _lastMagnificationX
                || _magnificationY != _lastMagnificationY)
                {
                    // Frame is the unscaled rectangle times the magnification, truncated and at
                    // least 1: 200x40 at 1.5 and 0.5 gives 300x20.
                    _textCondition._LayoutFrameSize.Width = Math.Max((int)(_originalImageRectangleSize.Width * _magnificationX), 1);
                    _textCondition._LayoutFrameSize.Height = Math.Max((int)(_originalImageRectangleSize.Height * _magnificationY), 1);
                    if (_displayedImage != null)
                    {
                        _displayedImage.Dispose();
                    }
                    _displayedImage = new Bitmap(_textCondition._LayoutFrameSize.Width, _textCondition._LayoutFrameSize.Height);
                    textBitmapChanged = true;
                    _lastMagnificationX = _magnificationX;
                    _lastMagnificationY = _magnificationY;
                }

                // Check parameters.
                if (CheckTextConditionChanged())
                {
                    textBitmapChanged = true;
                }
                // Taken after the check so the next call compares against what is rendered now.
                _lastTextCondition = _textCondition.Clone();

                if (textBitmapChanged)
                {
                    // Draw text bitmap.
                    using (Bitmap orginalTextBitmap = new Bitmap((int)(_textCondition._LayoutFrameSize.Width * 1.5f), (int)(_textCondition._LayoutFrameSize.Height * 1.5f)))
                    {
                        using (Graphics graphics = Graphics.FromImage(orginalTextBitmap))
                        {
                            graphics.Clear(Color.White);
                            _textLayout.TextColor = _textCondition._TextColor;
                            var t = _textCondition.Clone();
                            // The font size is scaled by the view zoom on a copy, so the stored
                            // font size stays unscaled.
                            t._FontSezemm *= magnification;
                            _textLayout.DrawText(graphics, t);
                            using (Graphics textBitmapGraphics = Graphics.FromImage(_displayedImage))
                            {
                                // Copied at the origin; anything beyond the displayed bitmap's
                                // size is clipped.
                                textBitmapGraphics.DrawImage(orginalTextBitmap, 0, 0);
                            }
                        }
                    }
                }
                // True even when nothing was re-rendered; the cached bitmap is then drawn as it
                // is.
                bln = true;
            }

            return bln;
        }

        /// <summary>
        /// Check if any parameter was changed.
        /// </summary>
        /// <returns></returns>
        private bool CheckTextConditionChanged()
        {
            // No snapshot yet, as on the first draw, counts as changed.
            if (_lastTextCondition == null)
            {
                return true;
            }
            else if (_textCondition._ParameterChanged)
            {
                // The flag is cleared here, so setting it once causes one re-render.
                _textCondition._ParameterChanged = false;
                return true;
            }
            else if (_textCondition.Equals(_lastTextCondition))
            {
                return false;
            }
            else if (_textCondition._TextColor != _lastTextCondition._TextColor)
            {
                return true;
            }
            else if (_textCondition._WriteUpToDown != _lastTextCondition._WriteUpToDown)
            {
                return true;
            }
            else if (_textCondition._Alignment != _lastTextCondition._Alignment)
            {
                return true;
            }
            else if (_textCondition._DisplayEachTextFrames != _lastTextCondition._DisplayEachTextFrames)
            {
                return true;
            }
            else if (_textCondition._DisplayEachTextFramesPen != _lastTextCondition._DisplayEachTextFramesPen)
            {
                return true;
            }
            else if (!_textCondition._DisplayedText.Equals(_lastTextCondition._DisplayedText))
            {
                return true;
            }
            else if (_textCondition._DisplayLayoutFrame != _lastTextCondition._DisplayLayoutFrame)
            {
                return true;
            }
            else if (_textCondition._DisplayLayoutFramePen != _lastTextCondition._DisplayLayoutFramePen)
            {
                return true;
            }
            else if (!_textCondition._FontName.Equals(_lastTextCondition._FontName))
            {
                return true;
            }
            else if (_textCondition._FontStyle != _lastTextCondition._FontStyle)
            {
                return true;
            }
            else if (_textCondition._KeepAspectRatio != _lastTextCondition._KeepAspectRatio)
            {
                return true;
            }
            else if (!_textCondition._LayoutFrameSize.Equals(_lastTextCondition._LayoutFrameSize))
            {
                // Compares the frame size, so a resize made by SetTextParameter or by DrawText's
                // magnification step is caught here.
                return true;
            }
            else if (_textCondition._TextMaximumGapPercent - _lastTextCondition._TextMaximumGapPercent != 0)
            {
                return true;
            }

            // A difference in any field not listed above leaves the bitmap as it is.
            return false;
        }
    }
}
