/*
 * Runs the effect canvas, hosted on a real form, against a fixed 120-pixel test picture. Picture
 * builds the RGB image and its cut-out mask. Defaults turns an effect's placement defaults into an
 * EffectParamSt, and Stamp applies one effect and returns the resulting image bytes. The tests
 * compare those images across all effects and check the zoom that one mouse-wheel notch gives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Types.DordarioLibType;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    public class EffectTests
    {
        private const int Side = 120;

        /// <summary>A picture with a dark disc, a grey band and a light ramp; the cut-out keeps the middle.</summary>
        private static EffectingPacket Picture()
        {
            var image = new byte[Side * Side * 3];
            var mask = new byte[Side * Side];
            for (int y = 0; y < Side; y++)
            {
                for (int x = 0; x < Side; x++)
                {
                    int i = y * Side + x;
                    int dx = x - 60, dy = y - 60;
                    // Inside radius 20 round (60, 60) the value is 20; below row 80 it is 120;
                    // elsewhere it ramps with x, so (100, 10) gives 150 + 50 = 200. Red and blue
                    // take v, and green takes v / 2 + 60.
                    byte v = (byte)(dx * dx + dy * dy < 400 ? 20 : y > 80 ? 120 : 150 + x / 2);
                    image[i * 3] = v;
                    image[i * 3 + 1] = (byte)(v / 2 + 60);
                    image[i * 3 + 2] = v;
                    // The mask keeps the 90-pixel square from 15 to 104 on both axes.
                    mask[i] = (byte)(x >= 15 && x < 105 && y >= 15 && y < 105 ? 255 : 0);
                }
            }
            return new EffectingPacket
            {
                image = image, rawTrimmingMaskImage = mask, stampSize = new Size(Side, Side),
                displaySize = new Size(Side, Side), trimmingImageMagnify = 1f
            };
        }

        /// <summary>The values the adjustment panel sends for the effect's defaults.</summary>
        private static EffectParamSt Defaults(int effect)
        {
            EffectPlacementInfo info = Define.EFFECT_PLACEMENT_INFO[effect];
            return new EffectParamSt
            {
                XorFlag = info.InversionDefaultValue, Black = info.BlackDefaultValue, Gray = info.GrayDefaultValue,
                Contrast = info.ContrastDefaultValue, LineThreshold = info.ExtractionDefaultValue,
                LineThickness = info.ThicknessDefaultValue, Pattern = info.PatternDefaultValue + 1,
                EdgeThickness = info.EdgeThicknessDefaultValue, EdgePattern = info.EdgePatternDefaultValue,
                Yugami = info.DistortionDefaultValue, Kasure = info.BlurDefaultValue
            };
        }

        private static byte[] Stamp(int effect, EffectParamSt param)
        {
            // The canvas is placed on a shown form so it has a window handle before the packet is
            // set and the effect is drawn.
            using (var form = new Form())
            {
                var canvas = new EffectAdjustmentCanvas { HandStrokes = new HandDrawStrokes() };
                form.Controls.Add(canvas);
                form.Show();
                canvas.EffectingImagePacket = Picture();
                canvas.DoEffect(effect, param, false);
                return canvas.CreatePacket().image;
            }
        }

        [Fact]
        public void EachEffectGivesADifferentImageFromTheSamePicture()
        {
            var images = new HashSet<string>();
            // Covers effects 0 to 14. Images are keyed by their Base64 text, so identical outputs
            // collapse, and a count of 15 means every output differs.
            for (int effect = 0; effect < 15; effect++)
            {
                images.Add(Convert.ToBase64String(Stamp(effect, Defaults(effect))));
            }

            Assert.Equal(15, images.Count);
        }

        [Fact]
        public void OneWheelNotchZoomsOneStep()
        {
            using (var form = new Form())
            {
                var canvas = new EffectAdjustmentCanvas { HandStrokes = new HandDrawStrokes() };
                form.Controls.Add(canvas);
                form.Show();
                canvas.EffectingImagePacket = Picture();
                // A delta of 120 is one wheel notch, aimed at the picture's centre. With the usual
                // 3 scroll lines, the expected magnification is 1.06, compared to 4 decimals.
                Ui.Raise(canvas.Controls.Find("_pictureBox", true)[0], "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 60, 60, 120));
                Assert.Equal(1 + SystemInformation.MouseWheelScrollLines * 0.02f, canvas.PresentMagnification, 4);
            }
        }
    }
}
