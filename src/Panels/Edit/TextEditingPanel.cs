/*
 * Shows a loaded stamp layout on a canvas, lets the user replace the text of its text layers and
 * change their font, then passes the result to the preview panel as a packet. On load, the packet
 * in base.Data supplies the layers. Each text layer's parameters and its position in the layer
 * list are recorded in two lists kept in step, and the hand-drawn layer goes to the canvas as a
 * separate image. Text box, font and canvas-selection events edit those recorded parameters, push
 * them into the matching TextLayer and hand the layer list back to the canvas. The zoom menu items
 * and buttons scale the canvas from a stamp-to-display ratio.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    public partial class TextEditingPanel : EditPanelBase
    {
        /// <summary>
        /// Layer list taken from the packet's LayerManager; it stays empty when base.Data is not a
        /// TextEditingPacket, and the canvas then gets no layers.
        /// </summary>
        private List<LayerBase> _layers = new List<LayerBase>();
        /// <summary>
        /// One entry per TextLayer, in layer order, at the same index as its text box; edits are
        /// made here first and then pushed into the layer with SetTextParameter.
        /// </summary>
        private List<TextConditions> _textConditions = new List<TextConditions>(); // 文字の状態を記憶しておくリスト
        /// <summary>
        /// For example, layers [image, text, image, text] give [1, 3], so text box 1 edits
        /// _layers[3]; IndexOf turns a canvas layer position back into a text box index.
        /// </summary>
        private List<int> _indexOfInTextLayer = new List<int>();    // 入力欄を指定する数字とテキストレイヤーが格納されている場所を対応させるリスト.

        public TextEditingPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the controls exist before MainForm is set.
        /// </summary>
        public TextEditingPanel(MainForm form)
            : this()
        {
            this.MainForm = form;
        }

        /// <summary>
        /// The data argument is not used; Load calls this with null.
        /// </summary>
        public override void InitializePanel(Object data)
        {
            this.UpdateMainMenu();
            this.UpdateGuidancePanel();
        }

        protected override void UpdateMainMenu()
        {
            this.MainForm.MainMenu.Items[4].Visible = true; // 「表示」
        }

        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "文字を入れ替えます。";
            GuidanceUtility.HelpPage = "_RESOURCE/html/STC012.htm";
        }

        /// <summary>
        /// Called on every canvas StatusChanged event, so the two zoom buttons follow the canvas's
        /// IsReducible and IsExpandable flags.
        /// </summary>
        protected override void UpdateControlEnabled()
        {
            _reductionButton.Enabled = this._stampImagingCanvas.IsReducible;
            _expansionButton.Enabled = this._stampImagingCanvas.IsExpandable;
        }

        public override void OnFileToolStripMenuItemDropDownOpening(Object sender, EventArgs e)
        {
            base.OnFileToolStripMenuItemDropDownOpening(sender, e);

            ToolStripMenuItem fileToolStripMenuItem = (ToolStripMenuItem)sender;
            fileToolStripMenuItem.DropDownItems[0].Visible = true;     // 「印面画像へ変換」
            fileToolStripMenuItem.DropDownItems[0].Enabled = true;
            fileToolStripMenuItem.DropDownItems[1].Visible = true;     // 「専用フォーマットへ変換」
            fileToolStripMenuItem.DropDownItems[1].Enabled = true;
        }

        public override void OnViewToolStripMenuItemDropDownOpening(Object sender, EventArgs e)
        {
            base.OnViewToolStripMenuItemDropDownOpening(sender, e);

            ToolStripMenuItem viewToolStripMenuItem = (ToolStripMenuItem)sender;
            viewToolStripMenuItem.DropDownItems[5].Visible = true;     // 「表示倍率」
            viewToolStripMenuItem.DropDownItems[5].Enabled = true;
        }

        public override void OnZoom400ToolStripMenuItemClick(Object sender, EventArgs e)
        {
            StampInfo stampInfo = ApplicationConfig.SelectedStamp;
            // The base ratio is stamp height over display height; for example, a 300px stamp shown
            // at 200px gives 1.5, so 400% asks the canvas for 6.0.
            float presentMagnification = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;      // スタンプサイズ (210px) -> 表示サイズ (230.5px)

            this._stampImagingCanvas.ChangePictureBoxSize(presentMagnification * 4);

        }

        public override void OnZoom200ToolStripMenuItemClick(Object sender, EventArgs e)
        {
            StampInfo stampInfo = ApplicationConfig.SelectedStamp;
            // The same base ratio doubled; with the 1.5 example this gives 3.0.
            float presentMagnification = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;      // スタンプサイズ (210px) -> 表示サイズ (230.5px)

            this._stampImagingCanvas.ChangePictureBoxSize(presentMagnification * 2);
        }

        public override void OnZoom100ToolStripMenuItemClick(Object sender, EventArgs e)
        {
            StampInfo stampInfo = ApplicationConfig.SelectedStamp;
            float presentMagnification = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;      // スタンプサイズ (210px) -> 表示サイズ (230.5px)

            // At 100% the canvas gets the base ratio itself, the same value Load puts in
            // PresentMagnification.
            this._stampImagingCanvas.ChangePictureBoxSize(presentMagnification * 1);
        }

        public override void OnZoom75ToolStripMenuItemClick(Object sender, EventArgs e)
        {
            StampInfo stampInfo = ApplicationConfig.SelectedStamp;
            float presentMagnification = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;      // スタンプサイズ (210px) -> 表示サイズ (230.5px)

            // With the 1.5 example, 75% gives 1.125.
            this._stampImagingCanvas.ChangePictureBoxSize(presentMagnification * 0.75f);
        }

        private void TextEditingPanel_Load(Object sender, EventArgs e)
        {
            this.InitializePanel(null); // MenuPanel由来のメソッドを使用.

            this._fontComboBox.Initialize();    // フォントの初期化.

            Size stampSize = new Size(0, 0);
            Size displaySize = new Size(0, 0);

            // Without a TextEditingPacket the stamp and display sizes stay 0x0 and the layer list
            // stays empty.
            if (base.Data is TextEditingPacket)
            {
                TextEditingPacket textEditingPacket = (TextEditingPacket)base.Data;
                stampSize = textEditingPacket.stampSize;
                displaySize = textEditingPacket.displaySize;
                StampLayoutContainer stampContainer = textEditingPacket.container;

                // スタンプレイアウトを取得する.
                String backgroundPath;
                Size frameSize;
                LayerManager layerManager;
                stampContainer.GetStampLayout(out backgroundPath, out frameSize, out layerManager);

                Bitmap stampImage = (Bitmap)stampContainer.GetStampImage();
                // The packet's stamp size is replaced by the size of the stamp image.
                stampSize = stampImage.Size;

                // SelectedStamp is read right after this call, and again by the zoom handlers and
                // the magnification step at the end of Load.
                ApplicationConfig.SelectStamp(stampImage.Width, stampImage.Height, GraphicsUnit.Pixel);
                displaySize = ApplicationConfig.SelectedStamp.DisplaySize;

                this._layers = layerManager.Layers;

                List<String> texts = new List<String>();

                int index = 0;
                String fontName = String.Empty;
                // テキストレイヤーのみ抜き出す.
                foreach (LayerBase layer in this._layers)
                {
                    if (layer is TextLayer)
                    {
                        TextLayer textLayer = (TextLayer)layer;

                        this._textConditions.Add(textLayer.TextParameter);

                        texts.Add(textLayer.TextParameter._DisplayedText);
                        
                        this._indexOfInTextLayer.Add(index);

                        // Only the last text layer's font survives the loop, and it becomes the
                        // combo box's starting text.
                        fontName = textLayer.TextParameter._FontName;
                    }
                    index++;
                }

                // 手書きレイヤーがあったら, 入れ替えて表示する.
                Bitmap srcBitmap = layerManager.GetHandLayerImage();
                Bitmap bitmap = null;

                // The hand layer image is drawn into a new bitmap of the same size before
                // DeleteHandLayer runs, so the canvas holds its own bitmap; with no hand layer the
                // canvas gets null.
                if (srcBitmap != null)
                {
                    bitmap = new Bitmap(srcBitmap.Width, srcBitmap.Height);

                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.DrawImage(srcBitmap, 0, 0, srcBitmap.Width, srcBitmap.Height);
                    }
                }

                this._stampImagingCanvas.HandLayerImage = bitmap;
                layerManager.DeleteHandLayer();     // 手書きレイヤーが保持する状態をreleaseする.

                // その後テキストを反映させる.
                this._textInputToolBox.Texts = texts;
                this._fontComboBox.Text = fontName;
            }

            this._stampImagingCanvas.DrawFrame = true;
            this._stampImagingCanvas.ChangeDisplayMode(StampImagingCanvas.DisplayMode.NotHandStrokeMode);

            this._stampImagingCanvas.Layers = this._layers;
            this._stampImagingCanvas.StampSize = stampSize;
            this._stampImagingCanvas.DisplaySize = displaySize;
            // Editing on the canvas is off; text changes come only from the text boxes and the
            // font list.
            this._stampImagingCanvas.EnableEditing = false;

            // The canvas takes the height left after the toolbar and the text box area, and the
            // text box area is moved to start right below it.
            this._stampImagingCanvas.Height = this.ClientSize.Height - _toolbarPictureBox.Height - _textInputToolBox.Height;
            this._textInputToolBox.Location = new Point(this._textInputToolBox.Location.X, this._stampImagingCanvas.Height);

            // 編集可能なテキストボックスの選択イベントを登録する.
            this._fontComboBox.SelectedIndexChanged += new EventHandler(this.FontComboBox_SelectedIndexChanged);
            // These handlers are attached only after the texts and font were set above, so those
            // assignments cannot reach them.
            this._textInputToolBox.TextBoxChanged += new EventHandler(this.TextInputToolBox_TextBoxChanged);
            this._textInputToolBox.TextBoxEnter += new EventHandler(this.TextInputToolBox_TextBoxEnter);

            {
                // 倍率計算部分.
                StampInfo stampInfo = ApplicationConfig.SelectedStamp;
                // The canvas starts at the base ratio, the same value the 100% zoom item uses.
                this._stampImagingCanvas.PresentMagnification = (float)stampInfo.StampSize.Height / (float)stampInfo.DisplaySize.Height;      // スタンプサイズ (210px) -> 表示サイズ (230.5px)             
            }

        }

        private void StampImagingCanvas_SelectedLayerChanged(Object sender, IndexChangedEventArgs e)
        {
            // -1 means no layer is selected and leaves the text box selection alone; a selected
            // non-text layer is not in the map, so IndexOf gives -1 and that value is passed to
            // the text boxes.
            if (e.Index != -1)
            {
                int selectedIndex = this._indexOfInTextLayer.IndexOf(e.Index);
                this._textInputToolBox.SelectedIndex = selectedIndex;
            }
        }

        private void StampImagingCanvas_StatusChanged(Object sender, EventArgs e)
        {
            this.UpdateControlEnabled();
        }

        private void ReductionButton_Click(Object sender, EventArgs e)
        {
            DebugUtility.Output();

            this._stampImagingCanvas.Reduce();
        }

        private void ExpansionButton_Click(Object sender, EventArgs e)
        {
            DebugUtility.Output();

            this._stampImagingCanvas.Expand();
        }

        private void FontComboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {
            DebugUtility.Output();

            // The combo box's selected index picks the font name out of Items.
            int fontIndex = this._fontComboBox.SelectedIndex;
            String fontName = this._fontComboBox.Items[fontIndex];

            // リストの中に入っているテキストレイヤー全てにフォントを指定する.
            int index = 0;
            // index advances only on text layers, so it walks _textConditions in the order Load
            // filled it; every text layer gets the font.
            foreach (LayerBase layer in this._layers)
            {
                if (layer is TextLayer)
                {
                    this._textConditions[index]._FontName = fontName;
                    TextLayer textLayer = (TextLayer)layer;
                    textLayer.SetTextParameter(this._textConditions[index]);

                    index++;
                }
            }

            // The same list is handed back to the canvas after the layers' parameters change.
            this._stampImagingCanvas.Layers = this._layers;
        }

        private void TextInputToolBox_TextBoxChanged(Object sender, EventArgs e)
        {
            // The selected text box decides which stored condition and which layer change.
            int textIndex = this._textInputToolBox.SelectedIndex;

            this._textConditions[textIndex]._DisplayedText = this._textInputToolBox.Texts[textIndex];

            // All guide frames are hidden first, so afterwards only the edited layer shows its
            // UnEditable frame.
            foreach (LayerBase layer in this._layers)
            {
                layer._displayGuideFrame = GuideFrameDisplayStyle.Hide;
            }

            // The map turns the text box index into a layer position; the cast holds because only
            // text layers were recorded in the map.
            TextLayer targetTextLayer = (TextLayer)this._layers[this._indexOfInTextLayer[textIndex]];
            targetTextLayer._displayGuideFrame = GuideFrameDisplayStyle.UnEditable;
            targetTextLayer.SetTextParameter(this._textConditions[textIndex]);  // テキストを入れ替える.

            this._stampImagingCanvas.Layers = this._layers;    // レイヤーの再登録.
        }

        private void TextInputToolBox_TextBoxEnter(Object sender, EventArgs e)
        {
            int textIndex = this._textInputToolBox.SelectedIndex;

            foreach (LayerBase layer in this._layers)
            {
                layer._displayGuideFrame = GuideFrameDisplayStyle.Hide;
            }

            // Entering a box marks its condition as changed instead of copying text; the layer
            // then gets that condition and its frame as in the text change handler.
            this._textConditions[textIndex]._ParameterChanged = true;

            TextLayer targetTextLayer = (TextLayer)this._layers[this._indexOfInTextLayer[textIndex]];
            targetTextLayer._displayGuideFrame = GuideFrameDisplayStyle.UnEditable;
            targetTextLayer.SetTextParameter(this._textConditions[textIndex]);  // 指定部分を開く.

            this._stampImagingCanvas.Layers = this._layers;    // レイヤーの再登録.
        }

        private void NextButton_Click(Object sender, EventArgs e)
        {
            DebugUtility.Output();

            PrinterInfo printerInfo = ApplicationConfig.SelectedPrinter;
            // The packet is built from the canvas, with the selected printer's name, before the
            // guard is taken.
            TextEditingPacket packet =
                (TextEditingPacket)this._stampImagingCanvas.CreatePacket(
                    printerInfo.Name, typeof(TextEditingPacket)
                );

            using (new DoubleClickGuarder(this.MainForm))
            {
                // Basic and download stamps go to the SimpleWithTextEdit navigation and saved
                // stamps to SavedStampWithTextEdit; any other mode leaves the navigation panel as
                // it is, and the Preview panel gets the packet in every case.
                if (
                    this.MainForm.StampCreationMode == StampCreationMode.BasicStampWithTextEdit ||
                    this.MainForm.StampCreationMode == StampCreationMode.DownloadStampWithTextEdit
                )
                {
                    base.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SimpleWithTextEdit, 2));
                }
                else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStampWithTextEdit)
                {
                    base.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithTextEdit, 2));
                }

                base.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview, packet));
            }
        }
    }
}
