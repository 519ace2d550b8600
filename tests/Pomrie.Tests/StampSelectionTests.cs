/*
 * Opens basic, downloaded and market stamps from the home screen on the 240 px stamp and checks
 * the panels and data they lead to. The constructor snapshots the save folder, and Dispose deletes
 * anything written after it. The class also registers itself as the web-request factory for a
 * market link, so the market download reads a password-protected package the test builds in the
 * temp folder. List and Choose find the panel's first list view and pick an entry by its displayed
 * text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Panels.Navigation;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Ionic.Zip;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// Basic and downloaded stamps, from the home screen on the 30×30 mm stamp.
    /// </summary>
    public class StampSelectionTests : IDisposable, IWebRequestCreate
    {
        private readonly MainForm _form = new StartedApplication().Start();
        private readonly string _saveFolder;
        private readonly string[] _savedBefore;

        public StampSelectionTests()
        {
            ApplicationConfig.SelectStamp(240, 240, GraphicsUnit.Pixel);
            _saveFolder = Path.Combine(PathUtility.SaveDataPath, "30x30");
            // Files that exist before the test are left alone, and only those written after this
            // point are deleted.
            _savedBefore = Directory.GetFiles(_saveFolder);
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(_saveFolder).Except(_savedBefore))
            {
                File.Delete(file);
            }
            _form.Close();
        }

        [Fact]
        public void TextDesignOpensTextEditingWithItsLinesAndTheRetypedLineIsSaved()
        {
            Ui.Click(_form.CurrentEditPanel, "_basicButton");
            Choose("thanks.cxl");

            Assert.IsType<TextEditingPanel>(_form.CurrentEditPanel);
            Assert.IsType<SimpleWithTextEditPanel>(Ui.Navigation(_form));
            Assert.Equal(StampCreationMode.BasicStampWithTextEdit, _form.StampCreationMode);
            InputToolBox input = (InputToolBox)_form.CurrentEditPanel.Controls.Find("_textInputToolBox", true)[0];
            // The first two lines of the text design are read from its input box before either one
            // is changed.
            Assert.Equal(new[] { "ありがとう", "Dordario" }, input.Texts.Take(2));

            // The second text box holds the design's second line, so only that line is retyped.
            _form.CurrentEditPanel.Controls.Find("_textBox2", true)[0].Text = "Pomrie";
            Ui.Click(_form.CurrentEditPanel, "_nextButton");
            Assert.IsType<PreviewPanel>(_form.CurrentEditPanel);
            Ui.Click(_form.CurrentEditPanel, "_nextButton");

            Assert.IsType<CompletedPanel>(_form.CurrentEditPanel);
            // Exactly one new file must appear, and it keeps the basic design's .cxl extension.
            string saved = Assert.Single(Directory.GetFiles(_saveFolder).Except(_savedBefore));
            Assert.Equal(".cxl", Path.GetExtension(saved));
            StampLayoutContainer container = new StampLayoutContainer();
            Assert.True(container.Load(saved));
            string name;
            Size size;
            LayerManager layers;
            container.GetStampLayout(out name, out size, out layers);
            // Loading the saved file back shows the first line unchanged and the second one
            // retyped.
            Assert.Equal(new[] { "ありがとう", "Pomrie" }, layers.Layers.OfType<TextLayer>().Select(l => l.TextParameter._DisplayedText));
        }

        [Fact]
        public void DownloadedStampListsThePackagesDesignsOfTheSizeOnly()
        {
            string package = Path.Combine(PathUtility.DownloadDataPath, "test-" + Path.GetRandomFileName());
            // A package folder holds a 30x30 design and a 15x15 design, so the list should show
            // only the first.
            Directory.CreateDirectory(Path.Combine(package, "30x30", "Stamp"));
            Directory.CreateDirectory(Path.Combine(package, "15x15", "Stamp"));
            File.Copy(Path.Combine(PathUtility.BasicDataPath, "30x30", "Stamp", "star.png"), Path.Combine(package, "30x30", "Stamp", "mine.png"));
            File.Copy(Path.Combine(PathUtility.BasicDataPath, "15x15", "Stamp", "star.png"), Path.Combine(package, "15x15", "Stamp", "small.png"));
            try
            {
                Ui.Click(_form.CurrentEditPanel, "_downloadButton");
                // Other packages may add their own entries, so only these three names are
                // compared: the 15x15 design and the basic star must not appear.
                Assert.Equal(new[] { "mine.png" }, List().Items.Cast<ListViewItem>().Select(i => i.Text).Where(t => t == "mine.png" || t == "small.png" || t == "star.png"));

                Choose("mine.png");
                Assert.IsType<SimplePanel>(Ui.Navigation(_form));
                DataPacketBase packet = (DataPacketBase)Assert.IsType<PreviewPanel>(_form.CurrentEditPanel).Data;
                Assert.False(packet.editingEnable);
                // Index 120 * 240 + 120 is the centre pixel (row 120, column 120), and 2 * 240 + 2
                // is a corner pixel.
                Assert.Equal(0, packet.image[120 * 240 + 120]);   // the star's centre is ink
                Assert.Equal(255, packet.image[2 * 240 + 2]);     // transparent corner is paper
            }
            finally
            {
                Directory.Delete(package, true);
            }
        }

        [Fact]
        public void StampMarketInstallsADownloadedPackageWhoseDesignsAreThenListed()
        {
            string folder = "test-" + Path.GetRandomFileName();
            string package = Path.Combine(Path.GetTempPath(), folder + ".lpz");
            using (ZipFile zip = new ZipFile { Password = "<zip-password>" })
            {
                // The entry path starts with the package folder name, and the install is expected
                // to recreate it under the download folder.
                zip.AddEntry(folder + "/30x30/Stamp/market.png", File.ReadAllBytes(Path.Combine(PathUtility.BasicDataPath, "30x30", "Stamp", "star.png")));
                zip.Save(package);
            }
            // the download of the link reads the package made here
            string url = "http://dl.stampmarket.example/" + folder + ".lpz";
            // From here, WebRequest.Create for any URI that starts with this link calls this
            // class's Create rather than opening a network connection.
            WebRequest.RegisterPrefix(url, this);
            try
            {
                Ui.Click(_form.CurrentEditPanel, "_marketButton");
                Control browser = _form.CurrentEditPanel.Controls.Find("_webBrowser", true)[0];
                // Raising the browser's navigate event with the link starts the download, which
                // shows a confirmation and then a completion message.
                Ui.WithDialogs(() => Ui.Raise(browser, "OnBeforeNavigate2", new WebBrowserNavigatingEventArgs(new Uri(url), null)),
                    Ui.Answer("ダウンロードします", DialogResult.OK), Ui.Answer("ダウンロードを完了しました", DialogResult.OK));

                Ui.Click(_form.Controls.Find("_logoButton", true)[0]);
                Ui.Click(_form.CurrentEditPanel, "_downloadButton");
                // The design is listed by its full path, so the package was unpacked into a folder
                // named after it under the download folder.
                Assert.Contains(List().Items.Cast<ListViewItem>(), i => (string)i.Tag == Path.Combine(PathUtility.DownloadDataPath, folder, "30x30", "Stamp", "market.png"));
            }
            finally
            {
                Directory.Delete(Path.Combine(PathUtility.DownloadDataPath, folder), true);
                File.Delete(package);
            }
        }

        /// <summary>Answers a download from the stamp market with the package the test made.</summary>
        public WebRequest Create(Uri uri)
        {
            // The link's file name is mapped to the temp folder, e.g. a path ending in
            // test-abc.lpz becomes test-abc.lpz there, which is the package saved by the test.
            return WebRequest.Create(Path.Combine(Path.GetTempPath(), Path.GetFileName(uri.AbsolutePath)));
        }

        private ListView List()
        {
            return _form.CurrentEditPanel.GetDescendantControls().OfType<ListView>().First();
        }

        private void Choose(string name)
        {
            // The first item with that displayed text is selected, and Next opens it.
            List().Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
            Ui.Click(_form.CurrentEditPanel, "_nextButton");
        }

    }
}
