using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// Stamp from a picture: the crop from the home screen on, the cut-out through its canvas, on the
    /// first stamp size (120 px stamp in a 360 px frame, cut out at 360 px).
    /// </summary>
    public class PictureStampTests : IDisposable
    {
        private readonly Form _form = new Form { ClientSize = new Size(800, 600) };

        public PictureStampTests()
        {
            Assert.True(PrinterInfoManager.Load(PathUtility.PrinterInfoFileName));
            ApplicationConfig.SelectStamp(0);
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        [Fact]
        public void RotatedCropOfA24BitPictureReachesTheEffectsWithItsPixels()
        {
            // red left half, blue right half, 24 bits a pixel as a JPG or a PNG without transparency
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (Bitmap picture = new Bitmap(400, 200, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.Clear(Color.Red);
                    g.FillRectangle(Brushes.Blue, 200, 0, 200, 200);
                }
                picture.Save(file, ImageFormat.Png);
            }
            MainForm form = new StartedApplication().Start();
            form.Show();
            Ui.Click(form.CurrentEditPanel, "_pictureButton");
            ListView list = form.CurrentEditPanel.GetDescendantControls().OfType<ListView>().First(l => l.Visible);
            list.Items.Add(new ListViewItem("picture") { Tag = file }).Selected = true;
            Ui.Click(form.CurrentEditPanel, "_nextButton");

            Ui.Click(form.CurrentEditPanel, "_rotationButton");
            // crop, cut-out with nothing traced, correction
            for (int step = 0; step < 3; step++)
            {
                Ui.Click(form.CurrentEditPanel, "_nextButton");
            }
            EffectingPacket packet = (EffectingPacket)form.CurrentEditPanel.Data;
            form.Close();
            File.Delete(file);

            // turned a quarter left: blue above red, and white where the frame runs past the picture
            Assert.Equal(ApplicationConfig.SelectedStamp.TrimmingSize, packet.stampSize);
            Func<int, int, int> pixel = (x, y) => Color.FromArgb(packet.image[(y * 360 + x) * 3], packet.image[(y * 360 + x) * 3 + 1], packet.image[(y * 360 + x) * 3 + 2]).ToArgb();
            Assert.Equal(new[] { Color.Blue.ToArgb(), Color.Red.ToArgb(), Color.White.ToArgb() }, new[] { pixel(180, 60), pixel(180, 300), pixel(20, 180) });
        }

        [Fact]
        public void TracedRingKeepsTheInsideAndCutsTheOutside()
        {
            // a ring of radius 120 display px round the centre; the mask is TrimmingSize wide
            // (360, as the 360 px frame), so the ring is 120 px there too
            byte[] mask = CutOut(Enumerable.Range(0, 73).Select(i => new PointF(
                (float)(120 * Math.Cos(i * Math.PI / 36)), (float)(120 * Math.Sin(i * Math.PI / 36)))));

            Assert.Equal(360 * 360, mask.Length);
            Assert.Equal(255, mask[180 * 360 + 180]);
            Assert.Equal(255, mask[180 * 360 + 260]);
            Assert.Equal(0, mask[180 * 360 + 20]);
            Assert.Equal(0, mask[10 * 360 + 10]);
        }

        [Fact]
        public void WithoutTraceEverythingIsKept()
        {
            Assert.All(CutOut(null), b => Assert.Equal(255, b));
            // a trace that is undone leaves nothing traced
            byte[] mask = null;
            Ui.WithDialogs(() => mask = CutOut(new[] { new PointF(-200, 0), new PointF(200, 0) }, true));
            Assert.All(mask, b => Assert.Equal(255, b));
        }

        [Fact]
        public void CanvasesTakeTheMouseAndLayoutBeforeTheirPicture()
        {
            _form.Show();
            CroppingCanvas crop = new CroppingCanvas();
            _form.Controls.Add(crop);
            Control box = crop.Controls.Find("_pictureBox", true)[0];
            // wheel, double-click and drag on the crop with no picture yet
            foreach (string method in new[] { "OnMouseWheel", "OnMouseDoubleClick", "OnMouseDown", "OnMouseMove" })
            {
                Ui.Raise(box, method, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 120));
            }
            // the cut-out and its correction laid out before their packet comes
            _form.Controls.Add(new TrimmingCanvas { Dock = DockStyle.Fill });
            _form.Controls.Add(new TrimmingCorrectionCanvas { Dock = DockStyle.Fill });
        }

        [Fact]
        public void TraceEnclosingNothingTakesTheRetryPath()
        {
            // a line right across the frame splits it but encloses nothing
            byte[] mask = new byte[0];
            Ui.WithDialogs(() => mask = CutOut(new[] { new PointF(-200, 0), new PointF(200, 0) }), Ui.Answer("切り抜きができません", DialogResult.OK));
            Assert.Null(mask);
        }

        /// <summary>
        /// Cuts a red disc on white out of the frame with the given trace, undone if asked; returns
        /// the mask, or null when the canvas refuses.
        /// </summary>
        private byte[] CutOut(System.Collections.Generic.IEnumerable<PointF> trace, bool undone = false)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;
            Bitmap picture = new Bitmap(120, 120);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.White);
                g.FillEllipse(Brushes.Red, 30, 30, 60, 60);
            }
            TrimmingCanvas canvas = new TrimmingCanvas();
            _form.Controls.Add(canvas);
            canvas.CroppedImage = new TrimmingPacket
            {
                image = picture,
                stampSize = stamp.StampSize,
                displaySize = stamp.DisplaySize,
                pictureOffset = new Point(-60, -60),
                pictureMagnifyRate = 1,
            };
            if (trace != null)
            {
                HandDrawStroke stroke = new HandDrawStroke { StrokeThickness = 10 };
                foreach (PointF point in trace)
                {
                    stroke.AddStroke(point, Brushes.Red);
                }
                canvas.HandStrokes.AddStroke(stroke);
            }
            if (undone)
            {
                canvas.Undo();
            }

            TrimmingPacket packet = canvas.CreatePacket();
            return packet == null ? null : packet.rawTrimmingMaskImage;
        }
    }
}
