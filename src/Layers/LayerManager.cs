using System.Collections.Generic;
using System.Drawing;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Layers
{
    /// <summary>
    /// Layer manager. Holds the layers of one stamp in drawing order (index 0 is drawn first).
    /// </summary>
    public class LayerManager
    {
        #region Properties

        /// <summary>
        /// Layers in drawing order.
        /// </summary>
        public List<LayerBase> Layers { get; set; } = new List<LayerBase>();

        #endregion

        #region Methods

        /// <summary>
        /// Deep copy for the undo history: every layer is copied by its own Clone.
        /// </summary>
        /// <returns>LayerManager</returns>
        public LayerManager Clone()
        {
            LayerManager manager = new LayerManager();
            foreach (LayerBase layer in Layers)
            {
                manager.Layers.Add(layer.Clone());
            }
            return manager;
        }

        /// <summary>
        /// Clear the settings of every layer.
        /// </summary>
        public void Clear()
        {
            foreach (LayerBase layer in Layers)
            {
                layer.Clear();
            }
        }

        /// <summary>
        /// Hide the guide frame of every layer.
        /// </summary>
        public void ClearSelectdGuideFrame()
        {
            foreach (LayerBase layer in Layers)
            {
                layer._displayGuideFrame = GuideFrameDisplayStyle.Hide;
            }
        }

        /// <summary>
        /// Find the topmost layer under the point.
        /// </summary>
        /// <param name="pt">Point relative to the stamp center.</param>
        /// <param name="underRotation">True when the rotation button was hit.</param>
        /// <param name="underMagnification">True when the magnification button was hit.</param>
        /// <returns>Layer index, -1 when no layer is hit.</returns>
        public int FindLayer(PointF pt, out bool underRotation, out bool underMagnification)
        {
            for (int i = Layers.Count - 1; i >= 0; i--)
            {
                if (Layers[i].IsInDrawingArea(pt, out underRotation, out underMagnification))
                {
                    return i;
                }
            }
            underRotation = false;
            underMagnification = false;
            return -1;
        }

        /// <summary>
        /// Draw every layer around the center. The layers reset the transform after drawing, so
        /// the origin is moved to the center before each call. Borders are drawn after all images,
        /// so the handles of a selected layer stay visible above the layers over it.
        /// </summary>
        /// <param name="g">Graphics object.</param>
        /// <param name="center">Stamp center on g.</param>
        /// <param name="magnification">Magnification.</param>
        public void Draw(Graphics g, PointF center, float magnification)
        {
            foreach (LayerBase layer in Layers)
            {
                g.ResetTransform();
                g.TranslateTransform(center.X, center.Y);
                layer.DrawImage(g, magnification);
            }
            foreach (LayerBase layer in Layers)
            {
                g.ResetTransform();
                g.TranslateTransform(center.X, center.Y);
                layer.DrawBorder(g, magnification);
            }
            g.ResetTransform();
        }

        /// <summary>
        /// Add an image layer on top.
        /// </summary>
        /// <param name="layer">Image layer.</param>
        /// <returns>Index of the new layer.</returns>
        public int AddImageLayer(ImageLayer layer)
        {
            Layers.Add(layer);
            return Layers.Count - 1;
        }

        /// <summary>
        /// Add a text layer on top.
        /// </summary>
        /// <param name="layer">Text layer.</param>
        /// <returns>Index of the new layer.</returns>
        public int AddTextLayer(TextLayer layer)
        {
            Layers.Add(layer);
            return Layers.Count - 1;
        }

        /// <summary>
        /// Set the frame layer. A stamp has one frame, placed at the bottom so it never hides the
        /// other layers; any previous frame is replaced.
        /// </summary>
        /// <param name="layer">Frame layer.</param>
        public void AddFrameLayer(FrameLayer layer)
        {
            DeleteFrameLayer();
            Layers.Insert(0, layer);
        }

        /// <summary>
        /// Delete the layer at index (any layer type).
        /// </summary>
        /// <param name="index">Layer index.</param>
        public void DeleteImageLayer(int index)
        {
            Layers.RemoveAt(index);
        }

        /// <summary>
        /// Delete the text layer at index.
        /// </summary>
        /// <param name="index">Layer index.</param>
        public void DeleteTextLayer(int index)
        {
            Layers.RemoveAt(index);
        }

        /// <summary>
        /// Delete the frame layer.
        /// </summary>
        public void DeleteFrameLayer()
        {
            Layers.RemoveAll(layer => layer is FrameLayer);
        }

        /// <summary>
        /// Get the index of the frame layer.
        /// </summary>
        /// <returns>Index, -1 when there is no frame.</returns>
        public int GetFrameLayerIndex()
        {
            return Layers.FindIndex(layer => layer is FrameLayer);
        }

        /// <summary>
        /// Get the image of the hand drawing layer.
        /// </summary>
        /// <returns>Bitmap, null when there is no hand drawing layer.</returns>
        public Bitmap GetHandLayerImage()
        {
            LayerBase hand = Layers.Find(layer => layer is HandLayer);
            return hand == null ? null : hand._displayedImage;
        }

        /// <summary>
        /// Delete the hand drawing layer.
        /// </summary>
        public void DeleteHandLayer()
        {
            Layers.RemoveAll(layer => layer is HandLayer);
        }

        #endregion
    }
}
