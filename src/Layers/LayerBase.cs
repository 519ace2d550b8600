/*
 * Models one movable, scalable, rotatable image layer: its center, base size, per-axis
 * magnification and angle in radians. It renders onto a Graphics scaled by a view zoom. DrawImage
 * and DrawBorder both get the drawn size from PreparateDrawing, translate to the center, rotate,
 * draw centered on the origin and then reset the transform. The border puts a rotate icon at the
 * top-right corner and a magnify icon at the bottom-left. IsInDrawingArea hit-tests those same
 * corners in unrotated layer units, and DetectRotation and DetectMagnification turn a dragged
 * point into a new angle or scale. Subclasses override the cloning, preparation and drawing steps.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using Dordario.Pomrie.Types;
using System.Windows.Forms;
using Dordario.Pomrie.Properties;

namespace Dordario.Pomrie.Layers
{
    /// <summary>
    /// Layer base class.
    /// </summary>
    [Serializable]
    public class LayerBase
    {
        // Each layer components.
        public Pen _guideFramePen = new Pen(Color.Gray);
        /// <summary>
        /// The image the layer draws; while it is null PreparateDrawing fails, so neither DrawImage
        /// nor DrawBorder draws anything.
        /// </summary>
        public Bitmap _displayedImage;
        /// <summary>
        /// Center of the layer in unzoomed units; drawing multiplies it by the view zoom.
        /// </summary>
        public PointF _location = new Point(0, 0);
        /// <summary>
        /// Unscaled size that the magnifications multiply; the 1x1 default keeps the PartSize
        /// setter's divisions finite before a real size is set.
        /// </summary>
        public Size _originalSize = new Size(1, 1);
        /// <summary>
        /// Angle in radians; Rotation reads and writes the same value in degrees.
        /// </summary>
        private float _theta;
        /// <summary>
        /// Per-axis scale on top of the base size; DetectMagnification keeps each at 0.2 or more.
        /// </summary>
        public float _magnificationX = 1.0f;
        public float _magnificationY = 1.0f;
        private bool _transparent = false;
        /// <summary>
        /// Used by the top-left conversions and, in frame layers, as the drawn size.
        /// </summary>
        public Size _stampSize = new Size(1, 1);
        public GuideFrameDisplayStyle _displayGuideFrame = GuideFrameDisplayStyle.Hide;
        /// <summary>
        /// When true the border draws the active rotate icon instead of the idle one.
        /// </summary>
        public bool _enableRotateButton = false;
        public bool _enableMagnifyButton = false;
        /// <summary>
        /// Takes precedence over both button flags: the inactive icons are drawn instead.
        /// </summary>
        public bool _disableFunctionButton = false;
        private Bitmap _magnifyIdleIcon;
        private Bitmap _magnifyActiveIcon;
        private Bitmap _magnifyInactiveIcon;
        private Bitmap _rotationIdleIcon;
        private Bitmap _rotationActiveIcon;
        private Bitmap _rotationInactiveIcon;
        public string _errorMessage = string.Empty;

        /// <summary>
        ///Constructor.
        /// </summary>
        // Set resources of each icons.
        public LayerBase()
        {
            // MemberwiseClone copies these icon references, so a clone draws the same icon objects
            // as its source.
            _magnifyIdleIcon = Properties.Resources.bbox_btn_largesmall;
            _magnifyActiveIcon = Properties.Resources.bbox_btn_largesmall_d;
            _magnifyInactiveIcon = Properties.Resources.bbox_btn_largesmall_x;
            _rotationIdleIcon = Properties.Resources.bbox_btn_turn;
            _rotationActiveIcon = Properties.Resources.bbox_btn_turn_d;
            _rotationInactiveIcon = Properties.Resources.bbox_btn_turn_x;
        }

        /// <summary>
        /// Layer location. The center point of the layer.
        /// </summary>
        public PointF Location
        {
            get { return _location; }
            set { _location = value; }
        }
        /// <summary>
        /// Converts between the stored center and a corner point offset by half the stamp size; the
        /// getter and setter undo each other while sizes and magnifications stay fixed.
        /// </summary>
        public PointF TopLeftLocation
        {
            get
            {
                return TransferCenterToTopLeft(_location);
            }
            set
            {
                _location = TransferTopLeftToCenter(value);
            }
        }

        /// <summary>
        /// Get/Set size of original displayed image.
        /// </summary>
        public Size PartOriginalSize
        {
            get { return _originalSize; }
            set { _originalSize = value; }
        }

        /// <summary>
        /// Get/Set drawn size of original image.
        /// </summary>
        public Size PartSize
        {
            get
            {
                // Rounds half away from zero, so a base width of 10 at magnification 1.25 gives
                // 12.5 and then 13.
                int w = (int)Math.Round(_originalSize.Width * _magnificationX, MidpointRounding.AwayFromZero);
                int h = (int)Math.Round(_originalSize.Height * _magnificationY, MidpointRounding.AwayFromZero);
                return new Size(w, h);
            }
            set
            {
                // Stores the requested size as a ratio to the base size, leaving the base size
                // unchanged: a base 200 wide set to 300 gives 1.5.
                _magnificationX = (float)value.Width / _originalSize.Width;
                _magnificationY = (float)value.Height / _originalSize.Height;
            }
        }

        /// <summary>
        /// Storemg angle.(Radian)
        /// </summary>
        public float Theta
        {
            get { return _theta; }
            set { _theta = value; }
        }

        /// <summary>
        /// Angle(Degre).
        /// </summary>
        public float Rotation
        {
            // Converts radians to degrees and back: 90 degrees is stored as about 1.5708.
            get { return (float)(_theta / Math.PI) * 180; }
            set { _theta = (float)((value / 180) * Math.PI); }
        }

        /// <summary>
        /// Is transparentize white area in the image.
        /// </summary>
        public bool Transparent
        {
            get { return _transparent; }
            set { _transparent = value; }
        }

        /// <summary>
        /// Clone member variables.
        /// </summary>
        /// <returns>LayerBase</returns>
        public virtual LayerBase Clone()
        {
            // The struct fields are already copied by MemberwiseClone; in this base version
            // reference fields such as the bitmap, pen and icons stay shared with the source.
            LayerBase layer = (LayerBase)this.MemberwiseClone();
            layer._location = new PointF(this._location.X, this._location.Y);
            layer._originalSize = new Size(this._originalSize.Width, this._originalSize.Height);
            layer.Theta = this.Theta;
            layer._magnificationX = this._magnificationX;
            layer._magnificationY = this._magnificationY;
            layer._stampSize = new Size(this._stampSize.Width, this._stampSize.Height);
            layer._displayGuideFrame = _displayGuideFrame;
            return layer;
        }

        /// <summary>
        /// Command for clearing settings.
        /// </summary>
        public virtual void Clear()
        {
        }

        /// <summary>
        /// Draw layer image.(Bitmap image)
        /// </summary>
        /// <param name="g"></param>
        /// <param name="magnification"></param>
        /// <returns>False: Can not draw.</returns>
        public virtual bool DrawImage(Graphics g, float magnification)
        {
            bool bln = false;
            SizeF drawnSize;
            if (PreparateDrawing(magnification, out drawnSize))
            {
                if (_displayedImage != null)
                {
                    // Copy
                    using (Bitmap bitmap = new Bitmap(_displayedImage.Width, _displayedImage.Height))
                    {
                        using (Graphics graphics = Graphics.FromImage(bitmap))
                        {
                            graphics.DrawImage(_displayedImage, 0, 0, _displayedImage.Width, _displayedImage.Height);
                            if (_transparent)
                            {
                                // Done on the copy so _displayedImage keeps its white pixels
                                // across draws.
                                bitmap.MakeTransparent(Color.White);
                            }

                            // The location is in layer units, so it is scaled by the view zoom
                            // here, while drawnSize already includes both the zoom and the layer
                            // magnification.
                            g.TranslateTransform(_location.X * magnification, _location.Y * magnification);
                            // RotateTransform takes degrees, so Theta is converted; drawing at
                            // minus half the size afterwards centers the image on the location and
                            // turns it around that center.
                            g.RotateTransform((float)(Theta * 180 / Math.PI));

                            float w = drawnSize.Width;
                            float h = drawnSize.Height;
                            g.DrawImage(bitmap, -w / 2, -h / 2, w, h);
                        }
                    }

                    // Also discards any transform the caller had set on g before the call.
                    g.ResetTransform();

                    bln = true;
                }
            }

            return bln;
        }

        /// <summary>
        /// Draw border.
        /// </summary>
        /// <param name="g">Graphics object.</param>
        /// <param name="magnification">Magnification.</param>
        /// <returns>False: Can not draw.</returns>
        public virtual bool DrawBorder(Graphics g, float magnification)
        {
            bool bln = false;
            SizeF drawnSize;
            // Needs a bitmap just like DrawImage, so a layer without one gets no border either.
            if (PreparateDrawing(magnification, out drawnSize))
            {
                g.TranslateTransform(_location.X * magnification, _location.Y * magnification);
                g.RotateTransform((float)(Theta * 180 / Math.PI));

                float w = drawnSize.Width;
                float h = drawnSize.Height;

                // Any other style draws nothing, though the method still returns true.
                if (_displayGuideFrame == GuideFrameDisplayStyle.Editable || _displayGuideFrame == GuideFrameDisplayStyle.UnEditable)
                {
                    g.DrawRectangle(_guideFramePen, -w / 2, -h / 2, w, h);

                    if (_displayGuideFrame == GuideFrameDisplayStyle.Editable)
                    {
                        // Saved and restored around the icon draws so the caller's interpolation
                        // setting is left as it was.
                        var mode = g.InterpolationMode;
                        g.InterpolationMode = InterpolationMode.Default;

                        // Top-right corner of the drawn rectangle, where the rotate icon is
                        // centered; icons keep their own pixel size at every zoom.
                        float iX = w / 2;
                        float iY = -h / 2;
                        // With _disableFunctionButton set the inactive icon is drawn whatever
                        // _enableRotateButton says.
                        if (!_disableFunctionButton)
                        {
                            if (!_enableRotateButton)
                            {
                                var size = _rotationIdleIcon.Size;
                                g.DrawImage(_rotationIdleIcon, iX - size.Width / 2, iY - size.Height / 2, size.Width, size.Height);
                            }
                            else
                            {
                                var size = _rotationActiveIcon.Size;
                                g.DrawImage(_rotationActiveIcon, iX - size.Width / 2, iY - size.Height / 2, size.Width, size.Height);
                            }
                        }
                        else
                        {
                            var size = _rotationInactiveIcon.Size;
                            g.DrawImage(_rotationInactiveIcon, iX - size.Width / 2, iY - size.Height / 2, size.Width, size.Height);
                        }

                        // Bottom-left corner, where the magnify icon is centered with the same
                        // three-way choice.
                        float eX = -w / 2;
                        float eY = h / 2;
                        if (!_disableFunctionButton)
                        {
                            if (!_enableMagnifyButton)
                            {
                                var size = _magnifyIdleIcon.Size;
                                g.DrawImage(_magnifyIdleIcon, eX - size.Width / 2, eY - size.Height / 2, size.Width, size.Height);
                            }
                            else
                            {
                                var size = _magnifyActiveIcon.Size;
                                g.DrawImage(_magnifyActiveIcon, eX - size.Width / 2, eY - size.Height / 2, size.Width, size.Height);
                            }
                        }
                        else
                        {
                            var size = _magnifyInactiveIcon.Size;
                            g.DrawImage(_magnifyInactiveIcon, eX - size.Width / 2, eY - size.Height / 2, size.Width, size.Height);
                        }

                        g.InterpolationMode = mode;
                    }
                }

                g.ResetTransform();
                bln = true;
            }

            return bln;
        }

        /// <summary>
        /// Prepare for drawing.
        /// </summary>
        /// <param name="magnification">Magnification.</param>
        /// <param name="drawnSize">Out drawn size.</param>
        /// <returns>True: success.</returns>
        public virtual bool PreparateDrawing(float magnification, out SizeF drawnSize)
        {
            // Drawn size is the bitmap size times view zoom times layer scale; an unset bitmap
            // cannot be drawn.
            if (_displayedImage == null)
            {
                drawnSize = SizeF.Empty;
                return false;
            }
            // Example: a 200x100 bitmap at view zoom 0.5 and layer magnification 2 gives a drawn
            // size of 200x100.
            var width = _displayedImage.Width * magnification * this._magnificationX;
            var height = _displayedImage.Height * magnification * this._magnificationY;
            drawnSize = new SizeF(width, height);
            return true;
        }

        /// <summary>
        /// If x,y is in this layer.
        /// </summary>
        /// <param name="clickedPoint">Clicked point x,y.</param>
        /// <param name="clickedRotatebutton">Clicked rotate button.</param>
        /// <param name="clickedMagnififyButton">Clicked magnify button.</param>
        /// <returns></returns>
        public bool IsInDrawingArea(PointF clickedPoint, out bool clickedRotatebutton, out bool clickedMagnififyButton)
        {
            clickedRotatebutton = false;
            clickedMagnififyButton = false;

            // Edges of the scaled rectangle around the center in layer units with no view zoom
            // applied, so clickedPoint must be in the same units.
            float leftX = _location.X - _originalSize.Width * _magnificationX / 2f;
            float rightX = _location.X + _originalSize.Width * _magnificationX / 2f;
            float upperY = _location.Y - _originalSize.Height * _magnificationY / 2f;
            float bottomY = _location.Y + _originalSize.Height * _magnificationY / 2f;

            // The click is turned back by Theta about the center, putting it in the layer's
            // unrotated frame where the edges above are axis-aligned.
            float selected_x_relative = clickedPoint.X - _location.X;
            float selected_y_relative = clickedPoint.Y - _location.Y;
            double selected_s = Math.Sqrt(Math.Pow(selected_x_relative, 2) + Math.Pow(selected_y_relative, 2));
            double selected_radian = Math.Atan2(selected_y_relative, selected_x_relative);
            selected_radian -= Theta;
            double delta_x = Math.Cos(selected_radian) * selected_s + _location.X;
            double delta_y = Math.Sin(selected_radian) * selected_s + _location.Y;

            // Button hit radius of 10 units; rotate is tested first, then magnify, then the body.
            // Example: center (100,100), size 40x20, no rotation: the click (118,92) is about 2.8
            // from the top-right corner (120,90) and counts as the rotate button.
            double deltaNum = 10;
            if (Math.Abs(Math.Sqrt(Math.Pow(rightX - delta_x, 2) + Math.Pow(upperY - delta_y, 2))) < deltaNum)
            {
                clickedRotatebutton = true;
                return true;
            }
            else if (Math.Abs(Math.Sqrt(Math.Pow(leftX - delta_x, 2) + Math.Pow(bottomY - delta_y, 2))) < deltaNum)
            {
                clickedMagnififyButton = true;
                return true;
            }
            else if (delta_x >= leftX && delta_x <= rightX && delta_y >= upperY && delta_y <= bottomY)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detect rotation.
        /// </summary>
        /// <param name="clickedPoint"></param>
        public void DetectRotation(PointF clickedPoint)
        {
            // The top-right corner offset in the unrotated frame, with y negative above the
            // center, gives the corner's resting angle.
            double deltaX = _originalSize.Width * _magnificationX / 2;
            double deltaY = -_originalSize.Height * _magnificationY / 2;
            double radian1 = Math.Atan2(deltaY, deltaX);

            float detectedPointX = clickedPoint.X - _location.X;
            float detectedPointY = clickedPoint.Y - _location.Y;
            double radian2 = Math.Atan2(detectedPointY, detectedPointX);
            // Theta becomes the angle that turns that corner onto the line from the center to the
            // click. Example: a 100x100 layer has its corner at -45 degrees, so a click straight
            // to the right (0 degrees) gives Theta of 45 degrees in radians.
            Theta = (float)(radian2 - radian1);
        }

        /// <summary>
        /// Detect magnification.
        /// </summary>
        /// <param name="clickedPoint"></param>
        public virtual void DetectMagnification(PointF clickedPoint)
        {
            // Bottom-left corner of the unscaled base size; the click's unrotated offset divided
            // by it gives the new scale on each axis.
            double deltaX = -_originalSize.Width / 2.0;
            double deltaY = _originalSize.Height / 2.0;

            float x_pos_relative = clickedPoint.X - _location.X;
            float y_pos_relative = clickedPoint.Y - _location.Y;
            double seleceted_s = Math.Sqrt(Math.Pow(x_pos_relative, 2) + Math.Pow(y_pos_relative, 2));
            double selected_radian = Math.Atan2(y_pos_relative, x_pos_relative);
            selected_radian -= Theta;

            double delta_x = Math.Cos(selected_radian) * seleceted_s;
            double delta_y = Math.Sin(selected_radian) * seleceted_s;

            // Only a click left of and below the center in the unrotated frame changes the scale;
            // any other click leaves it as it was.
            if (delta_x >= 0 || delta_y <= 0)
                return;

            // Example: base 100x50 and an unrotated click at (-75, 50) give -75 / -50 = 1.5 and 50
            // / 25 = 2; each axis is set on its own, so the aspect ratio can change.
            _magnificationX = (float)(delta_x / deltaX);
            _magnificationY = (float)(delta_y / deltaY);

            // Clamps so a click near the center never shrinks the layer below a fifth of its base
            // size.
            _magnificationX = Math.Max(_magnificationX, 0.2f);
            _magnificationY = Math.Max(_magnificationY, 0.2f);
        }

        /// <summary>
        /// Transfer center to top-left location.
        /// </summary>
        /// <param name="center"></param>
        /// <returns></returns>
        private PointF TransferCenterToTopLeft(PointF center)
        {
            // Half the scaled size. Example: stamp 100x100, base 40x20, magnification 1 and
            // location (50,50) give (50 + 50 - 20, 50 + 50 - 10) = (80, 90).
            float halfImageWidth = _originalSize.Width * _magnificationX / 2;
            float halfImageHeight = _originalSize.Height * _magnificationY / 2;

            // Transfer center to top left.
            float x = (_stampSize.Width / 2f) + _location.X - halfImageWidth;
            float y = (_stampSize.Height / 2f) + _location.Y - halfImageHeight;

            return new PointF(x, y);
        }

        /// <summary>
        /// Transfer top-left location = topleft to center.
        /// </summary>
        /// <param name="topLeft"></param>
        /// <returns></returns>
        private PointF TransferTopLeftToCenter(PointF topLeft)
        {
            // Reverses the conversion above: (80, 90) with the same sizes returns (50, 50).
            float x = topLeft.X - (_stampSize.Width / 2f) + (_originalSize.Width * _magnificationX / 2);
            float y = topLeft.Y - (_stampSize.Height / 2f) + (_originalSize.Height * _magnificationY / 2);
            return new PointF(x, y);
        }
    }
}
