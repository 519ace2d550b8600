using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Panels.Navigation;
using Dordario.Pomrie.Types;
using Microsoft.VisualBasic.ApplicationServices;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    public class StartTests
    {
        /// <summary>MainApplication with its start-up steps opened up for the test.</summary>
        private class StartedApplication : MainApplication
        {
            public MainForm Start()
            {
                Assert.True(OnStartup(new StartupEventArgs(new ReadOnlyCollection<string>(new string[0]))));
                OnCreateMainForm();
                return (MainForm)MainForm;
            }
        }

        [Fact]
        public void StartShowsHomeAndHomeButtonStartsAFlow()
        {
            MainForm form = new StartedApplication().Start();
            form.Show();
            Application.DoEvents();
            Assert.IsType<HomePanel>(form.CurrentEditPanel);
            Assert.IsType<EmptyPanel>(form.NavigationPanel);
            Assert.Equal(StampCreationMode.None, form.StampCreationMode);

            Click(form.CurrentEditPanel.Controls.Find("_marketButton", true)[0]);
            Application.DoEvents();
            Assert.Equal(StampCreationMode.StampMarket, form.StampCreationMode);
            Assert.IsType<Panels.Navigation.StampMarketPanel>(form.NavigationPanel);
            Assert.IsType<Panels.Edit.StampMarketPanel>(form.CurrentEditPanel);

            Click(form.Controls.Find("_logoButton", true)[0]);
            Application.DoEvents();
            Assert.IsType<HomePanel>(form.CurrentEditPanel);
            Assert.IsType<EmptyPanel>(form.NavigationPanel);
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

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { System.EventArgs.Empty });
        }
    }
}
