namespace Dordario.Pomrie.Panels.Edit
{
    partial class StampEditingPanel
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StampEditingPanel));
            Dordario.Pomrie.Types.HandDrawStrokes handDrawStrokes4 = new Dordario.Pomrie.Types.HandDrawStrokes();
            this._expansionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
            this._itemButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._reductionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._undoButton = new Dordario.Pomrie.Controls.ImageButton();
            this._redoButton = new Dordario.Pomrie.Controls.ImageButton();
            this._frameButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._textButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._handButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._itemToolBox = new Dordario.Pomrie.Controls.ItemToolBox();
            this._frameToolBox = new Dordario.Pomrie.Controls.FrameToolBox();
            this._textToolBox = new Dordario.Pomrie.Controls.TextToolBox();
            this._handToolBox = new Dordario.Pomrie.Controls.HandToolBox();
            this._stampImagingCanvas = new Dordario.Pomrie.Canvases.StampImagingCanvas();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            this._handViewButton = new Dordario.Pomrie.Controls.ImageToggleButton();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            this.SuspendLayout();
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
            this._expansionButton.TabIndex = 2;
            this._expansionButton.Click += new System.EventHandler(this.ExpansionButton_Click);
            // 
            // _nextButton
            // 
            this._nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._nextButton.BackColor = System.Drawing.Color.Transparent;
            this._nextButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next_x;
            this._nextButton.HoverImage = null;
            this._nextButton.Location = new System.Drawing.Point(600, 515);
            this._nextButton.Name = "_nextButton";
            this._nextButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next;
            this._nextButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next_d;
            this._nextButton.Size = new System.Drawing.Size(98, 42);
            this._nextButton.TabIndex = 14;
            this._nextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // _itemButton
            // 
            this._itemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._itemButton.BackColor = System.Drawing.Color.Transparent;
            this._itemButton.Checked = false;
            this._itemButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_item_f;
            this._itemButton.DisabledImage = null;
            this._itemButton.Location = new System.Drawing.Point(34, 500);
            this._itemButton.Name = "_itemButton";
            this._itemButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_item;
            this._itemButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_item_d;
            this._itemButton.Size = new System.Drawing.Size(80, 72);
            this._itemButton.TabIndex = 10;
            this._itemButton.Click += new System.EventHandler(this.ItemButton_Click);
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
            this._reductionButton.TabIndex = 1;
            this._reductionButton.Click += new System.EventHandler(this.ReductionButton_Click);
            // 
            // _undoButton
            // 
            this._undoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._undoButton.BackColor = System.Drawing.Color.Transparent;
            this._undoButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_esc_x;
            this._undoButton.HoverImage = null;
            this._undoButton.Location = new System.Drawing.Point(594, 12);
            this._undoButton.Name = "_undoButton";
            this._undoButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_esc;
            this._undoButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_esc_d;
            this._undoButton.Size = new System.Drawing.Size(48, 48);
            this._undoButton.TabIndex = 3;
            this._undoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // _redoButton
            // 
            this._redoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._redoButton.BackColor = System.Drawing.Color.Transparent;
            this._redoButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_retry_x;
            this._redoButton.HoverImage = null;
            this._redoButton.Location = new System.Drawing.Point(650, 12);
            this._redoButton.Name = "_redoButton";
            this._redoButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_retry;
            this._redoButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_retry_d;
            this._redoButton.Size = new System.Drawing.Size(48, 48);
            this._redoButton.TabIndex = 4;
            this._redoButton.Click += new System.EventHandler(this.RedoButton_Click);
            // 
            // _frameButton
            // 
            this._frameButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._frameButton.BackColor = System.Drawing.Color.Transparent;
            this._frameButton.Checked = false;
            this._frameButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_frame_f;
            this._frameButton.DisabledImage = null;
            this._frameButton.Location = new System.Drawing.Point(114, 500);
            this._frameButton.Name = "_frameButton";
            this._frameButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_frame;
            this._frameButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_frame_d;
            this._frameButton.Size = new System.Drawing.Size(80, 72);
            this._frameButton.TabIndex = 11;
            this._frameButton.Click += new System.EventHandler(this.FrameButton_Click);
            // 
            // _textButton
            // 
            this._textButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._textButton.BackColor = System.Drawing.Color.Transparent;
            this._textButton.Checked = false;
            this._textButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_text_f;
            this._textButton.DisabledImage = null;
            this._textButton.Location = new System.Drawing.Point(194, 500);
            this._textButton.Name = "_textButton";
            this._textButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_text;
            this._textButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_text_d;
            this._textButton.Size = new System.Drawing.Size(80, 72);
            this._textButton.TabIndex = 12;
            this._textButton.Click += new System.EventHandler(this.TextButton_Click);
            // 
            // _handButton
            // 
            this._handButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._handButton.BackColor = System.Drawing.Color.Transparent;
            this._handButton.Checked = false;
            this._handButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_tegaki_f;
            this._handButton.DisabledImage = null;
            this._handButton.Location = new System.Drawing.Point(274, 500);
            this._handButton.Name = "_handButton";
            this._handButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_tegaki;
            this._handButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_tegaki_d;
            this._handButton.Size = new System.Drawing.Size(80, 72);
            this._handButton.TabIndex = 13;
            this._handButton.Click += new System.EventHandler(this.HandButton_Click);
            // 
            // _itemToolBox
            // 
            this._itemToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._itemToolBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_itemToolBox.BackgroundImage")));
            this._itemToolBox.Location = new System.Drawing.Point(0, 430);
            this._itemToolBox.Name = "_itemToolBox";
            this._itemToolBox.Size = new System.Drawing.Size(728, 70);
            this._itemToolBox.TabIndex = 6;
            this._itemToolBox.Visible = false;
            this._itemToolBox.AddButtonClicked += new System.EventHandler(this.ItemToolBox_AddButtonClicked);
            this._itemToolBox.CloneButtonClicked += new System.EventHandler(this.ItemToolBox_CloneButtonClicked);
            this._itemToolBox.DeleteButtonClicked += new System.EventHandler(this.ItemToolBox_DeleteButtonClicked);
            // 
            // _frameToolBox
            // 
            this._frameToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._frameToolBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_frameToolBox.BackgroundImage")));
            this._frameToolBox.Location = new System.Drawing.Point(0, 430);
            this._frameToolBox.Name = "_frameToolBox";
            this._frameToolBox.Size = new System.Drawing.Size(728, 70);
            this._frameToolBox.TabIndex = 7;
            this._frameToolBox.Visible = false;
            this._frameToolBox.SelectButtonClicked += new System.EventHandler(this.FrameToolBox_SelectButtonClicked);
            this._frameToolBox.DeleteButtonClicked += new System.EventHandler(this.FrameToolBox_DeleteButtonClicked);
            // 
            // _textToolBox
            // 
            this._textToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textToolBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_textToolBox.BackgroundImage")));
            this._textToolBox.CharacterSpacing = 30;
            this._textToolBox.FontName = "";
            this._textToolBox.KeepAspectRatio = true;
            this._textToolBox.IsLayerSelected = false;
            this._textToolBox.Location = new System.Drawing.Point(0, 316);
            this._textToolBox.Name = "_textToolBox";
            this._textToolBox.Size = new System.Drawing.Size(728, 184);
            this._textToolBox.TabIndex = 8;
            this._textToolBox.TextAlign = Dordario.Pomrie.Types.TextAlignment.Center;
            this._textToolBox.TextColor = Dordario.Pomrie.Types.TextColor.Black;
            this._textToolBox.TextDirection = Dordario.Pomrie.Types.TextDirection.Horizontal;
            this._textToolBox.Visible = false;
            this._textToolBox.ParameterChanged += new System.EventHandler(this.TextToolBox_ParameterChanged);
            this._textToolBox.AddClicked += new System.EventHandler(this.TextToolBox_AddClicked);
            this._textToolBox.CloneClicked += new System.EventHandler(this.TextToolBox_CloneClicked);
            this._textToolBox.DeleteClicked += new System.EventHandler(this.TextToolBox_DeleteClicked);
            // 
            // _handToolBox
            // 
            this._handToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._handToolBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_handToolBox.BackgroundImage")));
            this._handToolBox.Location = new System.Drawing.Point(0, 430);
            this._handToolBox.Name = "_handToolBox";
            this._handToolBox.PenType = Dordario.Pomrie.Types.DrawPenType.BlackPen;
            this._handToolBox.Size = new System.Drawing.Size(728, 70);
            this._handToolBox.TabIndex = 9;
            this._handToolBox.ThicknessType = Dordario.Pomrie.Types.ThicknessType.Medium;
            this._handToolBox.Visible = false;
            this._handToolBox.PenChanged += new System.EventHandler(this.HandToolBox_PenChanged);
            this._handToolBox.DeleteClicked += new System.EventHandler(this.HandToolBox_DeleteClicked);
            // 
            // _stampImagingCanvas
            // 
            this._stampImagingCanvas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._stampImagingCanvas.BackColor = System.Drawing.SystemColors.ControlLight;
            this._stampImagingCanvas.HandStrokes = handDrawStrokes4;
            this._stampImagingCanvas.Location = new System.Drawing.Point(0, 0);
            this._stampImagingCanvas.Name = "_stampImagingCanvas";
            this._stampImagingCanvas.OriginalPictureBoxSize = new System.Drawing.Size(728, 500);
            this._stampImagingCanvas.PresentMagnification = 1F;
            this._stampImagingCanvas.Size = new System.Drawing.Size(728, 500);
            this._stampImagingCanvas.TabIndex = 0;
            this._stampImagingCanvas.UndoRedoPoint = 0;
            this._stampImagingCanvas.SelectedLayerChanged += new System.EventHandler<Dordario.Pomrie.Events.IndexChangedEventArgs>(this.StampImagingCanvas_SelectedLayerChanged);
            this._stampImagingCanvas.StatusChanged += new System.EventHandler(this.StampImagingCanvas_StatusChanged);
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_sita;
            this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
            this._toolbarPictureBox.TabIndex = 14;
            this._toolbarPictureBox.TabStop = false;
            // 
            // _handViewButton
            // 
            this._handViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._handViewButton.BackColor = System.Drawing.Color.Transparent;
            this._handViewButton.Checked = false;
            this._handViewButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_tegakiview_f;
            this._handViewButton.DisabledImage = null;
            this._handViewButton.Location = new System.Drawing.Point(594, 68);
            this._handViewButton.Name = "_handViewButton";
            this._handViewButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_tegakiview;
            this._handViewButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_tegakiview_d;
            this._handViewButton.Size = new System.Drawing.Size(104, 38);
            this._handViewButton.TabIndex = 5;
            this._handViewButton.Click += new System.EventHandler(this.HandViewButton_Click);
            // 
            // StampEditingPanel
            // 
            this.Controls.Add(this._handViewButton);
            this.Controls.Add(this._handToolBox);
            this.Controls.Add(this._textToolBox);
            this.Controls.Add(this._frameToolBox);
            this.Controls.Add(this._itemToolBox);
            this.Controls.Add(this._redoButton);
            this.Controls.Add(this._expansionButton);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._handButton);
            this.Controls.Add(this._textButton);
            this.Controls.Add(this._frameButton);
            this.Controls.Add(this._itemButton);
            this.Controls.Add(this._undoButton);
            this.Controls.Add(this._reductionButton);
            this.Controls.Add(this._stampImagingCanvas);
            this.Controls.Add(this._toolbarPictureBox);
            this.Name = "StampEditingPanel";
            this.Load += new System.EventHandler(this.StampEditing_Load);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Dordario.Pomrie.Controls.ImageButton _expansionButton;
        private Dordario.Pomrie.Controls.ImageButton _nextButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _itemButton;
        private Dordario.Pomrie.Controls.ImageButton _reductionButton;
        private Dordario.Pomrie.Controls.ImageButton _undoButton;
        private Dordario.Pomrie.Controls.ImageButton _redoButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _frameButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _textButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _handButton;
        private Dordario.Pomrie.Controls.ItemToolBox _itemToolBox;
        private Dordario.Pomrie.Controls.FrameToolBox _frameToolBox;
        private Dordario.Pomrie.Controls.TextToolBox _textToolBox;
        private Dordario.Pomrie.Controls.HandToolBox _handToolBox;
        private Dordario.Pomrie.Canvases.StampImagingCanvas _stampImagingCanvas;
        private System.Windows.Forms.PictureBox _toolbarPictureBox;
        private Dordario.Pomrie.Controls.ImageToggleButton _handViewButton;
    }
}
