/*
 * Walks into the stamp editor the way a user would and tests text layers there. The constructor
 * clicks from the home panel through the freestyle and 30x30 buttons, keeps the editor's canvas
 * and text tool box, and switches to text mode. AddText then fills the tool box and clicks its add
 * button. One test saves through the preview and reloads the .lxc file; the other drives copy,
 * paste, delete and undo with real mouse messages and key events.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// The freestyle stamp as the program joins it: home, the 30x30 size, the stamp editor, confirm.
    /// </summary>
    public class FreestyleTests : IDisposable
    {
        private readonly MainForm _form = new StartedApplication().Start();
        private readonly StampEditingPanel _editor;
        private readonly StampImagingCanvas _canvas;
        private readonly TextToolBox _textToolBox;

        /// <summary>Opens the editor on a 30x30 stamp in text mode.</summary>
        public FreestyleTests()
        {
            _form.Show();
            Application.DoEvents();
            Ui.Click(_form.CurrentEditPanel, "_freestyleButton");
            Ui.Click(_form.CurrentEditPanel, "_size3030Button");
            _editor = Assert.IsType<StampEditingPanel>(_form.CurrentEditPanel);
            _canvas = (StampImagingCanvas)Find(_editor, "_stampImagingCanvas");
            _textToolBox = (TextToolBox)Find(_editor, "_textToolBox");
            Ui.Click(_editor, "_textButton");
            // Sets the font for every text that AddText adds.
            _textToolBox.FontName = "IPAGothic";
        }

        public void Dispose()
        {
            _form.Close();
        }

        [Fact]
        public void NextSavesTheStampAsLxcInTheSizeFolder()
        {
            string folder = Path.Combine(PathUtility.SaveDataPath, "30x30");
            // The snapshot lets the new save be found by difference.
            string[] before = Directory.GetFiles(folder, "*.lxc");
            AddText("ABC", TextDirection.Horizontal);
            // The selection is cleared before each further text is added.
            _canvas.SelectedLayer = -1;
            AddText("DE", TextDirection.Vertical);

            Ui.Click(_editor, "_nextButton");
            PreviewPanel preview = Assert.IsType<PreviewPanel>(_form.CurrentEditPanel);
            // The preview's Next button is what writes the file.
            Ui.Click(preview, "_nextButton");

            string saved = Assert.Single(Directory.GetFiles(folder, "*.lxc").Except(before));
            // The file is deleted in finally, so a failed assertion still leaves no file behind.
            try
            {
                StampLayoutContainer container = new StampLayoutContainer();
                Assert.True(container.Load(saved));
                string name;
                System.Drawing.Size size;
                LayerManager manager;
                container.GetStampLayout(out name, out size, out manager);
                Assert.Equal(new System.Drawing.Size(240, 240), size);
                Assert.Equal(new[] { "ABC", "DE" }, manager.Layers.Cast<TextLayer>().Select(l => l.TextParameter._DisplayedText));
                // Checks the second text, which was added vertically.
                Assert.True(((TextLayer)manager.Layers[1]).TextParameter._WriteUpToDown);
            }
            finally
            {
                File.Delete(saved);
            }
        }

        [Fact]
        public void UndoAfterTheDeleteKeyBringsTheLayerBack()
        {
            AddText("ABC", TextDirection.Horizontal);
            _canvas.SelectedLayer = -1;
            AddText("DE", TextDirection.Horizontal);
            _canvas.SelectedLayer = -1;
            // a click (WM_LBUTTONDOWN, WM_LBUTTONUP) on the stamp's centre selects the top layer;
            // the keys go to the control that the click left with the focus
            Control pictureBox = Find(_canvas, "_pictureBox");
            foreach (int message in new[] { 0x201, 0x202 })
            {
                // wParam 1 marks the left button as down. lParam packs y in the high word and x in
                // the low word, so a 240 by 240 box gives 120 << 16 | 120.
                object[] m = { Message.Create(pictureBox.Handle, message, (IntPtr)1, (IntPtr)(pictureBox.Height / 2 << 16 | pictureBox.Width / 2)) };
                // WndProc is protected, so reflection reaches it and lets the control handle the
                // messages as if Windows had sent them.
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pictureBox, m);
                Application.DoEvents();
            }
            Control focused = _form;
            // Follows ActiveControl down through nested containers to the innermost focused
            // control.
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
            {
                focused = ((ContainerControl)focused).ActiveControl;
            }
            // the pasted copy is selected with its source, and Delete removes the copy
            foreach (Keys key in new[] { Keys.C | Keys.Control, Keys.V | Keys.Control, Keys.Delete })
            {
                Ui.Raise(focused, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(key));
            }
            _canvas.SelectedLayer = -1;
            AddText("F", TextDirection.Horizontal);

            // The first undo drops F. The second restores the copy that Delete removed, so the
            // delete counts as a single undo step.
            Ui.Click(_editor, "_undoButton");
            Assert.Equal(new[] { "ABC", "DE" }, Texts());
            Ui.Click(_editor, "_undoButton");
            Assert.Equal(new[] { "ABC", "DE", "DE" }, Texts());
        }

        private void AddText(string text, TextDirection direction)
        {
            _textToolBox.TextDirection = direction;
            _textToolBox.Text = text;
            Ui.Click(_textToolBox, "_addButton");
        }

        private string[] Texts()
        {
            return _canvas.Layers.Cast<TextLayer>().Select(l => l.TextParameter._DisplayedText).ToArray();
        }

        private static Control Find(Control parent, string name)
        {
            // Returns the first match anywhere below parent; with no match, indexing the empty
            // array throws.
            return parent.Controls.Find(name, true)[0];
        }

    }
}
