/*
 * Checks start-up and navigation to the stamp market and back, the save and load of the
 * application and printer settings, and the drawing of a disabled checkbox.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Panels.Navigation;
using Dordario.Pomrie.Types;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsHomeAndHomeButtonStartsAFlow()
        {
            MainForm form = new StartedApplication().Start();
            form.Show();
            Application.DoEvents();
            Assert.IsType<HomePanel>(form.CurrentEditPanel);
            Assert.IsType<EmptyPanel>(Ui.Navigation(form));
            Assert.Equal(StampCreationMode.None, form.StampCreationMode);

            // The market button switches the creation mode and both panels, and the logo button
            // goes back to the home screen with no mode set.
            Ui.Click(form.CurrentEditPanel.Controls.Find("_marketButton", true)[0]);
            Application.DoEvents();
            Assert.Equal(StampCreationMode.StampMarket, form.StampCreationMode);
            Assert.IsType<Panels.Navigation.StampMarketPanel>(Ui.Navigation(form));
            // The two StampMarketPanel types are in different namespaces, one for navigation and
            // one for the edit area.
            Assert.IsType<Panels.Edit.StampMarketPanel>(form.CurrentEditPanel);

            Ui.Click(form.Controls.Find("_logoButton", true)[0]);
            Application.DoEvents();
            Assert.IsType<HomePanel>(form.CurrentEditPanel);
            Assert.IsType<EmptyPanel>(Ui.Navigation(form));
            form.Close();
        }

        [Fact]
        public void ApplicationConfigKeepsSelectedStampAndFavourites()
        {
            Assert.True(PrinterInfoManager.Load(Utilities.PathUtility.PrinterInfoFileName));
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Pomrie.ini");
            // 240 x 480 px at 8 px per mm is the 30 x 60 mm stamp that is expected after Load.
            ApplicationConfig.SelectStamp(240, 480, GraphicsUnit.Pixel);
            ApplicationConfig.ImagePath.Clear();
            ApplicationConfig.ImagePath.Add("/tmp/お気に入り");
            ApplicationConfig.Save(file);

            // Both settings are reset before Load, so the values asserted afterwards can only come
            // from the file.
            ApplicationConfig.SelectStamp(0);
            ApplicationConfig.ImagePath.Clear();
            ApplicationConfig.Load(file);
            Assert.Equal(new Size(30, 60), ApplicationConfig.SelectedStamp.Size);
            Assert.Equal(new[] { "/tmp/お気に入り" }, ApplicationConfig.ImagePath);
        }

        [Fact]
        public void PrinterInfoSavedToAFileLoadsBackWhole()
        {
            Assert.True(PrinterInfoManager.Load(Utilities.PathUtility.PrinterInfoFileName));
            string file = Path.GetTempFileName();
            // The printer info is written to a temp file and then reloaded from it, replacing what
            // was loaded first.
            Assert.True(PrinterInfoManager.Save(file));
            Assert.True(PrinterInfoManager.Load(file));
            PrinterInfo printer = PrinterInfoManager.PrinterInfoList.Single();
            StampInfo stamp = printer.StampInfoList[1];
            // The values are compared as one object array, so a single assertion covers the stamp
            // count, the second stamp's fields and the second print type.
            Assert.Equal(new object[] { 11, "30x30", 4, "30×30mm", PrintType.WiFi }, new object[] { printer.StampInfoList.Count, stamp.FolderName, stamp.SizeCode, stamp.SheetHolderName, printer.PrintInfoList[1].Type });
        }

        [Fact]
        public void DisabledCheckBoxStillShowsItsBox()
        {
            using (CustomCheckBox box = new CustomCheckBox { Size = new Size(20, 20), Checked = true, Enabled = false })
            using (Bitmap shot = new Bitmap(20, 20))
            {
                box.DrawToBitmap(shot, new Rectangle(0, 0, 20, 20));
                // The 400 indices cover the 20 x 20 bitmap by column i % 20 and row i / 20, and
                // more than one colour means that the box was drawn.
                Assert.True(Enumerable.Range(0, 400).Select(i => shot.GetPixel(i % 20, i / 20)).Distinct().Count() > 1);
            }
        }

    }
}
