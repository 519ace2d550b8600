namespace Dordario.Pomrie.Panels.Edit
{
    partial class TrimmingCorrectionPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Dordario.Pomrie.Types.HandDrawStrokes handDrawStrokes1 = new Dordario.Pomrie.Types.HandDrawStrokes();
            this._redoButton = new Dordario.Pomrie.Controls.ImageButton();
            this._undoButton = new Dordario.Pomrie.Controls.ImageButton();
            this._expansionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
            this._reductionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._eraserButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._restorationButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._trimmingCorrectionCanvas = new Dordario.Pomrie.Canvases.TrimmingCorrectionCanvas();
            this._thinButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._mediumButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._thickButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            this.transparentPanel1 = new Dordario.Pomrie.Controls.TransparentPanel();
            this.transparentPanel2 = new Dordario.Pomrie.Controls.TransparentPanel();
            this.transparentPictureBox1 = new Dordario.Pomrie.Controls.TransparentPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            this.transparentPanel1.SuspendLayout();
            this.transparentPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox1)).BeginInit();
            this.SuspendLayout();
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
            this._redoButton.TabIndex = 3;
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
            this._undoButton.TabIndex = 2;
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
            this._expansionButton.TabIndex = 1;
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
            this._nextButton.TabIndex = 10;
            this._nextButton.Click += new System.EventHandler(this.NextButton_Click);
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
            this._reductionButton.TabIndex = 0;
            this._reductionButton.Click += new System.EventHandler(this.ReductionButton_Click);
            // 
            // _eraserButton
            // 
            this._eraserButton.BackColor = System.Drawing.Color.Transparent;
            this._eraserButton.Checked = true;
            this._eraserButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_eraser_f;
            this._eraserButton.DisabledImage = null;
            this._eraserButton.Location = new System.Drawing.Point(0, 0);
            this._eraserButton.Name = "_eraserButton";
            this._eraserButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_eraser;
            this._eraserButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_eraser_d;
            this._eraserButton.Size = new System.Drawing.Size(98, 40);
            this._eraserButton.TabIndex = 5;
            this._eraserButton.Click += new System.EventHandler(this.EraserButton_Click);
            // 
            // _restorationButton
            // 
            this._restorationButton.BackColor = System.Drawing.Color.Transparent;
            this._restorationButton.Checked = false;
            this._restorationButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_fukugen_f;
            this._restorationButton.DisabledImage = null;
            this._restorationButton.Location = new System.Drawing.Point(100, 0);
            this._restorationButton.Name = "_restorationButton";
            this._restorationButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_fukugen;
            this._restorationButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_fukugen_d;
            this._restorationButton.Size = new System.Drawing.Size(98, 40);
            this._restorationButton.TabIndex = 6;
            this._restorationButton.Click += new System.EventHandler(this.RestorationButton_Click);
            // 
            // _trimmingCorrectionCanvas
            // 
            this._trimmingCorrectionCanvas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._trimmingCorrectionCanvas.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this._trimmingCorrectionCanvas.HandStrokes = handDrawStrokes1;
            this._trimmingCorrectionCanvas.Location = new System.Drawing.Point(0, 0);
            this._trimmingCorrectionCanvas.Name = "_trimmingCorrectionCanvas";
            this._trimmingCorrectionCanvas.OriginalPictureBoxSize = new System.Drawing.Size(728, 500);
            this._trimmingCorrectionCanvas.PresentMagnification = 1F;
            this._trimmingCorrectionCanvas.Size = new System.Drawing.Size(728, 500);
            this._trimmingCorrectionCanvas.TabIndex = 4;
            this._trimmingCorrectionCanvas.UndoRedoPoint = 0;
            this._trimmingCorrectionCanvas.StatusChanged += new System.EventHandler(this.TrimmingCorrectionCanvas_StatusChanged);
            // 
            // _thinButton
            // 
            this._thinButton.BackColor = System.Drawing.Color.Transparent;
            this._thinButton.Checked = false;
            this._thinButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_1_f;
            this._thinButton.DisabledImage = null;
            this._thinButton.Location = new System.Drawing.Point(0, 0);
            this._thinButton.Name = "_thinButton";
            this._thinButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_1;
            this._thinButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_1_d;
            this._thinButton.Size = new System.Drawing.Size(48, 40);
            this._thinButton.TabIndex = 7;
            this._thinButton.Click += new System.EventHandler(this.ThinButton_Click);
            // 
            // _mediumButton
            // 
            this._mediumButton.BackColor = System.Drawing.Color.Transparent;
            this._mediumButton.Checked = true;
            this._mediumButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_2_f;
            this._mediumButton.DisabledImage = null;
            this._mediumButton.Location = new System.Drawing.Point(50, 0);
            this._mediumButton.Name = "_mediumButton";
            this._mediumButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_2;
            this._mediumButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_2_d;
            this._mediumButton.Size = new System.Drawing.Size(48, 40);
            this._mediumButton.TabIndex = 8;
            this._mediumButton.Click += new System.EventHandler(this.MediumButton_Click);
            // 
            // _thickButton
            // 
            this._thickButton.BackColor = System.Drawing.Color.Transparent;
            this._thickButton.Checked = false;
            this._thickButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_3_f;
            this._thickButton.DisabledImage = null;
            this._thickButton.Location = new System.Drawing.Point(100, 0);
            this._thickButton.Name = "_thickButton";
            this._thickButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_3;
            this._thickButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_3_d;
            this._thickButton.Size = new System.Drawing.Size(48, 40);
            this._thickButton.TabIndex = 9;
            this._thickButton.Click += new System.EventHandler(this.ThickButton_Click);
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg;
            this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
            this._toolbarPictureBox.TabIndex = 11;
            this._toolbarPictureBox.TabStop = false;
            // 
            // transparentPanel1
            // 
            this.transparentPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.transparentPanel1.BackColor = System.Drawing.Color.Transparent;
            this.transparentPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transparentPanel1.Controls.Add(this._eraserButton);
            this.transparentPanel1.Controls.Add(this._restorationButton);
            this.transparentPanel1.Location = new System.Drawing.Point(30, 516);
            this.transparentPanel1.Name = "transparentPanel1";
            this.transparentPanel1.Size = new System.Drawing.Size(198, 40);
            this.transparentPanel1.TabIndex = 12;
            // 
            // transparentPanel2
            // 
            this.transparentPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.transparentPanel2.BackColor = System.Drawing.Color.Transparent;
            this.transparentPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transparentPanel2.Controls.Add(this._thinButton);
            this.transparentPanel2.Controls.Add(this._mediumButton);
            this.transparentPanel2.Controls.Add(this._thickButton);
            this.transparentPanel2.Location = new System.Drawing.Point(310, 516);
            this.transparentPanel2.Name = "transparentPanel2";
            this.transparentPanel2.Size = new System.Drawing.Size(148, 40);
            this.transparentPanel2.TabIndex = 13;
            // 
            // transparentPictureBox1
            // 
            this.transparentPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.transparentPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.transparentPictureBox1.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_width;
            this.transparentPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transparentPictureBox1.Location = new System.Drawing.Point(252, 516);
            this.transparentPictureBox1.Name = "transparentPictureBox1";
            this.transparentPictureBox1.Size = new System.Drawing.Size(58, 40);
            this.transparentPictureBox1.TabIndex = 14;
            this.transparentPictureBox1.TabStop = false;
            // 
            // TrimmingCorrectionPanel
            // 
            this.Controls.Add(this.transparentPictureBox1);
            this.Controls.Add(this.transparentPanel2);
            this.Controls.Add(this.transparentPanel1);
            this.Controls.Add(this._redoButton);
            this.Controls.Add(this._undoButton);
            this.Controls.Add(this._expansionButton);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._reductionButton);
            this.Controls.Add(this._trimmingCorrectionCanvas);
            this.Controls.Add(this._toolbarPictureBox);
            this.Name = "TrimmingCorrectionPanel";
            this.Load += new System.EventHandler(this.TrimmingCorrectionPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            this.transparentPanel1.ResumeLayout(false);
            this.transparentPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Dordario.Pomrie.Controls.ImageButton _redoButton;
        private Dordario.Pomrie.Controls.ImageButton _undoButton;
        private Dordario.Pomrie.Controls.ImageButton _expansionButton;
        private Dordario.Pomrie.Controls.ImageButton _nextButton;
        private Dordario.Pomrie.Controls.ImageButton _reductionButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _eraserButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _restorationButton;
        private Dordario.Pomrie.Canvases.TrimmingCorrectionCanvas _trimmingCorrectionCanvas;
        private Dordario.Pomrie.Controls.ImageRadioButton _thinButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _mediumButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _thickButton;
        private System.Windows.Forms.PictureBox _toolbarPictureBox;
        private Dordario.Pomrie.Controls.TransparentPanel transparentPanel1;
        private Dordario.Pomrie.Controls.TransparentPanel transparentPanel2;
        private Dordario.Pomrie.Controls.TransparentPictureBox transparentPictureBox1;
    }
}
