/*
 * Stacks five text boxes in a scrolling panel, exposes their contents as a list of strings, and
 * shrinks or grows the control to fit however many boxes the caller supplies. The constructor
 * fixes _textBoxes in order box 1 to box 5, and that index is shared by Texts, SelectedIndex and
 * both events. Entering or editing a box stores its index in _selectedIndex before TextBoxEnter or
 * TextBoxChanged is raised, so handlers read SelectedIndex to learn which box fired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Extensions;

namespace Dordario.Pomrie.Controls
{
    public partial class InputToolBox : UserControl
    {
        public InputToolBox()
        {
            InitializeComponent();
            // This order, not the designer's tab order or field order, decides which box each
            // index in Texts and SelectedIndex refers to.
            _textBoxes.Add(_textBox1);
            _textBoxes.Add(_textBox2);
            _textBoxes.Add(_textBox3);
            _textBoxes.Add(_textBox4);
            _textBoxes.Add(_textBox5);
        }

        private List<CustomTextBox> _textBoxes = new List<CustomTextBox>();
        public List<string> Texts
        {
            get
            {
                var texts = new List<string>();
                foreach (var textBox in _textBoxes)
                {
                    texts.Add(textBox.Text);
                }
                return texts;
            }
            set
            {
                // Only the first five strings are used; when fewer are given, later boxes keep
                // their old text and are hidden below. Each assignment that changes a box's text
                // raises TextChanged, so setting Texts can raise TextBoxChanged and move
                // SelectedIndex.
                for (var i = 0; (i < value.Count && i < _textBoxes.Count); i++)
                {
                    _textBoxes[i].Text = value[i];
                }
                // The unclamped count is passed on; a count above five still yields the three-box
                // height because of the Math.Min cap.
                UpdateInputToolBox(value.Count);
                this.Invalidate();
            }
        }
        private int _selectedIndex = -1;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value;
                // The value is stored even when out of range, but focus is moved only for an index
                // inside the list; focusing a box can raise Enter, which sets _selectedIndex again
                // to the same index.
                if ((_selectedIndex != -1) && (_selectedIndex < _textBoxes.Count))
                {
                    _textBoxes[value].Focus();
                }
            }
        }
        private void UpdateInputToolBox(int count)
        {
            for (var i = 0; i < _textBoxes.Count; i++)
            {
                // Passes true for the first count boxes and false for the rest.
                _textBoxes[i].SetEnabledAndVisible(i < count);
            }
            if (count <= 3)
            {
                _dummyPictureBox.SetEnabledAndVisible(false);
            }
            var top1 = _textBox1.Location.Y;
            var height = _textBox1.Size.Height;
            // With the designer layout: top1 = 18, height = 32, margin2 = 66 - 18 - 32 = 16,
            // margin1 = 16.
            var margin2 = _textBox2.Location.Y - _textBox1.Location.Y - height;
            var margin1 = top1 - 2;
            // Height for three boxes: 18 + 96 + 32 + 16 = 162, which is the largest size allowed;
            // more boxes must be reached by scrolling.
            var size1 = top1 + height * 3 + margin2 * 2 + margin1;
            // For count 2 this is 18 + 64 + 16 + 16 = 114; for count 5 it is 258, so the min picks
            // 162.
            var size2 = top1 + height * count + margin2 * (count - 1) + margin1;
            ClientSize = new Size(ClientSize.Width, Math.Min(size2, size1));
        }
        public event EventHandler TextBoxEnter;
        private void RaiseTextBoxEnter(EventArgs e)
        {
            // The null check covers the case with no subscribers.
            if (TextBoxEnter != null)
            {
                TextBoxEnter(this, e);
            }
        }
        public event EventHandler TextBoxChanged;
        private void RaiseTextBoxChanged(EventArgs e)
        {
            if (TextBoxChanged != null)
            {
                TextBoxChanged(this, e);
            }
        }
        private void InputToolBox_Load(object sender, EventArgs e)
        {
        }
        private void Panel_Scroll(object sender, ScrollEventArgs e)
        {
            // Redraws the panel, including its background image, after each scroll step.
            _panel.Invalidate();
        }
        private void TextBox_Enter(object sender, EventArgs e)
        {
            _selectedIndex = _textBoxes.IndexOf((CustomTextBox) sender);
            RaiseTextBoxEnter(EventArgs.Empty);
        }
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            _selectedIndex = _textBoxes.IndexOf((CustomTextBox) sender);
            RaiseTextBoxChanged(EventArgs.Empty);
        }
    }
}
