using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    public class StampLayoutTests
    {
        private static readonly Size StampSize = new Size(240, 240);

        /// <summary>
        /// A stamp as the editor builds it: a picture, a text layer turned upright (90 degrees) and a
        /// frame, which goes to the bottom; the hand strokes are a transparent overlay given apart.
        /// </summary>
        private static LayerManager BuildStamp()
        {
            LayerManager manager = new LayerManager();

            Bitmap picture = new Bitmap(40, 20);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.Black);
            }
            ImageLayer image = new ImageLayer();
            image._stampSize = StampSize;
            image.Image = picture;
            image._magnificationX = 1.5f;
            image._magnificationY = 1.5f;
            image.Location = new PointF(-50, 30);
            manager.AddImageLayer(image);

            FontUtility.EnumInstalledFontFamilies();
            TextLayer text = new TextLayer();
            text._stampSize = StampSize;
            TextConditions param = new TextConditions();
            param._DisplayedText = "判子";
            param._FontName = "IPAGothic";
            param._KeepAspectRatio = true;
            param._Alignment = TextAlignment.Center;
            param._LayoutFrameSize = new Size(0, 48);
            text.SetTextParameter(param);
            text.Location = new PointF(60, -20);
            text.Rotation = 90;
            manager.AddTextLayer(text);

            FrameLayer frame = new FrameLayer();
            frame._stampSize = StampSize;
            frame.Image = new Bitmap(StampSize.Width, StampSize.Height);
            manager.AddFrameLayer(frame);
            return manager;
        }

        /// <summary>
        /// Saves the layers and hand strokes as a .lxc and loads them back at the stamp's size.
        /// </summary>
        private static StampLayoutContainer SaveAndLoad(LayerManager manager, Bitmap hand, out LayerManager back)
        {
            StampLayoutContainer saved = new StampLayoutContainer();
            saved.SetStampLayout("Printer", new Bitmap(StampSize.Width, StampSize.Height), hand, manager);
            string path = Path.Combine(Path.GetTempPath(), "StampLayoutTests.lxc");
            Assert.True(saved.Save(path));

            StampLayoutContainer loaded = new StampLayoutContainer();
            Assert.True(loaded.Load(path));
            string printerName;
            Size size;
            loaded.GetStampLayout(out printerName, out size, out back);
            Assert.Equal(StampSize, size);
            return loaded;
        }

        [Fact]
        public void StampSavesAndLoadsBackWithItsLayers()
        {
            LayerManager manager = BuildStamp();
            Bitmap hand = new Bitmap(StampSize.Width, StampSize.Height);
            hand.SetPixel(10, 10, Color.Black);

            LayerManager back;
            StampLayoutContainer loaded = SaveAndLoad(manager, hand, out back);
            Assert.Equal(new[] { typeof(FrameLayer), typeof(ImageLayer), typeof(TextLayer), typeof(HandLayer) },
                         back.Layers.Select(l => l.GetType()));
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(manager.Layers[i].PartSize, back.Layers[i].PartSize);
                Assert.InRange(back.Layers[i].Location.X - manager.Layers[i].Location.X, -1f, 1f);
                Assert.InRange(back.Layers[i].Location.Y - manager.Layers[i].Location.Y, -1f, 1f);
            }
            TextLayer text = (TextLayer)back.Layers[2];
            Assert.Equal("判子", text.TextParameter._DisplayedText);
            Assert.Equal(90f, text.Rotation, 3);

            // The stamp renders: the picture is black, the background white, and the upright text
            // leaves ink in its 48-dot-wide column at the centre x of 120 + 60.
            Bitmap stamp = (Bitmap)loaded.GetStampImage();
            Assert.Equal(Color.Black.ToArgb(), stamp.GetPixel(70, 150).ToArgb());
            Assert.Equal(Color.White.ToArgb(), stamp.GetPixel(120, 220).ToArgb());
            int ink = 0;
            for (int x = 156; x < 204; x++)
            {
                for (int y = 0; y < 200; y++)
                {
                    ink += stamp.GetPixel(x, y).R < 128 ? 1 : 0;
                }
            }
            Assert.True(ink > 100);
        }

        /// <summary>
        /// A picture hanging 2.46 dots off the left edge is saved 3 dots off, as 2.46 dots in is saved
        /// 3 in (rounded to 2.5 first, as shown); a frame and a picture with no image yet copy for the
        /// undo history and are not drawn; text in a 45-dot-high frame gets 4.5 mm letters; text
        /// without a kept aspect, narrowed and then made long, is laid out.
        /// </summary>
        [Fact]
        public void LayersAtTheEdgeOrWithoutImageOrFittingTextKeepTheirValues()
        {
            LayerManager manager = new LayerManager();
            ImageLayer image = new ImageLayer();
            image._stampSize = StampSize;
            image.Image = new Bitmap(60, 30);
            image.Location = new PointF(-92.46f, 0);
            manager.AddImageLayer(image);
            LayerManager back;
            SaveAndLoad(manager, null, out back);
            Assert.Equal(-93f, back.Layers[0].Location.X);

            LayerManager unset = new LayerManager();
            unset.AddFrameLayer(new FrameLayer());
            unset.AddImageLayer(new ImageLayer());
            LayerManager copy = unset.Clone();
            Assert.Null(copy.Layers[0]._displayedImage);
            using (Graphics g = Graphics.FromImage(new Bitmap(StampSize.Width, StampSize.Height)))
            {
                Assert.False(copy.Layers[1].DrawImage(g, 1f));
                Assert.False(copy.Layers[1].DrawBorder(g, 1f));

                FontUtility.EnumInstalledFontFamilies();
                TextLayer text = new TextLayer();
                text._stampSize = StampSize;
                TextConditions param = new TextConditions();
                param._DisplayedText = "AB";
                param._FontName = "IPAGothic";
                param._KeepAspectRatio = false;
                param._LayoutFrameSize = new Size(0, 45);
                text.SetTextParameter(param);
                Assert.Equal(4.5f, text.TextParameter._FontSezemm);
                text._magnificationX = 0.2f;
                Assert.True(text.DrawImage(g, 1f));
                TextConditions longer = param.Clone();
                longer._DisplayedText = new string('W', 60);
                text.SetTextParameter(longer);
                Assert.True(Task.Run(() => text.DrawImage(g, 1f)).Wait(60000));
            }
        }
    }
}
