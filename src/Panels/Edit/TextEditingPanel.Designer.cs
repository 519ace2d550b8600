namespace Dordario.Pomrie.Panels.Edit
{
    partial class TextEditingPanel
    {
        // <summary>
        // 必要なデザイナ変数です。
        // </summary>
        private System.ComponentModel.IContainer components = null;

        // <summary>
        // 使用中のリソースをすべてクリーンアップします。
        // </summary>
        // <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネントデザイナで生成されたコード

        // <summary>
        // デザイナ サポートに必要なメソッドです。このメソッドの内容を
        // コード エディタで変更しないでください。
        // </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextEditingPanel));
            Dordario.Pomrie.Types.HandDrawStrokes handDrawStrokes1 = new Dordario.Pomrie.Types.HandDrawStrokes();
            this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
            this._fontComboBox = new Dordario.Pomrie.Controls.CustomFontComboBox();
            this._textInputToolBox = new Dordario.Pomrie.Controls.InputToolBox();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            this.transparentPictureBox1 = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._stampImagingCanvas = new Dordario.Pomrie.Canvases.StampImagingCanvas();
            this._expansionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._reductionButton = new Dordario.Pomrie.Controls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _nextButton
            // 
            this._nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._nextButton.BackColor = System.Drawing.Color.Transparent;
            this._nextButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_set_x;
            this._nextButton.HoverImage = null;
            this._nextButton.Location = new System.Drawing.Point(600, 515);
            this._nextButton.Name = "_nextButton";
            this._nextButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_set;
            this._nextButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_set_d;
            this._nextButton.Size = new System.Drawing.Size(98, 42);
            this._nextButton.TabIndex = 2;
            this._nextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // _fontComboBox
            // 
            this._fontComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this._fontComboBox.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this._fontComboBox.Items = new string[0];
            this._fontComboBox.Location = new System.Drawing.Point(104, 520);
            this._fontComboBox.Margin = new System.Windows.Forms.Padding(4);
            this._fontComboBox.Name = "_fontComboBox";
            this._fontComboBox.SelectedIndex = -1;
            this._fontComboBox.Size = new System.Drawing.Size(368, 32);
            this._fontComboBox.TabIndex = 1;
            // 
            // _textInputToolBox
            // 
            this._textInputToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textInputToolBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_textInputToolBox.BackgroundImage")));
            this._textInputToolBox.Location = new System.Drawing.Point(0, 338);
            this._textInputToolBox.Name = "_textInputToolBox";
            this._textInputToolBox.Size = new System.Drawing.Size(728, 162);
            this._textInputToolBox.TabIndex = 0;
            this._textInputToolBox.Texts = ((System.Collections.Generic.List<string>)(resources.GetObject("_textInputToolBox.Texts")));
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_sita;
            this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
            this._toolbarPictureBox.TabIndex = 7;
            this._toolbarPictureBox.TabStop = false;
            // 
            // transparentPictureBox1
            // 
            this.transparentPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.transparentPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.transparentPictureBox1.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_sira_font;
            this.transparentPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transparentPictureBox1.Location = new System.Drawing.Point(30, 516);
            this.transparentPictureBox1.Name = "transparentPictureBox1";
            this.transparentPictureBox1.Size = new System.Drawing.Size(70, 40);
            this.transparentPictureBox1.TabIndex = 16;
            this.transparentPictureBox1.TabStop = false;
            // 
            // _stampImagingCanvas
            // 
            this._stampImagingCanvas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._stampImagingCanvas.BackColor = System.Drawing.SystemColors.ControlLight;
            this._stampImagingCanvas.HandStrokes = handDrawStrokes1;
            this._stampImagingCanvas.Location = new System.Drawing.Point(0, 0);
            this._stampImagingCanvas.Name = "_stampImagingCanvas";
            this._stampImagingCanvas.OriginalPictureBoxSize = new System.Drawing.Size(728, 500);
            this._stampImagingCanvas.PresentMagnification = 1F;
            this._stampImagingCanvas.Size = new System.Drawing.Size(728, 500);
            this._stampImagingCanvas.TabIndex = 17;
            this._stampImagingCanvas.UndoRedoPoint = 0;
            this._stampImagingCanvas.SelectedLayerChanged += new System.EventHandler<Dordario.Pomrie.Events.IndexChangedEventArgs>(this.StampImagingCanvas_SelectedLayerChanged);
            this._stampImagingCanvas.StatusChanged += new System.EventHandler(this.StampImagingCanvas_StatusChanged);
            // 
            // _expansionButton
            // 
            this._expansionButton.BackColor = System.Drawing.Color.Transparent;
            this._expansionButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_large_x;
            this._expansionButton.HoverImage = null;
            this._expansionButton.Location = new System.Drawing.Point(86, 12);
            this._expansionButton.Name = "_expansionButton";
            this._expansionButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_large;
            this._expansionButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_large_d;
            this._expansionButton.Size = new System.Drawing.Size(48, 48);
            this._expansionButton.TabIndex = 19;
            this._expansionButton.Click += new System.EventHandler(this.ExpansionButton_Click);
            // 
            // _reductionButton
            // 
            this._reductionButton.BackColor = System.Drawing.Color.Transparent;
            this._reductionButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_small_x;
            this._reductionButton.HoverImage = null;
            this._reductionButton.Location = new System.Drawing.Point(30, 12);
            this._reductionButton.Name = "_reductionButton";
            this._reductionButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_small;
            this._reductionButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_small_d;
            this._reductionButton.Size = new System.Drawing.Size(48, 48);
            this._reductionButton.TabIndex = 18;
            this._reductionButton.Click += new System.EventHandler(this.ReductionButton_Click);
            // 
            // TextEditingPanel
            // 
            this.Controls.Add(this._expansionButton);
            this.Controls.Add(this._reductionButton);
            this.Controls.Add(this.transparentPictureBox1);
            this.Controls.Add(this._textInputToolBox);
            this.Controls.Add(this._fontComboBox);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._toolbarPictureBox);
            this.Controls.Add(this._stampImagingCanvas);
            this.Name = "TextEditingPanel";
            this.Load += new System.EventHandler(this.TextEditingPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dordario.Pomrie.Controls.ImageButton _nextButton;
        private Dordario.Pomrie.Controls.CustomFontComboBox _fontComboBox;
        private Dordario.Pomrie.Controls.InputToolBox _textInputToolBox;
        private System.Windows.Forms.PictureBox _toolbarPictureBox;
        private Dordario.Pomrie.Controls.TransparentPictureBox transparentPictureBox1;
        private Dordario.Pomrie.Canvases.StampImagingCanvas _stampImagingCanvas;
        private Pomrie.Controls.ImageButton _expansionButton;
        private Pomrie.Controls.ImageButton _reductionButton;

    }
}
