namespace Dordario.Pomrie.Panels.Edit
{
    partial class HomePanel
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._basicButton = new Dordario.Pomrie.Controls.ImageButton();
            this._downloadButton = new Dordario.Pomrie.Controls.ImageButton();
            this._pictureButton = new Dordario.Pomrie.Controls.ImageButton();
            this._freestyleButton = new Dordario.Pomrie.Controls.ImageButton();
            this._savedButton = new Dordario.Pomrie.Controls.ImageButton();
            this._marketButton = new Dordario.Pomrie.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // _basicButton
            // 
            this._basicButton.BackColor = System.Drawing.Color.Transparent;
            this._basicButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.home_btn_1basic_d;
            this._basicButton.Location = new System.Drawing.Point(24, 40);
            this._basicButton.Name = "_basicButton";
            this._basicButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.home_btn_1basic;
            this._basicButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.home_btn_1basic_d;
            this._basicButton.Size = new System.Drawing.Size(216, 230);
            this._basicButton.TabIndex = 0;
            this._basicButton.Text = "基本スタンプ";
            this._basicButton.Click += new System.EventHandler(this.BasicButton_Click);
            // 
            // _downloadButton
            // 
            this._downloadButton.BackColor = System.Drawing.Color.Transparent;
            this._downloadButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.home_btn_2dl_d;
            this._downloadButton.Location = new System.Drawing.Point(256, 40);
            this._downloadButton.Name = "_downloadButton";
            this._downloadButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.home_btn_2dl;
            this._downloadButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.home_btn_2dl_d;
            this._downloadButton.Size = new System.Drawing.Size(216, 230);
            this._downloadButton.TabIndex = 1;
            this._downloadButton.Text = "ダウンロードしたスタンプ";
            this._downloadButton.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // _pictureButton
            // 
            this._pictureButton.BackColor = System.Drawing.Color.Transparent;
            this._pictureButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.home_btn_3picture_d;
            this._pictureButton.Location = new System.Drawing.Point(488, 40);
            this._pictureButton.Name = "_pictureButton";
            this._pictureButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.home_btn_3picture;
            this._pictureButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.home_btn_3picture_d;
            this._pictureButton.Size = new System.Drawing.Size(216, 230);
            this._pictureButton.TabIndex = 2;
            this._pictureButton.Text = "画像からスタンプ";
            this._pictureButton.Click += new System.EventHandler(this.PictureButton_Click);
            // 
            // _freestyleButton
            // 
            this._freestyleButton.BackColor = System.Drawing.Color.Transparent;
            this._freestyleButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.home_btn_4free_d;
            this._freestyleButton.Location = new System.Drawing.Point(24, 290);
            this._freestyleButton.Name = "_freestyleButton";
            this._freestyleButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.home_btn_4free;
            this._freestyleButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.home_btn_4free_d;
            this._freestyleButton.Size = new System.Drawing.Size(216, 230);
            this._freestyleButton.TabIndex = 3;
            this._freestyleButton.Text = "フリースタイルスタンプ";
            this._freestyleButton.Click += new System.EventHandler(this.FreestyleButton_Click);
            // 
            // _savedButton
            // 
            this._savedButton.BackColor = System.Drawing.Color.Transparent;
            this._savedButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.home_btn_5save_d;
            this._savedButton.Location = new System.Drawing.Point(256, 290);
            this._savedButton.Name = "_savedButton";
            this._savedButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.home_btn_5save;
            this._savedButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.home_btn_5save_d;
            this._savedButton.Size = new System.Drawing.Size(216, 230);
            this._savedButton.TabIndex = 4;
            this._savedButton.Text = "保存したスタンプ";
            this._savedButton.Click += new System.EventHandler(this.SavedButton_Click);
            // 
            // _marketButton
            // 
            this._marketButton.BackColor = System.Drawing.Color.Transparent;
            this._marketButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.home_btn_7website_d;
            this._marketButton.Location = new System.Drawing.Point(488, 290);
            this._marketButton.Name = "_marketButton";
            this._marketButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.home_btn_7website;
            this._marketButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.home_btn_7website_d;
            this._marketButton.Size = new System.Drawing.Size(216, 230);
            this._marketButton.TabIndex = 5;
            this._marketButton.Text = "スタンプマーケット";
            this._marketButton.Click += new System.EventHandler(this.MarketButton_Click);
            // 
            // HomePanel
            // 
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.home_home_bkg;
            this.Controls.Add(this._basicButton);
            this.Controls.Add(this._downloadButton);
            this.Controls.Add(this._pictureButton);
            this.Controls.Add(this._freestyleButton);
            this.Controls.Add(this._savedButton);
            this.Controls.Add(this._marketButton);
            this.Name = "HomePanel";
            this.Size = new System.Drawing.Size(728, 572);
            this.Load += new System.EventHandler(this.HomePanel_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Dordario.Pomrie.Controls.ImageButton _basicButton;
        private Dordario.Pomrie.Controls.ImageButton _downloadButton;
        private Dordario.Pomrie.Controls.ImageButton _pictureButton;
        private Dordario.Pomrie.Controls.ImageButton _freestyleButton;
        private Dordario.Pomrie.Controls.ImageButton _savedButton;
        private Dordario.Pomrie.Controls.ImageButton _marketButton;
    }
}
