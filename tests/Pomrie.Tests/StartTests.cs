using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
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

            Ui.Click(form.CurrentEditPanel.Controls.Find("_marketButton", true)[0]);
            Application.DoEvents();
            Assert.Equal(StampCreationMode.StampMarket, form.StampCreationMode);
            Assert.IsType<Panels.Navigation.StampMarketPanel>(Ui.Navigation(form));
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
            ApplicationConfig.SelectStamp(240, 480, GraphicsUnit.Pixel);
            ApplicationConfig.ImagePath.Clear();
            ApplicationConfig.ImagePath.Add("/tmp/お気に入り");
            ApplicationConfig.Save(file);

            ApplicationConfig.SelectStamp(0);
            ApplicationConfig.ImagePath.Clear();
            ApplicationConfig.Load(file);
            Assert.Equal(new Size(30, 60), ApplicationConfig.SelectedStamp.Size);
            Assert.Equal(new[] { "/tmp/お気に入り" }, ApplicationConfig.ImagePath);
        }

    }
}
