namespace Dordario.Pomrie.Controls
{
    partial class TextToolBox
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this._textBox = new Dordario.Pomrie.Controls.CustomTextBox();
            this._fontComboBox = new Dordario.Pomrie.Controls.CustomFontComboBox();
            this._spacingMinusButton = new Dordario.Pomrie.Controls.ImageButton();
            this._spacingLabel = new System.Windows.Forms.Label();
            this._spacingPlusButton = new Dordario.Pomrie.Controls.ImageButton();
            this._spacingCenterButton = new Dordario.Pomrie.Controls.ImageButton();
            this._colorPanel = new Dordario.Pomrie.Controls.TransparentPanel();
            this._blackButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._whiteButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._directionPanel = new Dordario.Pomrie.Controls.TransparentPanel();
            this._horizontalButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._verticalButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._alignPanel = new Dordario.Pomrie.Controls.TransparentPanel();
            this._leftButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._centerButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._rightButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._keepAspectRatioCheckBox = new Dordario.Pomrie.Controls.CustomCheckBox();
            this._keepAspectRatioLabel = new System.Windows.Forms.Label();
            this._addButton = new Dordario.Pomrie.Controls.ImageButton();
            this._cloneButton = new Dordario.Pomrie.Controls.ImageButton();
            this._deleteButton = new Dordario.Pomrie.Controls.ImageButton();
            this._colorPanel.SuspendLayout();
            this._directionPanel.SuspendLayout();
            this._alignPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBox
            // 
            this._textBox.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this._textBox.Location = new System.Drawing.Point(16, 14);
            this._textBox.Name = "_textBox";
            this._textBox.Size = new System.Drawing.Size(440, 32);
            this._textBox.TabIndex = 0;
            this._textBox.TextChanged += new System.EventHandler(this.Parameter_Changed);
            // 
            // _fontComboBox
            // 
            this._fontComboBox.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this._fontComboBox.Items = new string[0];
            this._fontComboBox.Location = new System.Drawing.Point(472, 14);
            this._fontComboBox.Name = "_fontComboBox";
            this._fontComboBox.SelectedIndex = -1;
            this._fontComboBox.Size = new System.Drawing.Size(240, 32);
            this._fontComboBox.TabIndex = 1;
            this._fontComboBox.SelectedIndexChanged += new System.EventHandler(this.Parameter_Changed);
            // 
            // _spacingMinusButton
            // 
            this._spacingMinusButton.BackColor = System.Drawing.Color.Transparent;
            this._spacingMinusButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_jikan_minus_x;
            this._spacingMinusButton.Location = new System.Drawing.Point(16, 66);
            this._spacingMinusButton.Name = "_spacingMinusButton";
            this._spacingMinusButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_jikan_minus;
            this._spacingMinusButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_jikan_minus_d;
            this._spacingMinusButton.Size = new System.Drawing.Size(40, 40);
            this._spacingMinusButton.TabIndex = 2;
            this._spacingMinusButton.Text = "－";
            this._spacingMinusButton.Click += new System.EventHandler(this.SpacingMinusButton_Click);
            // 
            // _spacingLabel
            // 
            this._spacingLabel.BackColor = System.Drawing.Color.Transparent;
            this._spacingLabel.Location = new System.Drawing.Point(58, 66);
            this._spacingLabel.Name = "_spacingLabel";
            this._spacingLabel.Size = new System.Drawing.Size(60, 40);
            this._spacingLabel.Text = "字間 30";
            this._spacingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _spacingPlusButton
            // 
            this._spacingPlusButton.BackColor = System.Drawing.Color.Transparent;
            this._spacingPlusButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_jikan_plus_x;
            this._spacingPlusButton.Location = new System.Drawing.Point(120, 66);
            this._spacingPlusButton.Name = "_spacingPlusButton";
            this._spacingPlusButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_jikan_plus;
            this._spacingPlusButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_jikan_plus_d;
            this._spacingPlusButton.Size = new System.Drawing.Size(40, 40);
            this._spacingPlusButton.TabIndex = 3;
            this._spacingPlusButton.Text = "＋";
            this._spacingPlusButton.Click += new System.EventHandler(this.SpacingPlusButton_Click);
            // 
            // _spacingCenterButton
            // 
            this._spacingCenterButton.BackColor = System.Drawing.Color.Transparent;
            this._spacingCenterButton.Location = new System.Drawing.Point(162, 66);
            this._spacingCenterButton.Name = "_spacingCenterButton";
            this._spacingCenterButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_jikan_center;
            this._spacingCenterButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_jikan_center_d;
            this._spacingCenterButton.Size = new System.Drawing.Size(48, 40);
            this._spacingCenterButton.TabIndex = 4;
            this._spacingCenterButton.Text = "標準";
            this._spacingCenterButton.Click += new System.EventHandler(this.SpacingCenterButton_Click);
            // 
            // _colorPanel
            // 
            this._colorPanel.Controls.Add(this._blackButton);
            this._colorPanel.Controls.Add(this._whiteButton);
            this._colorPanel.Location = new System.Drawing.Point(222, 62);
            this._colorPanel.Name = "_colorPanel";
            this._colorPanel.Size = new System.Drawing.Size(100, 48);
            this._colorPanel.TabIndex = 5;
            // 
            // _blackButton
            // 
            this._blackButton.BackColor = System.Drawing.Color.Transparent;
            this._blackButton.Checked = true;
            this._blackButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_color_black_f;
            this._blackButton.Location = new System.Drawing.Point(0, 4);
            this._blackButton.Name = "_blackButton";
            this._blackButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_color_black;
            this._blackButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_color_black_d;
            this._blackButton.Size = new System.Drawing.Size(48, 40);
            this._blackButton.TabIndex = 0;
            this._blackButton.Text = "黒";
            this._blackButton.Click += new System.EventHandler(this.Parameter_Changed);
            // 
            // _whiteButton
            // 
            this._whiteButton.BackColor = System.Drawing.Color.Transparent;
            this._whiteButton.Checked = false;
            this._whiteButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_color_white_f;
            this._whiteButton.Location = new System.Drawing.Point(52, 4);
            this._whiteButton.Name = "_whiteButton";
            this._whiteButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_color_white;
            this._whiteButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_color_white_d;
            this._whiteButton.Size = new System.Drawing.Size(48, 40);
            this._whiteButton.TabIndex = 1;
            this._whiteButton.Text = "白";
            this._whiteButton.Click += new System.EventHandler(this.Parameter_Changed);
            // 
            // _directionPanel
            // 
            this._directionPanel.Controls.Add(this._horizontalButton);
            this._directionPanel.Controls.Add(this._verticalButton);
            this._directionPanel.Location = new System.Drawing.Point(330, 62);
            this._directionPanel.Name = "_directionPanel";
            this._directionPanel.Size = new System.Drawing.Size(100, 48);
            this._directionPanel.TabIndex = 6;
            // 
            // _horizontalButton
            // 
            this._horizontalButton.BackColor = System.Drawing.Color.Transparent;
            this._horizontalButton.Checked = true;
            this._horizontalButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_direc_yoko_f;
            this._horizontalButton.Location = new System.Drawing.Point(0, 4);
            this._horizontalButton.Name = "_horizontalButton";
            this._horizontalButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_direc_yoko;
            this._horizontalButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_direc_yoko_d;
            this._horizontalButton.Size = new System.Drawing.Size(48, 40);
            this._horizontalButton.TabIndex = 0;
            this._horizontalButton.Text = "横";
            this._horizontalButton.Click += new System.EventHandler(this.Parameter_Changed);
            // 
            // _verticalButton
            // 
            this._verticalButton.BackColor = System.Drawing.Color.Transparent;
            this._verticalButton.Checked = false;
            this._verticalButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_direc_tate_f;
            this._verticalButton.Location = new System.Drawing.Point(52, 4);
            this._verticalButton.Name = "_verticalButton";
            this._verticalButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_direc_tate;
            this._verticalButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_direc_tate_d;
            this._verticalButton.Size = new System.Drawing.Size(48, 40);
            this._verticalButton.TabIndex = 1;
            this._verticalButton.Text = "縦";
            this._verticalButton.Click += new System.EventHandler(this.Parameter_Changed);
            // 
            // _alignPanel
            // 
            this._alignPanel.Controls.Add(this._leftButton);
            this._alignPanel.Controls.Add(this._centerButton);
            this._alignPanel.Controls.Add(this._rightButton);
            this._alignPanel.Location = new System.Drawing.Point(438, 62);
            this._alignPanel.Name = "_alignPanel";
            this._alignPanel.Size = new System.Drawing.Size(152, 48);
            this._alignPanel.TabIndex = 7;
            // 
            // _leftButton
            // 
            this._leftButton.BackColor = System.Drawing.Color.Transparent;
            this._leftButton.Checked = false;
            this._leftButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_l_f;
            this._leftButton.Location = new System.Drawing.Point(0, 4);
            this._leftButton.Name = "_leftButton";
            this._leftButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_l;
            this._leftButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_l_d;
            this._leftButton.Size = new System.Drawing.Size(48, 40);
            this._leftButton.TabIndex = 0;
            this._leftButton.Text = "左";
            this._leftButton.Click += new System.EventHandler(this.Parameter_Changed);
            // 
            // _centerButton
            // 
            this._centerButton.BackColor = System.Drawing.Color.Transparent;
            this._centerButton.Checked = true;
            this._centerButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_c_f;
            this._centerButton.Location = new System.Drawing.Point(52, 4);
            this._centerButton.Name = "_centerButton";
            this._centerButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_c;
            this._centerButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_c_d;
            this._centerButton.Size = new System.Drawing.Size(48, 40);
            this._centerButton.TabIndex = 1;
            this._centerButton.Text = "中";
            this._centerButton.Click += new System.EventHandler(this.Parameter_Changed);
            // 
            // _rightButton
            // 
            this._rightButton.BackColor = System.Drawing.Color.Transparent;
            this._rightButton.Checked = false;
            this._rightButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_r_f;
            this._rightButton.Location = new System.Drawing.Point(104, 4);
            this._rightButton.Name = "_rightButton";
            this._rightButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_r;
            this._rightButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_haiti_btn_r_d;
            this._rightButton.Size = new System.Drawing.Size(48, 40);
            this._rightButton.TabIndex = 2;
            this._rightButton.Text = "右";
            this._rightButton.Click += new System.EventHandler(this.Parameter_Changed);
            // 
            // _keepAspectRatioCheckBox
            // 
            this._keepAspectRatioCheckBox.BackColor = System.Drawing.Color.Transparent;
            this._keepAspectRatioCheckBox.Checked = true;
            this._keepAspectRatioCheckBox.Location = new System.Drawing.Point(600, 76);
            this._keepAspectRatioCheckBox.Name = "_keepAspectRatioCheckBox";
            this._keepAspectRatioCheckBox.Size = new System.Drawing.Size(20, 20);
            this._keepAspectRatioCheckBox.TabIndex = 8;
            this._keepAspectRatioCheckBox.Click += new System.EventHandler(this.Parameter_Changed);
            // 
            // _keepAspectRatioLabel
            // 
            this._keepAspectRatioLabel.BackColor = System.Drawing.Color.Transparent;
            this._keepAspectRatioLabel.Location = new System.Drawing.Point(622, 66);
            this._keepAspectRatioLabel.Name = "_keepAspectRatioLabel";
            this._keepAspectRatioLabel.Size = new System.Drawing.Size(100, 40);
            this._keepAspectRatioLabel.Text = "縦横比を固定";
            this._keepAspectRatioLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _addButton
            // 
            this._addButton.BackColor = System.Drawing.Color.Transparent;
            this._addButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_add_x;
            this._addButton.Location = new System.Drawing.Point(215, 128);
            this._addButton.Name = "_addButton";
            this._addButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_add;
            this._addButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_add_d;
            this._addButton.Size = new System.Drawing.Size(98, 40);
            this._addButton.TabIndex = 9;
            this._addButton.Text = "追加";
            this._addButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // _cloneButton
            // 
            this._cloneButton.BackColor = System.Drawing.Color.Transparent;
            this._cloneButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_copy_x;
            this._cloneButton.Location = new System.Drawing.Point(315, 128);
            this._cloneButton.Name = "_cloneButton";
            this._cloneButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_copy;
            this._cloneButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_copy_d;
            this._cloneButton.Size = new System.Drawing.Size(98, 40);
            this._cloneButton.TabIndex = 10;
            this._cloneButton.Text = "複製";
            this._cloneButton.Click += new System.EventHandler(this.CloneButton_Click);
            // 
            // _deleteButton
            // 
            this._deleteButton.BackColor = System.Drawing.Color.Transparent;
            this._deleteButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del_x;
            this._deleteButton.Location = new System.Drawing.Point(415, 128);
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del;
            this._deleteButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del_d;
            this._deleteButton.Size = new System.Drawing.Size(98, 40);
            this._deleteButton.TabIndex = 11;
            this._deleteButton.Text = "削除";
            this._deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // TextToolBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_ue;
            this.Controls.Add(this._textBox);
            this.Controls.Add(this._fontComboBox);
            this.Controls.Add(this._spacingMinusButton);
            this.Controls.Add(this._spacingLabel);
            this.Controls.Add(this._spacingPlusButton);
            this.Controls.Add(this._spacingCenterButton);
            this.Controls.Add(this._colorPanel);
            this.Controls.Add(this._directionPanel);
            this.Controls.Add(this._alignPanel);
            this.Controls.Add(this._keepAspectRatioCheckBox);
            this.Controls.Add(this._keepAspectRatioLabel);
            this.Controls.Add(this._addButton);
            this.Controls.Add(this._cloneButton);
            this.Controls.Add(this._deleteButton);
            this.DoubleBuffered = true;
            this.Name = "TextToolBox";
            this.Size = new System.Drawing.Size(728, 184);
            this.Load += new System.EventHandler(this.TextToolBox_Load);
            this._colorPanel.ResumeLayout(false);
            this._directionPanel.ResumeLayout(false);
            this._alignPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Dordario.Pomrie.Controls.CustomTextBox _textBox;
        private Dordario.Pomrie.Controls.CustomFontComboBox _fontComboBox;
        private Dordario.Pomrie.Controls.ImageButton _spacingMinusButton;
        private System.Windows.Forms.Label _spacingLabel;
        private Dordario.Pomrie.Controls.ImageButton _spacingPlusButton;
        private Dordario.Pomrie.Controls.ImageButton _spacingCenterButton;
        private Dordario.Pomrie.Controls.TransparentPanel _colorPanel;
        private Dordario.Pomrie.Controls.ImageRadioButton _blackButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _whiteButton;
        private Dordario.Pomrie.Controls.TransparentPanel _directionPanel;
        private Dordario.Pomrie.Controls.ImageRadioButton _horizontalButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _verticalButton;
        private Dordario.Pomrie.Controls.TransparentPanel _alignPanel;
        private Dordario.Pomrie.Controls.ImageRadioButton _leftButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _centerButton;
        private Dordario.Pomrie.Controls.ImageRadioButton _rightButton;
        private Dordario.Pomrie.Controls.CustomCheckBox _keepAspectRatioCheckBox;
        private System.Windows.Forms.Label _keepAspectRatioLabel;
        private Dordario.Pomrie.Controls.ImageButton _addButton;
        private Dordario.Pomrie.Controls.ImageButton _cloneButton;
        private Dordario.Pomrie.Controls.ImageButton _deleteButton;
    }
}
