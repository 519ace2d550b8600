using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// Stamp from a picture: the crop and the cut-out through their canvases, on the first stamp size
    /// (120 px stamp in a 360 px frame, cut out at 360 px) unless a test selects another.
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
        public void CropGivesThePacketSizesOfTheSelectedStamp()
        {
            StampInfo stamp = ApplicationConfig.SelectStamp(4);
            CroppingCanvas canvas = new CroppingCanvas();
            _form.Controls.Add(canvas);
            _form.Show();
            canvas.Initilize();
            canvas.EditingImage = new Bitmap(1000, 800);
            canvas.SetStampSize(stamp.StampSize, stamp.Size);
            canvas.DisplaySize = stamp.DisplaySize;

            TrimmingPacket packet = canvas.CreatePacket();

            Assert.Equal(stamp.StampSize, packet.stampSize);
            Assert.Equal(stamp.DisplaySize, packet.displaySize);
            Assert.Equal(stamp.StampSize, packet.croppingSize.Size);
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
        }

        [Fact]
        public void TraceEnclosingNothingTakesTheRetryPath()
        {
            // a line right across the frame splits it but encloses nothing; the message box it
            // brings up (owned by the form) is closed by the timer
            using (Timer closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Owner == _form).ToList().ForEach(f => f.Close());
                closer.Start();
                Assert.Null(CutOut(new[] { new PointF(-200, 0), new PointF(200, 0) }));
            }
        }

        /// <summary>
        /// Cuts a red disc on white out of the frame with the given trace; returns the mask, or
        /// null when the canvas refuses.
        /// </summary>
        private byte[] CutOut(System.Collections.Generic.IEnumerable<PointF> trace)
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

            TrimmingPacket packet = canvas.CreatePacket();
            return packet == null ? null : packet.rawTrimmingMaskImage;
        }
    }
}
