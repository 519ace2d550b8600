using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Panels;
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
        private readonly MainForm _form;
        private readonly StampEditingPanel _editor;

        public PickerTests()
        {
            Assert.True(PrinterInfoManager.Load(Utilities.PathUtility.PrinterInfoFileName));
            ApplicationConfig.SelectStamp(0);
            _form = new MainForm();
            _form.Show();
            Application.DoEvents();
            Invoke(_form.CurrentEditPanel, "OnEditPanelChanged", new EditPanelChangedEventArgs(EditPanelType.StampEditing));
            Application.DoEvents();
            _editor = (StampEditingPanel)_form.CurrentEditPanel;
        }

        public void Dispose()
        {
            _form.Close();
        }

        [Fact]
        public void ChosenPictureBecomesAnImageLayerScaledToTheStamp()
        {
            Click(_editor, "_itemToolBox", "_addButton");
            Assert.IsType<StampCategorySelectionPanel>(_form.CurrentEditPanel);
            Click(_form.CurrentEditPanel, "_backButton");
            Assert.Same(_editor, _form.CurrentEditPanel);
            Assert.Empty(Layers());

            Click(_editor, "_itemToolBox", "_addButton");
            ListView list = (ListView)_form.CurrentEditPanel.Controls.Find("_basicListView", true)[0];
            list.Items.Cast<ListViewItem>().First(i => i.Text == "star.png").Selected = true;
            Click(_form.CurrentEditPanel, "_selectButton");

            Assert.Same(_editor, _form.CurrentEditPanel);
            // a picture of a 30x30 stamp (240 px) is fitted into the 120 px stamp
            ImageLayer layer = Assert.IsType<ImageLayer>(Assert.Single(Layers()));
            Assert.Equal(new Size(120, 120), layer.PartSize);
        }

        [Fact]
        public void ChosenFrameReplacesTheFrameLayer()
        {
            Click(_editor, "_frameButton");
            for (int i = 0; i < 2; i++)
            {
                Click(_editor, "_frameToolBox", "_selectButton");
                ListView list = (ListView)_form.CurrentEditPanel.Controls.Find("_basicListView", true)[0];
                Assert.Equal(new[] { "frame.png" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
                list.Items[0].Selected = true;
                Click(_form.CurrentEditPanel, "_selectButton");
            }

            FrameLayer frame = Assert.IsType<FrameLayer>(Assert.Single(Layers()));
            Assert.Equal(new Size(120, 120), frame.PartSize);
        }

        private LayerBase[] Layers()
        {
            return ((StampImagingCanvas)_editor.Controls.Find("_stampImagingCanvas", true)[0]).LayerManager.Layers.ToArray();
        }

        private static void Click(Control root, params string[] names)
        {
            Control control = names.Aggregate(root, (parent, name) => parent.Controls.Find(name, true)[0]);
            Invoke(control, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        private static void Invoke(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }
    }
}
