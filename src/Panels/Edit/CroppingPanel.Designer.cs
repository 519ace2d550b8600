namespace Dordario.Pomrie.Panels.Edit
{
    partial class CroppingPanel
    {
        #region ---Constructor / Destructor
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region ---Constant Declaration
        #endregion
        #region ---Private Member
        private Dordario.Pomrie.Controls.ImageButton _expansionButton;
        private Dordario.Pomrie.Controls.ImageButton _nextButton;
        private Dordario.Pomrie.Controls.ImageButton _reductionButton;
        private Dordario.Pomrie.Controls.ImageButton _rotationButton;
        private Dordario.Pomrie.Canvases.CroppingCanvas _croppingCanvas;
        private System.Windows.Forms.PictureBox _toolbarPictureBox;
        private Dordario.Pomrie.Controls.TransparentPictureBox transparentPictureBox1;
        private Dordario.Pomrie.Controls.TransparentPictureBox transparentPictureBox2;
        private Dordario.Pomrie.Controls.CustomComboBox _stampSizeComboBox;
        private Dordario.Pomrie.Controls.TransparentPictureBox _stampSizePictureBox;
        #endregion
        #region ---Public Member
        #endregion
        #region ---Protected Member
        #endregion
        #region ---Internal Member
        #endregion
        #region ---Sealed Member
        #endregion
        #region ---Property
        #endregion
        #region ---Indexer
        #endregion
        #region ---Delegate Definition
        #endregion
        #region ---Event Definition
        #endregion
        #region ---Public Method
        #endregion
        #region ---Protected Method
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Region ---Internal Method
        #endregion
        #region Region ---Sealed Method
        #endregion
        #region ---Private Method
        #region 自動生成メソッド
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Dordario.Pomrie.Types.HandDrawStrokes handDrawStrokes1 = new Dordario.Pomrie.Types.HandDrawStrokes();
            this._expansionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
            this._reductionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._rotationButton = new Dordario.Pomrie.Controls.ImageButton();
            this._croppingCanvas = new Dordario.Pomrie.Canvases.CroppingCanvas();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            this.transparentPictureBox1 = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this.transparentPictureBox2 = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._stampSizeComboBox = new Dordario.Pomrie.Controls.CustomComboBox();
            this._stampSizePictureBox = new Dordario.Pomrie.Controls.TransparentPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._stampSizePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _expansionButton
            // 
            this._expansionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._expansionButton.BackColor = System.Drawing.Color.Transparent;
            this._expansionButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_large_x;
            this._expansionButton.HoverImage = null;
            this._expansionButton.Location = new System.Drawing.Point(154, 517);
            this._expansionButton.Name = "_expansionButton";
            this._expansionButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_large;
            this._expansionButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_large_d;
            this._expansionButton.Size = new System.Drawing.Size(38, 38);
            this._expansionButton.TabIndex = 3;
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
            this._reductionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._reductionButton.BackColor = System.Drawing.Color.Transparent;
            this._reductionButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_small_x;
            this._reductionButton.HoverImage = null;
            this._reductionButton.Location = new System.Drawing.Point(114, 517);
            this._reductionButton.Name = "_reductionButton";
            this._reductionButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_small;
            this._reductionButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_small_d;
            this._reductionButton.Size = new System.Drawing.Size(38, 38);
            this._reductionButton.TabIndex = 2;
            this._reductionButton.Click += new System.EventHandler(this.ReductionButton_Click);
            // 
            // _rotationButton
            // 
            this._rotationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._rotationButton.BackColor = System.Drawing.Color.Transparent;
            this._rotationButton.DisabledImage = null;
            this._rotationButton.HoverImage = null;
            this._rotationButton.Location = new System.Drawing.Point(650, 12);
            this._rotationButton.Name = "_rotationButton";
            this._rotationButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_turn;
            this._rotationButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_turn_d;
            this._rotationButton.Size = new System.Drawing.Size(48, 48);
            this._rotationButton.TabIndex = 1;
            this._rotationButton.Click += new System.EventHandler(this.RotationButton_Click);
            // 
            // _croppingCanvas
            // 
            this._croppingCanvas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._croppingCanvas.BackColor = System.Drawing.SystemColors.ControlLight;
            this._croppingCanvas.HandStrokes = handDrawStrokes1;
            this._croppingCanvas.Location = new System.Drawing.Point(0, 0);
            this._croppingCanvas.Name = "_croppingCanvas";
            this._croppingCanvas.OriginalPictureBoxSize = new System.Drawing.Size(1, 1);
            this._croppingCanvas.PresentMagnification = 1F;
            this._croppingCanvas.Size = new System.Drawing.Size(728, 500);
            this._croppingCanvas.TabIndex = 0;
            this._croppingCanvas.UndoRedoPoint = 0;
            this._croppingCanvas.StatusChanged += new System.EventHandler(this.CroppingCanvas_StatusChanged);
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
            // transparentPictureBox1
            // 
            this.transparentPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.transparentPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.transparentPictureBox1.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_smalllarge;
            this.transparentPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transparentPictureBox1.Location = new System.Drawing.Point(30, 517);
            this.transparentPictureBox1.Name = "transparentPictureBox1";
            this.transparentPictureBox1.Size = new System.Drawing.Size(82, 38);
            this.transparentPictureBox1.TabIndex = 8;
            this.transparentPictureBox1.TabStop = false;
            // 
            // transparentPictureBox2
            // 
            this.transparentPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.transparentPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.transparentPictureBox2.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_size;
            this.transparentPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transparentPictureBox2.Location = new System.Drawing.Point(218, 517);
            this.transparentPictureBox2.Name = "transparentPictureBox2";
            this.transparentPictureBox2.Size = new System.Drawing.Size(96, 38);
            this.transparentPictureBox2.TabIndex = 8;
            this.transparentPictureBox2.TabStop = false;
            // 
            // _stampSizeComboBox
            // 
            this._stampSizeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._stampSizeComboBox.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this._stampSizeComboBox.Items = new string[0];
            this._stampSizeComboBox.Location = new System.Drawing.Point(318, 520);
            this._stampSizeComboBox.Margin = new System.Windows.Forms.Padding(4);
            this._stampSizeComboBox.Name = "_stampSizeComboBox";
            this._stampSizeComboBox.SelectedIndex = -1;
            this._stampSizeComboBox.Size = new System.Drawing.Size(202, 32);
            this._stampSizeComboBox.TabIndex = 4;
            this._stampSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.StampSizeComboBox_SelectedIndexChanged);
            // 
            // _stampSizePictureBox
            // 
            this._stampSizePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this._stampSizePictureBox.BackColor = System.Drawing.Color.Transparent;
            this._stampSizePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._stampSizePictureBox.Location = new System.Drawing.Point(284, 457);
            this._stampSizePictureBox.Name = "_stampSizePictureBox";
            this._stampSizePictureBox.Size = new System.Drawing.Size(160, 38);
            this._stampSizePictureBox.TabIndex = 10;
            this._stampSizePictureBox.TabStop = false;
            // 
            // CroppingPanel
            // 
            this.Controls.Add(this._stampSizePictureBox);
            this.Controls.Add(this._stampSizeComboBox);
            this.Controls.Add(this.transparentPictureBox2);
            this.Controls.Add(this.transparentPictureBox1);
            this.Controls.Add(this._rotationButton);
            this.Controls.Add(this._expansionButton);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._reductionButton);
            this.Controls.Add(this._croppingCanvas);
            this.Controls.Add(this._toolbarPictureBox);
            this.Name = "CroppingPanel";
            this.Load += new System.EventHandler(this.CroppingPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._stampSizePictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region ---Protected Event
        #endregion
        #region ---Internal Event
        #endregion
        #region ---Sealed Event
        #endregion
        #region ---Private Event
        #endregion
    }
}
