namespace Dordario.Pomrie.Panels.Edit
{
    partial class StampSelectionPanel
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
            this._panel = new Dordario.Pomrie.Controls.CustomPanel();
            this._listView = new System.Windows.Forms.ListView();
            this._stampSizeComboBox = new Dordario.Pomrie.Controls.CustomComboBox();
            this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            this._panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _panel
            // 
            this._panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._panel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.cate_tab_bkg;
            this._panel.Controls.Add(this._listView);
            this._panel.Location = new System.Drawing.Point(16, 16);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(696, 468);
            this._panel.TabIndex = 0;
            // 
            // _listView
            // 
            this._listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._listView.HideSelection = false;
            this._listView.Location = new System.Drawing.Point(4, 4);
            this._listView.MultiSelect = false;
            this._listView.Name = "_listView";
            this._listView.Size = new System.Drawing.Size(688, 460);
            this._listView.TabIndex = 0;
            this._listView.UseCompatibleStateImageBehavior = false;
            this._listView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this._listView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // _stampSizeComboBox
            // 
            this._stampSizeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._stampSizeComboBox.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this._stampSizeComboBox.Items = new string[0];
            this._stampSizeComboBox.Location = new System.Drawing.Point(30, 520);
            this._stampSizeComboBox.Margin = new System.Windows.Forms.Padding(4);
            this._stampSizeComboBox.Name = "_stampSizeComboBox";
            this._stampSizeComboBox.SelectedIndex = -1;
            this._stampSizeComboBox.Size = new System.Drawing.Size(202, 32);
            this._stampSizeComboBox.TabIndex = 1;
            this._stampSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.StampSizeComboBox_SelectedIndexChanged);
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
            this._nextButton.TabIndex = 2;
            this._nextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg;
            this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
            this._toolbarPictureBox.TabIndex = 3;
            this._toolbarPictureBox.TabStop = false;
            // 
            // StampSelectionPanel
            // 
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._stampSizeComboBox);
            this.Controls.Add(this._toolbarPictureBox);
            this.Controls.Add(this._panel);
            this.Name = "StampSelectionPanel";
            this.Load += new System.EventHandler(this.StampSelectionPanel_Load);
            this._panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Dordario.Pomrie.Controls.CustomPanel _panel;
        private System.Windows.Forms.ListView _listView;
        private Dordario.Pomrie.Controls.CustomComboBox _stampSizeComboBox;
        private Dordario.Pomrie.Controls.ImageButton _nextButton;
        private System.Windows.Forms.PictureBox _toolbarPictureBox;
    }
}
