namespace Dordario.Pomrie.Controls
{
    partial class HandToolBox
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
            this._penPanel = new Dordario.Pomrie.Controls.TransparentPanel();
            this._blackPenButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._whitePenButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._eraserButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._widthLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._widthPanel = new Dordario.Pomrie.Controls.TransparentPanel();
            this._thinButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._mediumButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._thickButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._deleteButton = new Dordario.Pomrie.Controls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this._widthLabel)).BeginInit();
            this._penPanel.SuspendLayout();
            this._widthPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _blackPenButton
            // 
            this._blackPenButton.BackColor = System.Drawing.Color.Transparent;
            this._blackPenButton.Checked = true;
            this._blackPenButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_black_f;
            this._blackPenButton.Location = new System.Drawing.Point(0, 0);
            this._blackPenButton.Name = "_blackPenButton";
            this._blackPenButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_black;
            this._blackPenButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_black_d;
            this._blackPenButton.Size = new System.Drawing.Size(98, 40);
            this._blackPenButton.TabIndex = 0;
            this._blackPenButton.Text = "黒ペン";
            this._blackPenButton.Click += new System.EventHandler(this.PenButton_Click);
            // 
            // _whitePenButton
            // 
            this._whitePenButton.BackColor = System.Drawing.Color.Transparent;
            this._whitePenButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_white_f;
            this._whitePenButton.Location = new System.Drawing.Point(100, 0);
            this._whitePenButton.Name = "_whitePenButton";
            this._whitePenButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_white;
            this._whitePenButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_white_d;
            this._whitePenButton.Size = new System.Drawing.Size(98, 40);
            this._whitePenButton.TabIndex = 1;
            this._whitePenButton.Text = "白ペン";
            this._whitePenButton.Click += new System.EventHandler(this.PenButton_Click);
            // 
            // _eraserButton
            // 
            this._eraserButton.BackColor = System.Drawing.Color.Transparent;
            this._eraserButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_eraser_f;
            this._eraserButton.Location = new System.Drawing.Point(200, 0);
            this._eraserButton.Name = "_eraserButton";
            this._eraserButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_eraser;
            this._eraserButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_eraser_d;
            this._eraserButton.Size = new System.Drawing.Size(98, 40);
            this._eraserButton.TabIndex = 2;
            this._eraserButton.Text = "消しゴム";
            this._eraserButton.Click += new System.EventHandler(this.PenButton_Click);
            // 
            // _penPanel
            // 
            this._penPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._penPanel.Controls.Add(this._blackPenButton);
            this._penPanel.Controls.Add(this._whitePenButton);
            this._penPanel.Controls.Add(this._eraserButton);
            this._penPanel.Location = new System.Drawing.Point(30, 16);
            this._penPanel.Name = "_penPanel";
            this._penPanel.Size = new System.Drawing.Size(298, 40);
            this._penPanel.TabIndex = 0;
            // 
            // _widthLabel
            // 
            this._widthLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._widthLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_width;
            this._widthLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._widthLabel.Location = new System.Drawing.Point(352, 16);
            this._widthLabel.Name = "_widthLabel";
            this._widthLabel.Size = new System.Drawing.Size(58, 40);
            this._widthLabel.TabIndex = 1;
            this._widthLabel.TabStop = false;
            // 
            // _thinButton
            // 
            this._thinButton.BackColor = System.Drawing.Color.Transparent;
            this._thinButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_1_f;
            this._thinButton.Location = new System.Drawing.Point(0, 0);
            this._thinButton.Name = "_thinButton";
            this._thinButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_1;
            this._thinButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_1_d;
            this._thinButton.Size = new System.Drawing.Size(48, 40);
            this._thinButton.TabIndex = 0;
            this._thinButton.Text = "細";
            this._thinButton.Click += new System.EventHandler(this.PenButton_Click);
            // 
            // _mediumButton
            // 
            this._mediumButton.BackColor = System.Drawing.Color.Transparent;
            this._mediumButton.Checked = true;
            this._mediumButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_2_f;
            this._mediumButton.Location = new System.Drawing.Point(50, 0);
            this._mediumButton.Name = "_mediumButton";
            this._mediumButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_2;
            this._mediumButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_2_d;
            this._mediumButton.Size = new System.Drawing.Size(48, 40);
            this._mediumButton.TabIndex = 1;
            this._mediumButton.Text = "中";
            this._mediumButton.Click += new System.EventHandler(this.PenButton_Click);
            // 
            // _thickButton
            // 
            this._thickButton.BackColor = System.Drawing.Color.Transparent;
            this._thickButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_3_f;
            this._thickButton.Location = new System.Drawing.Point(100, 0);
            this._thickButton.Name = "_thickButton";
            this._thickButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_3;
            this._thickButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_width_3_d;
            this._thickButton.Size = new System.Drawing.Size(48, 40);
            this._thickButton.TabIndex = 2;
            this._thickButton.Text = "太";
            this._thickButton.Click += new System.EventHandler(this.PenButton_Click);
            // 
            // _widthPanel
            // 
            this._widthPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._widthPanel.Controls.Add(this._thinButton);
            this._widthPanel.Controls.Add(this._mediumButton);
            this._widthPanel.Controls.Add(this._thickButton);
            this._widthPanel.Location = new System.Drawing.Point(410, 16);
            this._widthPanel.Name = "_widthPanel";
            this._widthPanel.Size = new System.Drawing.Size(148, 40);
            this._widthPanel.TabIndex = 2;
            // 
            // _deleteButton
            // 
            this._deleteButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._deleteButton.BackColor = System.Drawing.Color.Transparent;
            this._deleteButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del_x;
            this._deleteButton.Location = new System.Drawing.Point(600, 16);
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del;
            this._deleteButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del_d;
            this._deleteButton.Size = new System.Drawing.Size(98, 40);
            this._deleteButton.TabIndex = 3;
            this._deleteButton.Text = "全部消す";
            this._deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // HandToolBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_ue;
            this.Controls.Add(this._penPanel);
            this.Controls.Add(this._widthLabel);
            this.Controls.Add(this._widthPanel);
            this.Controls.Add(this._deleteButton);
            this.DoubleBuffered = true;
            this.Name = "HandToolBox";
            this.Size = new System.Drawing.Size(728, 70);
            ((System.ComponentModel.ISupportInitialize)(this._widthLabel)).EndInit();
            this._penPanel.ResumeLayout(false);
            this._widthPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TransparentPanel _penPanel;
        private ImageRadioButton _blackPenButton;
        private ImageRadioButton _whitePenButton;
        private ImageRadioButton _eraserButton;
        private TransparentPictureBox _widthLabel;
        private TransparentPanel _widthPanel;
        private ImageRadioButton _thinButton;
        private ImageRadioButton _mediumButton;
        private ImageRadioButton _thickButton;
        private ImageButton _deleteButton;
    }
}
