namespace Dordario.Pomrie.Panels.Edit
{
    partial class EffectAdjustmentPanel
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            Dordario.Pomrie.Types.HandDrawStrokes handDrawStrokes1 = new Dordario.Pomrie.Types.HandDrawStrokes();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EffectAdjustmentPanel));
            this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
            this._effectAdjustmentCanvas = new Dordario.Pomrie.Canvases.EffectAdjustmentCanvas();
            this._redoButton = new Dordario.Pomrie.Controls.ImageButton();
            this._undoButton = new Dordario.Pomrie.Controls.ImageButton();
            this._expansionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._reductionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._handButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._stampButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._edgeButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._adjustmentButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._adjustmentToolBox = new Dordario.Pomrie.Controls.AdjustmentToolBox();
            this._edgeToolBox = new Dordario.Pomrie.Controls.EdgeToolBox();
            this._stampToolBox = new Dordario.Pomrie.Controls.StampToolBox();
            this._handToolBox = new Dordario.Pomrie.Controls.HandToolBox();
            this._handViewButton = new Dordario.Pomrie.Controls.ImageToggleButton();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            this.SuspendLayout();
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
            this._nextButton.TabIndex = 11;
            this._nextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // _effectAdjustmentCanvas
            // 
            this._effectAdjustmentCanvas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._effectAdjustmentCanvas.BackColor = System.Drawing.SystemColors.ControlLight;
            this._effectAdjustmentCanvas.HandStrokes = handDrawStrokes1;
            this._effectAdjustmentCanvas.Location = new System.Drawing.Point(0, 0);
            this._effectAdjustmentCanvas.Name = "_effectAdjustmentCanvas";
            this._effectAdjustmentCanvas.OriginalPictureBoxSize = new System.Drawing.Size(728, 500);
            this._effectAdjustmentCanvas.PresentMagnification = 1F;
            this._effectAdjustmentCanvas.Size = new System.Drawing.Size(728, 500);
            this._effectAdjustmentCanvas.TabIndex = 0;
            this._effectAdjustmentCanvas.UndoRedoPoint = 0;
            this._effectAdjustmentCanvas.StatusChanged += new System.EventHandler(this.EffectAdjustmentCanvas_StatusChanged);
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
            this._handButton.TabIndex = 10;
            this._handButton.Click += new System.EventHandler(this.HandButton_Click);
            // 
            // _stampButton
            // 
            this._stampButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._stampButton.BackColor = System.Drawing.Color.Transparent;
            this._stampButton.Checked = false;
            this._stampButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_hanko_f;
            this._stampButton.DisabledImage = null;
            this._stampButton.Location = new System.Drawing.Point(114, 500);
            this._stampButton.Name = "_stampButton";
            this._stampButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_hanko;
            this._stampButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_hanko_d;
            this._stampButton.Size = new System.Drawing.Size(80, 72);
            this._stampButton.TabIndex = 8;
            this._stampButton.Click += new System.EventHandler(this.StampButton_Click);
            // 
            // _edgeButton
            // 
            this._edgeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._edgeButton.BackColor = System.Drawing.Color.Transparent;
            this._edgeButton.Checked = false;
            this._edgeButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_futi_f;
            this._edgeButton.DisabledImage = null;
            this._edgeButton.Location = new System.Drawing.Point(194, 500);
            this._edgeButton.Name = "_edgeButton";
            this._edgeButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_futi;
            this._edgeButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_futi_d;
            this._edgeButton.Size = new System.Drawing.Size(80, 72);
            this._edgeButton.TabIndex = 9;
            this._edgeButton.Click += new System.EventHandler(this.EdgeButton_Click);
            // 
            // _adjustmentButton
            // 
            this._adjustmentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._adjustmentButton.BackColor = System.Drawing.Color.Transparent;
            this._adjustmentButton.Checked = false;
            this._adjustmentButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_chosei_f;
            this._adjustmentButton.DisabledImage = null;
            this._adjustmentButton.Location = new System.Drawing.Point(34, 500);
            this._adjustmentButton.Name = "_adjustmentButton";
            this._adjustmentButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_chosei;
            this._adjustmentButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_sita_btn_chosei_d;
            this._adjustmentButton.Size = new System.Drawing.Size(80, 72);
            this._adjustmentButton.TabIndex = 7;
            this._adjustmentButton.Click += new System.EventHandler(this.AdjustmentButton_Click);
            // 
            // _adjustmentToolBox
            // 
            this._adjustmentToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._adjustmentToolBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_adjustmentToolBox.BackgroundImage")));
            this._adjustmentToolBox.BlackValue = 0;
            this._adjustmentToolBox.ContrastValue = 0;
            this._adjustmentToolBox.ExtractionValue = 128;
            this._adjustmentToolBox.GrayValue = 0;
            this._adjustmentToolBox.Inversion = false;
            this._adjustmentToolBox.Location = new System.Drawing.Point(0, 430);
            this._adjustmentToolBox.Name = "_adjustmentToolBox";
            this._adjustmentToolBox.PatternType = Dordario.Pomrie.Types.PatternType.None;
            this._adjustmentToolBox.Size = new System.Drawing.Size(728, 70);
            this._adjustmentToolBox.TabIndex = 13;
            this._adjustmentToolBox.ThicknessValue = 0;
            // 
            // _edgeToolBox
            // 
            this._edgeToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._edgeToolBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_edgeToolBox.BackgroundImage")));
            this._edgeToolBox.Location = new System.Drawing.Point(0, 430);
            this._edgeToolBox.Name = "_edgeToolBox";
            this._edgeToolBox.PatternType = Dordario.Pomrie.Types.PatternType.None;
            this._edgeToolBox.Size = new System.Drawing.Size(728, 70);
            this._edgeToolBox.TabIndex = 0;
            this._edgeToolBox.ThicknessValue = 0;
            // 
            // _stampToolBox
            // 
            this._stampToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._stampToolBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_stampToolBox.BackgroundImage")));
            this._stampToolBox.BlurValue = 0;
            this._stampToolBox.DistortionValue = 25;
            this._stampToolBox.Location = new System.Drawing.Point(0, 430);
            this._stampToolBox.Name = "_stampToolBox";
            this._stampToolBox.Size = new System.Drawing.Size(728, 70);
            this._stampToolBox.TabIndex = 14;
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
            this._handToolBox.TabIndex = 6;
            this._handToolBox.ThicknessType = Dordario.Pomrie.Types.ThicknessType.Medium;
            this._handToolBox.PenChanged += new System.EventHandler(this.HandToolBox_PenChanged);
            this._handToolBox.DeleteClicked += new System.EventHandler(this.HandToolBox_DeleteClicked);
            // 
            // _handViewButton
            // 
            this._handViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._handViewButton.BackColor = System.Drawing.Color.Transparent;
            this._handViewButton.Checked = true;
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
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_sita;
            this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
            this._toolbarPictureBox.TabIndex = 15;
            this._toolbarPictureBox.TabStop = false;
            // 
            // EffectAdjustmentPanel
            // 
            this.Controls.Add(this._handToolBox);
            this.Controls.Add(this._stampToolBox);
            this.Controls.Add(this._edgeToolBox);
            this.Controls.Add(this._adjustmentToolBox);
            this.Controls.Add(this._handButton);
            this.Controls.Add(this._stampButton);
            this.Controls.Add(this._edgeButton);
            this.Controls.Add(this._adjustmentButton);
            this.Controls.Add(this._handViewButton);
            this.Controls.Add(this._redoButton);
            this.Controls.Add(this._undoButton);
            this.Controls.Add(this._expansionButton);
            this.Controls.Add(this._reductionButton);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._effectAdjustmentCanvas);
            this.Controls.Add(this._toolbarPictureBox);
            this.Name = "EffectAdjustmentPanel";
            this.Load += new System.EventHandler(this.EffectAdjustmentPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dordario.Pomrie.Controls.ImageButton _nextButton;
        private Dordario.Pomrie.Canvases.EffectAdjustmentCanvas _effectAdjustmentCanvas;
        private Dordario.Pomrie.Controls.ImageButton _redoButton;
        private Dordario.Pomrie.Controls.ImageButton _undoButton;
        private Dordario.Pomrie.Controls.ImageButton _expansionButton;
        private Dordario.Pomrie.Controls.ImageButton _reductionButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _handButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _stampButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _edgeButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _adjustmentButton;
        private Dordario.Pomrie.Controls.AdjustmentToolBox _adjustmentToolBox;
        private Dordario.Pomrie.Controls.EdgeToolBox _edgeToolBox;
        private Dordario.Pomrie.Controls.StampToolBox _stampToolBox;
        private Dordario.Pomrie.Controls.HandToolBox _handToolBox;
        private Dordario.Pomrie.Controls.ImageToggleButton _handViewButton;
        private System.Windows.Forms.PictureBox _toolbarPictureBox;
    }
}
