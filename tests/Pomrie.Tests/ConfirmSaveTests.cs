/*
 * Drives the main window end to end on a 240-pixel stamp and checks what lands in that stamp's
 * save folder. The constructor selects the stamp and snapshots the folder before showing the form.
 * NewFiles diffs against that snapshot, and Dispose deletes whatever it reports, so each test sees
 * only the files it wrote and leaves none behind. One test injects an effect packet straight into
 * the preview panel; the other imports a 1-bit BMP through the picture list and a confirmation
 * dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Panels.Navigation;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// Confirm, save and finish, driven through the main window on the 30×30 mm stamp (240 px).
    /// </summary>
    public class ConfirmSaveTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own started
        /// application and form.
        /// </summary>
        private readonly MainForm _form = new StartedApplication().Start();
        private readonly string _saveFolder;
        private readonly string[] _savedBefore;

        public ConfirmSaveTests()
        {
            // This must run before the next line, which reads the folder name from the selected
            // stamp.
            ApplicationConfig.SelectStamp(240, 240, GraphicsUnit.Pixel);
            _saveFolder = Path.Combine(PathUtility.SaveDataPath, ApplicationConfig.SelectedStamp.FolderName);
            _savedBefore = Directory.GetFiles(_saveFolder);
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (string file in NewFiles())
            {
                File.Delete(file);
            }
            _form.Close();
        }

        [Fact]
        public void ConfirmingAnEffectStampSavesPngWhoseTransparentPixelsAreOutsideTheStamp()
        {
            // a grey gradient; the stamp is the disc of radius 100 round the centre
            EffectAdjustmentPacket packet = new EffectAdjustmentPacket
            {
                image = new byte[240 * 240],
                imageAlfaChannel = new byte[240 * 240],
                stampSize = new Size(240, 240),
                displaySize = ApplicationConfig.SelectedStamp.DisplaySize,
                editingEnable = true
            };
            for (int i = 0; i < packet.image.Length; i++)
            {
                // Grey equals the column, and alpha is 255 only inside radius 100 round (120,
                // 120). Index 0 is (-120, -120), and 28800 > 10000, so its alpha is 0. Index 28920
                // is the centre, so its alpha is 255.
                packet.image[i] = (byte)(i % 240);
                int x = i % 240 - 120, y = i / 240 - 120;
                packet.imageAlfaChannel[i] = (byte)(x * x + y * y <= 100 * 100 ? 255 : 0);
            }
            // The events are raised directly on the edit panel. They put the form into image-stamp
            // mode and from-image navigation, and show a preview holding the packet, without
            // clicking through the earlier screens.
            Ui.Raise(_form.CurrentEditPanel, "OnStampCreationModeChanged", new StampCreationModeChangedEventArgs(StampCreationMode.ImageStamp));
            Ui.Raise(_form.CurrentEditPanel, "OnNavigationPanelChanged", new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 6));
            Ui.Raise(_form.CurrentEditPanel, "OnEditPanelChanged", new EditPanelChangedEventArgs(EditPanelType.Preview, packet));
            Application.DoEvents();

            Ui.Click(_form.CurrentEditPanel, "_nextButton");

            Assert.IsType<CompletedPanel>(_form.CurrentEditPanel);
            string saved = Assert.Single(NewFiles());
            Assert.Equal(".lxp", Path.GetExtension(saved));
            // The file is read into memory first so the Bitmap keeps no handle on a file that
            // Dispose deletes; the .lxp file must still decode as PNG.
            using (Bitmap png = new Bitmap(new MemoryStream(File.ReadAllBytes(saved))))
            {
                Assert.Equal(ImageFormat.Png, png.RawFormat);
                // Every seventh pixel is checked: its alpha must equal the mask and its red
                // channel the grey value.
                for (int i = 0; i < packet.image.Length; i += 7)
                {
                    Color pixel = png.GetPixel(i % 240, i / 240);
                    Assert.Equal(packet.imageAlfaChannel[i], pixel.A);
                    Assert.Equal(packet.image[i], pixel.R);
                }
            }
        }

        [Fact]
        public void OneBitBmpOfAStampSizeGoesToConfirmThroughItsOwnNavigation()
        {
            // A random name in the temp folder; the file is deleted once the import has run.
            string bmp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bmp");
            using (Bitmap mono = new Bitmap(240, 240, PixelFormat.Format1bppIndexed))
            {
                mono.Save(bmp, ImageFormat.Bmp);
            }
            Ui.Click(_form.CurrentEditPanel, "_pictureButton");
            // Takes the first visible ListView anywhere under the panel; the added item's Tag
            // carries the file path.
            ListView list = _form.CurrentEditPanel.GetDescendantControls().OfType<ListView>().First(l => l.Visible);
            list.Items.Add(new ListViewItem("mono") { Tag = bmp }).Selected = true;

            // the import question is answered OK
            Ui.WithDialogs(() => Ui.Click(_form.CurrentEditPanel, "_nextButton"), form =>
            {
                // Only modal forms are answered; returning false leaves any other form alone.
                if (!form.Modal) return false;
                form.DialogResult = DialogResult.OK;
                return true;
            });
            File.Delete(bmp);

            Assert.IsType<SavedStampMonoImportPanel>(Ui.Navigation(_form));
            Assert.True(((ImageRadioButton)Ui.Navigation(_form).Controls.Find("_button2", true)[0]).Checked);
            Assert.IsType<StampEditingMonoImportPacket>(Assert.IsType<PreviewPanel>(_form.CurrentEditPanel).Data);
            Assert.Equal(StampCreationMode.ImageStamp, _form.StampCreationMode);

            // the imported picture is not saved yet, so editing it saves it
            Ui.Click(_form.CurrentEditPanel, "_editButton");
            Assert.Equal(".lxp", Path.GetExtension(Assert.Single(NewFiles())));
        }

        private string[] NewFiles()
        {
            return Directory.GetFiles(_saveFolder).Except(_savedBefore).ToArray();
        }

    }
}
