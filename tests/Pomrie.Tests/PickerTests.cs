/*
 * Opens the item and frame pickers from a stamp editor, reached by raising the edit-panel event
 * directly. It picks entries from the Basic list and checks which layers the editor's canvas ends
 * up with. Layers reads them as an array from the canvas's layer manager.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Types;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// Item and frame pickers opened from the stamp editor of a 15x15 stamp (120 px) in the main form;
    /// they list the Basic folder shipped beside the program.
    /// </summary>
    public class PickerTests : IDisposable
    {
        private readonly MainForm _form = new StartedApplication().Start();
        private readonly StampEditingPanel _editor;

        public PickerTests()
        {
            ApplicationConfig.SelectStamp(0);
            _form.Show();
            Application.DoEvents();
            // Switches straight to the editor without clicking through the home screens, using the
            // stamp selected above.
            Ui.Raise(_form.CurrentEditPanel, "OnEditPanelChanged", new EditPanelChangedEventArgs(EditPanelType.StampEditing));
            _editor = (StampEditingPanel)_form.CurrentEditPanel;
        }

        public void Dispose()
        {
            _form.Close();
        }

        [Fact]
        public void ChosenPictureBecomesAnImageLayerScaledToTheStamp()
        {
            // Going back from the picker must return to the same editor instance and add no layer.
            Ui.Click(_editor.Controls.Find("_itemToolBox", true)[0], "_addButton");
            Assert.IsType<StampCategorySelectionPanel>(_form.CurrentEditPanel);
            Ui.Click(_form.CurrentEditPanel, "_backButton");
            Assert.Same(_editor, _form.CurrentEditPanel);
            Assert.Empty(Layers());

            Ui.Click(_editor.Controls.Find("_itemToolBox", true)[0], "_addButton");
            ListView list = (ListView)_form.CurrentEditPanel.Controls.Find("_basicListView", true)[0];
            // First throws if star.png is missing from the list.
            list.Items.Cast<ListViewItem>().First(i => i.Text == "star.png").Selected = true;
            Ui.Click(_form.CurrentEditPanel, "_selectButton");

            Assert.Same(_editor, _form.CurrentEditPanel);
            // a picture of a 30x30 stamp (240 px) is fitted into the 120 px stamp
            ImageLayer layer = Assert.IsType<ImageLayer>(Assert.Single(Layers()));
            Assert.Equal(new Size(120, 120), layer.PartSize);
        }

        [Fact]
        public void ChosenFrameReplacesTheFrameLayer()
        {
            Ui.Click(_editor, "_frameButton");
            // A frame is chosen twice; a single frame layer afterwards shows that the second
            // choice replaced the first instead of adding another.
            for (int i = 0; i < 2; i++)
            {
                Ui.Click(_editor.Controls.Find("_frameToolBox", true)[0], "_selectButton");
                ListView list = (ListView)_form.CurrentEditPanel.Controls.Find("_basicListView", true)[0];
                // The Basic folder must list frame.png and no other frame.
                Assert.Equal(new[] { "frame.png" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
                list.Items[0].Selected = true;
                Ui.Click(_form.CurrentEditPanel, "_selectButton");
            }

            FrameLayer frame = Assert.IsType<FrameLayer>(Assert.Single(Layers()));
            Assert.Equal(new Size(120, 120), frame.PartSize);
        }

        private LayerBase[] Layers()
        {
            return ((StampImagingCanvas)_editor.Controls.Find("_stampImagingCanvas", true)[0]).LayerManager.Layers.ToArray();
        }
    }
}
