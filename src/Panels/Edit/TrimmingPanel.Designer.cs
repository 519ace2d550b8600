namespace Dordario.Pomrie.Panels.Edit
{
    partial class TrimmingPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Dordario.Pomrie.Types.HandDrawStrokes handDrawStrokes1 = new Dordario.Pomrie.Types.HandDrawStrokes();
            this._undoButton = new Dordario.Pomrie.Controls.ImageButton();
            this._expansionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
            this._reductionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._redoButton = new Dordario.Pomrie.Controls.ImageButton();
            this._trimmingCanvas = new Dordario.Pomrie.Canvases.TrimmingCanvas();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            this._allDeleteButton = new Dordario.Pomrie.Controls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            this.SuspendLayout();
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
            this._nextButton.TabIndex = 5;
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
            this._reductionButton.TabIndex = 1;
            this._reductionButton.Click += new System.EventHandler(this.ReductionButton_Click);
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
            // _trimmingCanvas
            // 
            this._trimmingCanvas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._trimmingCanvas.BackColor = System.Drawing.SystemColors.ControlLight;
            this._trimmingCanvas.HandStrokes = handDrawStrokes1;
            this._trimmingCanvas.Location = new System.Drawing.Point(0, 0);
            this._trimmingCanvas.Name = "_trimmingCanvas";
            this._trimmingCanvas.OriginalPictureBoxSize = new System.Drawing.Size(728, 500);
            this._trimmingCanvas.PresentMagnification = 1F;
            this._trimmingCanvas.Size = new System.Drawing.Size(728, 500);
            this._trimmingCanvas.TabIndex = 6;
            this._trimmingCanvas.UndoRedoPoint = 0;
            this._trimmingCanvas.StatusChanged += new System.EventHandler(this.TrimmingCanvas_StatusChanged);
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg;
            this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
            this._toolbarPictureBox.TabIndex = 7;
            this._toolbarPictureBox.TabStop = false;
            // 
            // _allDeleteButton
            // 
            this._allDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._allDeleteButton.BackColor = System.Drawing.Color.Transparent;
            this._allDeleteButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_del_x;
            this._allDeleteButton.HoverImage = null;
            this._allDeleteButton.Location = new System.Drawing.Point(130, 515);
            this._allDeleteButton.Name = "_allDeleteButton";
            this._allDeleteButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_del;
            this._allDeleteButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_del_d;
            this._allDeleteButton.Size = new System.Drawing.Size(98, 42);
            this._allDeleteButton.TabIndex = 8;
            this._allDeleteButton.Click += new System.EventHandler(this.AllDeleteButton_Click);
            // 
            // TrimmingPanel
            // 
            this.Controls.Add(this._allDeleteButton);
            this.Controls.Add(this._redoButton);
            this.Controls.Add(this._undoButton);
            this.Controls.Add(this._expansionButton);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._reductionButton);
            this.Controls.Add(this._trimmingCanvas);
            this.Controls.Add(this._toolbarPictureBox);
            this.Name = "TrimmingPanel";
            this.Load += new System.EventHandler(this.TrimmingPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Dordario.Pomrie.Controls.ImageButton _undoButton;
        private Dordario.Pomrie.Controls.ImageButton _expansionButton;
        private Dordario.Pomrie.Controls.ImageButton _nextButton;
        private Dordario.Pomrie.Controls.ImageButton _reductionButton;
        private Dordario.Pomrie.Controls.ImageButton _redoButton;
        private Dordario.Pomrie.Canvases.TrimmingCanvas _trimmingCanvas;
        private System.Windows.Forms.PictureBox _toolbarPictureBox;
        private Dordario.Pomrie.Controls.ImageButton _allDeleteButton;
    }
}
