/*
 * Reopens a saved stamp from the home screen and follows it through preview, editing and
 * completion. The constructor selects the 240 px stamp and saves a layout with an image layer and
 * a text layer under a random name. It then snapshots the save folder, so a test can tell whether
 * anything new was written. Open selects a saved stamp by its path and goes on. Dispose deletes
 * the test's stamp and any files written since the snapshot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Panels.Navigation;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// Saved stamps reopened from the home screen, on the 30×30 mm stamp.
    /// </summary>
    public class SavedStampTests : IDisposable
    {
        private readonly MainForm _form = new StartedApplication().Start();
        private readonly string _saveFolder = Path.Combine(PathUtility.SaveDataPath, "30x30");
        /// <summary>
        /// The snapshot is taken after the test stamp is saved, so it already includes _stamp, and
        /// files written later by the form stand out against it.
        /// </summary>
        private readonly string[] _savedBefore;
        private readonly string _stamp;

        /// <summary>
        /// A saved .lxc of a black square item and a text line.
        /// </summary>
        public SavedStampTests()
        {
            // 240 px matches the 30x30 folder, 8 px per mm, as 120 px is for the 15 mm stamp.
            ApplicationConfig.SelectStamp(240, 240, GraphicsUnit.Pixel);
            LayerManager layers = new LayerManager();
            ImageLayer item = new ImageLayer();
            item._stampSize = new Size(240, 240);
            Bitmap square = new Bitmap(60, 60);
            using (Graphics g = Graphics.FromImage(square))
            {
                g.Clear(Color.Black);
            }
            item.Image = square;
            item.Location = new PointF(-50, -50);
            layers.AddImageLayer(item);
            TextLayer text = new TextLayer();
            text._stampSize = new Size(240, 240);
            text.SetTextParameter(new TextConditions { _DisplayedText = "Saved", _FontName = "DejaVu Sans", _LayoutFrameSize = new Size(0, 48) });
            layers.AddTextLayer(text);
            StampLayoutContainer container = new StampLayoutContainer();
            container.SetStampLayout("Pomrie Stamp Printer", new Bitmap(240, 240), null, layers);
            // The random "test-" name cannot match an earlier save, and Dispose deletes it by this
            // path.
            _stamp = Path.Combine(_saveFolder, "test-" + Path.GetRandomFileName() + ".lxc");
            Assert.True(container.Save(_stamp));
            _savedBefore = Directory.GetFiles(_saveFolder);
            _form.Show();
            // DoEvents lets the newly shown form handle its pending messages before the first
            // click.
            Application.DoEvents();
        }

        /// <summary>Home → 保存したスタンプ → the saved stamp → 次へ.</summary>
        private void Open(string stamp)
        {
            Ui.Click(_form.CurrentEditPanel, "_savedButton");
            ListView list = _form.CurrentEditPanel.GetDescendantControls().OfType<ListView>().First();
            // Each item's Tag holds the full path of its file, so the stamp is found by path and
            // not by its displayed text.
            list.Items.Cast<ListViewItem>().First(i => (string)i.Tag == stamp).Selected = true;
            Ui.Click(_form.CurrentEditPanel, "_nextButton");
        }

        public void Dispose()
        {
            // _stamp is in _savedBefore, so it is added here explicitly; a picture copied during a
            // test is not in the snapshot and is deleted as new.
            foreach (string file in Directory.GetFiles(_saveFolder).Except(_savedBefore).Concat(new[] { _stamp }))
            {
                File.Delete(file);
            }
            _form.Close();
        }

        [Fact]
        public void ReopenedStampReachesPreviewWithItsLayersAndEditOpensThemInTheStampEditor()
        {
            Open(_stamp);
            Assert.IsType<SavedStampPanel>(Ui.Navigation(_form));
            StampEditingPacket packet = Assert.IsType<StampEditingPacket>(Assert.IsType<PreviewPanel>(_form.CurrentEditPanel).Data);
            Assert.True(packet.editingEnable);
            // Index 70 * 240 + 70 is row 70, column 70 of the 240-pixel-wide preview image, and 0
            // is ink.
            Assert.Equal(0, packet.image[70 * 240 + 70]);   // inside the square
            Assert.Equal(new[] { typeof(ImageLayer), typeof(TextLayer) }, Layers(packet.container).Select(l => l.GetType()));

            // Editing keeps the layers in their saved order, image first, so index 1 below is the
            // text layer.
            Ui.Click(_form.CurrentEditPanel, "_editButton");

            Assert.IsType<SavedStampWithStampEditPanel>(Ui.Navigation(_form));
            StampImagingCanvas canvas = Assert.IsType<StampEditingPanel>(_form.CurrentEditPanel).GetDescendantControls().OfType<StampImagingCanvas>().First();
            Assert.Equal(new[] { typeof(ImageLayer), typeof(TextLayer) }, canvas.LayerManager.Layers.Select(l => l.GetType()));
            Assert.Equal("Saved", ((TextLayer)canvas.LayerManager.Layers[1]).TextParameter._DisplayedText);
        }

        [Fact]
        public void ConfirmingAReopenedStampWritesNoSecondCopy()
        {
            Open(_stamp);
            Ui.Click(_form.CurrentEditPanel, "_nextButton");

            Assert.IsType<CompletedPanel>(_form.CurrentEditPanel);
            // The snapshot includes the reopened stamp, so an empty difference means that
            // confirming did not save it again.
            Assert.Empty(Directory.GetFiles(_saveFolder).Except(_savedBefore));
        }

        [Fact]
        public void EditingAReopenedPictureStampWritesNoSecondCopy()
        {
            string picture = Path.Combine(_saveFolder, "test-" + Path.GetRandomFileName() + ".lxp");
            // A basic PNG design is copied under the .lxp extension and is listed with the saved
            // stamps.
            File.Copy(Path.Combine(PathUtility.BasicDataPath, "30x30", "Stamp", "star.png"), picture);
            // This snapshot includes the picture, so only files written by the edit step count.
            string[] before = Directory.GetFiles(_saveFolder);
            Open(picture);
            Ui.Click(_form.CurrentEditPanel, "_editButton");

            Assert.IsType<StampEditingPanel>(_form.CurrentEditPanel);
            Assert.Empty(Directory.GetFiles(_saveFolder).Except(before));
        }

        private static System.Collections.Generic.List<LayerBase> Layers(StampLayoutContainer container)
        {
            string name;
            Size size;
            LayerManager layers;
            // Only the layer manager is kept; the name and size that also come out are discarded.
            container.GetStampLayout(out name, out size, out layers);
            return layers.Layers;
        }

    }
}
