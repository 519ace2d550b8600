namespace Dordario.Pomrie.Panels.Edit
{
    partial class StampCategorySelectionPanel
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

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._basicTabButton = new Dordario.Pomrie.Controls.TabRadioButton();
            this._downloadTabButton = new Dordario.Pomrie.Controls.TabRadioButton();
            this._saveTabButton = new Dordario.Pomrie.Controls.TabRadioButton();
            this._panel = new Dordario.Pomrie.Controls.CustomPanel();
            this._basicListView = new System.Windows.Forms.ListView();
            this._downloadListView = new System.Windows.Forms.ListView();
            this._saveListView = new System.Windows.Forms.ListView();
            this._backButton = new Dordario.Pomrie.Controls.ImageButton();
            this._selectButton = new Dordario.Pomrie.Controls.ImageButton();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            this._panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _basicTabButton
            // 
            this._basicTabButton.BackColor = System.Drawing.Color.White;
            this._basicTabButton.CheckedIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_basic_f;
            this._basicTabButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic_f;
            this._basicTabButton.ForeColor = System.Drawing.Color.Black;
            this._basicTabButton.IconLocation = new System.Drawing.Point(4, 4);
            this._basicTabButton.Location = new System.Drawing.Point(16, 16);
            this._basicTabButton.Name = "_basicTabButton";
            this._basicTabButton.NormalIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_basic;
            this._basicTabButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic;
            this._basicTabButton.PressedIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_basic_d;
            this._basicTabButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic_d;
            this._basicTabButton.Size = new System.Drawing.Size(150, 36);
            this._basicTabButton.TabIndex = 0;
            this._basicTabButton.Text = "基本";
            this._basicTabButton.TextRectangle = new System.Drawing.Rectangle(41, 6, 105, 28);
            this._basicTabButton.Click += new System.EventHandler(this.BasicTabButton_Click);
            // 
            // _downloadTabButton
            // 
            this._downloadTabButton.BackColor = System.Drawing.Color.White;
            this._downloadTabButton.CheckedIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_dl_f;
            this._downloadTabButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic_f;
            this._downloadTabButton.ForeColor = System.Drawing.Color.Black;
            this._downloadTabButton.IconLocation = new System.Drawing.Point(4, 4);
            this._downloadTabButton.Location = new System.Drawing.Point(172, 16);
            this._downloadTabButton.Name = "_downloadTabButton";
            this._downloadTabButton.NormalIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_dl;
            this._downloadTabButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic;
            this._downloadTabButton.PressedIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_dl_d;
            this._downloadTabButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic_d;
            this._downloadTabButton.Size = new System.Drawing.Size(150, 36);
            this._downloadTabButton.TabIndex = 1;
            this._downloadTabButton.Text = "ダウンロード";
            this._downloadTabButton.TextRectangle = new System.Drawing.Rectangle(41, 6, 105, 28);
            this._downloadTabButton.Click += new System.EventHandler(this.DownloadTabButton_Click);
            // 
            // _saveTabButton
            // 
            this._saveTabButton.BackColor = System.Drawing.Color.White;
            this._saveTabButton.CheckedIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_save_f;
            this._saveTabButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic_f;
            this._saveTabButton.ForeColor = System.Drawing.Color.Black;
            this._saveTabButton.IconLocation = new System.Drawing.Point(4, 4);
            this._saveTabButton.Location = new System.Drawing.Point(328, 16);
            this._saveTabButton.Name = "_saveTabButton";
            this._saveTabButton.NormalIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_save;
            this._saveTabButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic;
            this._saveTabButton.PressedIcon = global::Dordario.Pomrie.Properties.Resources.cate_tab_icon_save_d;
            this._saveTabButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_btn_basic_d;
            this._saveTabButton.Size = new System.Drawing.Size(150, 36);
            this._saveTabButton.TabIndex = 2;
            this._saveTabButton.Text = "保存";
            this._saveTabButton.TextRectangle = new System.Drawing.Rectangle(41, 6, 105, 28);
            this._saveTabButton.Click += new System.EventHandler(this.SaveTabButton_Click);
            // 
            // _panel
            // 
            this._panel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_bkg;
            this._panel.Controls.Add(this._saveListView);
            this._panel.Controls.Add(this._downloadListView);
            this._panel.Controls.Add(this._basicListView);
            this._panel.Location = new System.Drawing.Point(16, 52);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(696, 432);
            this._panel.TabIndex = 3;
            // 
            // _basicListView
            // 
            this._basicListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._basicListView.HideSelection = false;
            this._basicListView.Location = new System.Drawing.Point(4, 4);
            this._basicListView.MultiSelect = false;
            this._basicListView.Name = "_basicListView";
            this._basicListView.Size = new System.Drawing.Size(688, 424);
            this._basicListView.TabIndex = 0;
            this._basicListView.UseCompatibleStateImageBehavior = false;
            this._basicListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this._basicListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // _downloadListView
            // 
            this._downloadListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._downloadListView.HideSelection = false;
            this._downloadListView.Location = new System.Drawing.Point(4, 4);
            this._downloadListView.MultiSelect = false;
            this._downloadListView.Name = "_downloadListView";
            this._downloadListView.Size = new System.Drawing.Size(688, 424);
            this._downloadListView.TabIndex = 1;
            this._downloadListView.UseCompatibleStateImageBehavior = false;
            this._downloadListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this._downloadListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // _saveListView
            // 
            this._saveListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._saveListView.HideSelection = false;
            this._saveListView.Location = new System.Drawing.Point(4, 4);
            this._saveListView.MultiSelect = false;
            this._saveListView.Name = "_saveListView";
            this._saveListView.Size = new System.Drawing.Size(688, 424);
            this._saveListView.TabIndex = 2;
            this._saveListView.UseCompatibleStateImageBehavior = false;
            this._saveListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this._saveListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // _backButton
            // 
            this._backButton.BackColor = System.Drawing.Color.Transparent;
            this._backButton.Location = new System.Drawing.Point(30, 515);
            this._backButton.Name = "_backButton";
            this._backButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_close;
            this._backButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_close_d;
            this._backButton.Size = new System.Drawing.Size(98, 42);
            this._backButton.TabIndex = 4;
            this._backButton.Text = "戻る";
            this._backButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // _selectButton
            // 
            this._selectButton.BackColor = System.Drawing.Color.Transparent;
            this._selectButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next_x;
            this._selectButton.Location = new System.Drawing.Point(600, 515);
            this._selectButton.Name = "_selectButton";
            this._selectButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next;
            this._selectButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next_d;
            this._selectButton.Size = new System.Drawing.Size(98, 42);
            this._selectButton.TabIndex = 5;
            this._selectButton.Text = "決定";
            this._selectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg;
            this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
            this._toolbarPictureBox.TabIndex = 6;
            this._toolbarPictureBox.TabStop = false;
            // 
            // StampCategorySelectionPanel
            // 
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.cate_bkg;
            this.Controls.Add(this._saveTabButton);
            this.Controls.Add(this._downloadTabButton);
            this.Controls.Add(this._basicTabButton);
            this.Controls.Add(this._panel);
            this.Controls.Add(this._backButton);
            this.Controls.Add(this._selectButton);
            this.Controls.Add(this._toolbarPictureBox);
            this.Name = "StampCategorySelectionPanel";
            this.Load += new System.EventHandler(this.StampCategorySelectionPanel_Load);
            this._panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dordario.Pomrie.Controls.TabRadioButton _basicTabButton;
        private Dordario.Pomrie.Controls.TabRadioButton _downloadTabButton;
        protected Dordario.Pomrie.Controls.TabRadioButton _saveTabButton;
        private Dordario.Pomrie.Controls.CustomPanel _panel;
        private System.Windows.Forms.ListView _basicListView;
        private System.Windows.Forms.ListView _downloadListView;
        private System.Windows.Forms.ListView _saveListView;
        private Dordario.Pomrie.Controls.ImageButton _backButton;
        private Dordario.Pomrie.Controls.ImageButton _selectButton;
        private System.Windows.Forms.PictureBox _toolbarPictureBox;
    }
}
