using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Dialogs;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    public class ImageControlsTests
    {

        [Fact]
        public void CheckingAnImageRadioButtonUnchecksItsSiblings()
        {
            var buttons = new[] { new ImageRadioButton(), new ImageRadioButton(), new ImageRadioButton() };
            var panel = new Panel();
            panel.Controls.AddRange(buttons);

            buttons[0].Checked = true;
            Ui.Click(buttons[1]);
            Assert.Equal(new[] { false, true, false }, buttons.Select(b => b.Checked));

            buttons[2].Checked = true;
            Assert.Equal(new[] { false, false, true }, buttons.Select(b => b.Checked));
        }

        [Fact]
        public void ImageToggleButtonClickHandlerSeesTheNewState()
        {
            var button = new ImageToggleButton();
            bool? seen = null;
            button.Click += (s, e) => seen = button.Checked;

            Ui.Click(button);

            Assert.True(seen);
        }

        [Fact]
        public void CenteredMessageBoxShowsRegisteredCaptionsAndReturnsThePressedButton()
        {
            using (var owner = new Form())
            using (var timer = new Timer { Interval = 200 })
            {
                owner.Show();
                owner.SetBounds(100, 50, 600, 400);
                string[] captions = null;
                Point centre = Point.Empty;
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "CenteredMessageBoxTest");
                    if (box == null) return;
                    timer.Stop();
                    Button[] buttons = box.Controls.OfType<Button>().ToArray();
                    captions = buttons.Select(b => b.Text).ToArray();
                    centre = new Point(box.Left + box.Width / 2, box.Top + box.Height / 2);
                    buttons[1].PerformClick();
                };
                timer.Start();

                MessageBoxManager.Register();
                MessageBoxManager.Yes = "通常";
                MessageBoxManager.No = "布転写シート";
                DialogResult result = new CenteredMessageBox(owner).Show("?", "CenteredMessageBoxTest", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                MessageBoxManager.Unregister();

                Assert.Equal(DialogResult.No, result);
                Assert.Equal(new[] { "通常", "布転写シート" }, captions);
                Assert.Equal(new Point(400, 250), centre);
            }
        }
    }
}
