/*
 * Draws a fixed frame bitmap centered on the layer's location. The bitmap is scaled by the stamp
 * size and the view zoom but is never rotated, and the layer shows no guide frame or buttons.
 * Setting Image ties the layer's base and drawn sizes to the stamp size, so its magnifications
 * become 1 whenever the stamp size is nonzero. Clone adds a copy of the bitmap to the base field
 * copies.
 */
using System.Drawing;
using System.Drawing.Text;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using System.Windows.Forms;

namespace Dordario.Pomrie.Layers
{
    /// <summary>
    /// Frame layer.
    /// </summary>
    public class FrameLayer : LayerBase
    {
        #region Methods

        /// <summary>
        /// Clone layer.
        /// </summary>
        /// <returns></returns>
        public override LayerBase Clone()
        {
            // MemberwiseClone already copies the value fields; the bitmap clone below gives the
            // copy its own image object.
            FrameLayer layer = (FrameLayer)this.MemberwiseClone();
            layer._location = new PointF(this._location.X, this._location.Y);
            layer._originalSize = new Size(this._originalSize.Width, this._originalSize.Height);
            layer.Theta = this.Theta;
            layer._magnificationX = this._magnificationX;
            layer._magnificationY = this._magnificationY;
            layer._stampSize = new Size(this._stampSize.Width, this._stampSize.Height);
            layer._displayGuideFrame = _displayGuideFrame;
            layer._displayedImage = (Bitmap)_displayedImage?.Clone();
            return layer;
        }

        /// <summary>
        /// Set frame image bitmap.
        /// </summary>
        public Bitmap Image
        {
            set
            {
                this._displayedImage = value;
                // The original size is set first so the PartSize setter divides the stamp by
                // itself: a 200x100 stamp gives magnifications 200/200 = 1 and 100/100 = 1.
                this.PartOriginalSize = this._stampSize;
                this.PartSize = this._stampSize;
            }
        }

        /// <summary>
        /// Draw image.
        /// </summary>
        /// <param name="g">Graphics object.</param>
        /// <param name="magnification">Magnification.</param>
        public override bool DrawImage(Graphics g, float magnification)
        {
            var bln = false;

            if (this._displayedImage == null)
            {
                // Returning false tells the caller nothing was drawn; the message stays on the
                // layer.
                this._errorMessage = "NULL POINTER EXCEPTION.";
            }
            else
            {
                // Copy
                using (Bitmap bitmap = new Bitmap(this._displayedImage.Width, this._displayedImage.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.DrawImage(this._displayedImage, 0, 0, this._displayedImage.Width, this._displayedImage.Height);
                        if(this.Transparent)
                        {
                            // Done on the copy so the source bitmap keeps its white pixels across
                            // draws.
                            bitmap.MakeTransparent(Color.White);
                        }

                        g.TranslateTransform(_location.X * magnification, _location.Y * magnification);

                        // Size comes only from the stamp size and view zoom, so layer
                        // magnification and Theta have no effect: a 200x100 stamp at zoom 0.5
                        // draws 100x50 centered on the location.
                        float w = this._stampSize.Width * magnification;
                        float h = this._stampSize.Height * magnification;
                        g.DrawImage(bitmap, -w / 2, -h / 2, w, h);
                    }
                }

                // Clears the translation and also any transform the caller had set on g.
                g.ResetTransform();
                bln = true;
            }
            return bln;
        }

        /// <summary>
        /// Frame layer can not editable rotating angle so disable this function.
        /// </summary>
        /// <param name="g">Graphics.</param>
        /// <param name="magnification">Magnification.</param>
        /// <returns></returns>
        public override bool DrawBorder(Graphics g, float magnification)
        {
            // Reports success without drawing, so frame layers never show a guide rectangle or
            // rotate and magnify icons.
            return true;
        }

        #endregion
    }
}
