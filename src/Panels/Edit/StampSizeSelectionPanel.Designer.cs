namespace Dordario.Pomrie.Panels.Edit
{
    partial class StampSizeSelectionPanel
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._size1515Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size3030Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size4545Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size3015Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size6015Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size6030Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size9045Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size1530Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size1560Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size3060Button = new Dordario.Pomrie.Controls.ImageButton();
            this._size4590Button = new Dordario.Pomrie.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // _size1515Button
            // 
            this._size1515Button.BackColor = System.Drawing.Color.Transparent;
            this._size1515Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1515_f;
            this._size1515Button.Location = new System.Drawing.Point(25, 24);
            this._size1515Button.Name = "_size1515Button";
            this._size1515Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1515;
            this._size1515Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1515_d;
            this._size1515Button.Size = new System.Drawing.Size(150, 150);
            this._size1515Button.TabIndex = 0;
            this._size1515Button.Text = "15×15mm";
            this._size1515Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size3030Button
            // 
            this._size3030Button.BackColor = System.Drawing.Color.Transparent;
            this._size3030Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3030_f;
            this._size3030Button.Location = new System.Drawing.Point(200, 24);
            this._size3030Button.Name = "_size3030Button";
            this._size3030Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3030;
            this._size3030Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3030_d;
            this._size3030Button.Size = new System.Drawing.Size(150, 150);
            this._size3030Button.TabIndex = 1;
            this._size3030Button.Text = "30×30mm";
            this._size3030Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size4545Button
            // 
            this._size4545Button.BackColor = System.Drawing.Color.Transparent;
            this._size4545Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_4545_f;
            this._size4545Button.Location = new System.Drawing.Point(375, 24);
            this._size4545Button.Name = "_size4545Button";
            this._size4545Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_4545;
            this._size4545Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_4545_d;
            this._size4545Button.Size = new System.Drawing.Size(150, 150);
            this._size4545Button.TabIndex = 2;
            this._size4545Button.Text = "45×45mm";
            this._size4545Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size3015Button
            // 
            this._size3015Button.BackColor = System.Drawing.Color.Transparent;
            this._size3015Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3015_f;
            this._size3015Button.Location = new System.Drawing.Point(25, 211);
            this._size3015Button.Name = "_size3015Button";
            this._size3015Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3015;
            this._size3015Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3015_d;
            this._size3015Button.Size = new System.Drawing.Size(150, 150);
            this._size3015Button.TabIndex = 3;
            this._size3015Button.Text = "30×15mm";
            this._size3015Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size6015Button
            // 
            this._size6015Button.BackColor = System.Drawing.Color.Transparent;
            this._size6015Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_6015_f;
            this._size6015Button.Location = new System.Drawing.Point(200, 211);
            this._size6015Button.Name = "_size6015Button";
            this._size6015Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_6015;
            this._size6015Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_6015_d;
            this._size6015Button.Size = new System.Drawing.Size(150, 150);
            this._size6015Button.TabIndex = 4;
            this._size6015Button.Text = "60×15mm";
            this._size6015Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size6030Button
            // 
            this._size6030Button.BackColor = System.Drawing.Color.Transparent;
            this._size6030Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_6030_f;
            this._size6030Button.Location = new System.Drawing.Point(375, 211);
            this._size6030Button.Name = "_size6030Button";
            this._size6030Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_6030;
            this._size6030Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_6030_d;
            this._size6030Button.Size = new System.Drawing.Size(150, 150);
            this._size6030Button.TabIndex = 5;
            this._size6030Button.Text = "60×30mm";
            this._size6030Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size9045Button
            // 
            this._size9045Button.BackColor = System.Drawing.Color.Transparent;
            this._size9045Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_9045_f;
            this._size9045Button.Location = new System.Drawing.Point(550, 211);
            this._size9045Button.Name = "_size9045Button";
            this._size9045Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_9045;
            this._size9045Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_9045_d;
            this._size9045Button.Size = new System.Drawing.Size(150, 150);
            this._size9045Button.TabIndex = 6;
            this._size9045Button.Text = "90×45mm";
            this._size9045Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size1530Button
            // 
            this._size1530Button.BackColor = System.Drawing.Color.Transparent;
            this._size1530Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1530_f;
            this._size1530Button.Location = new System.Drawing.Point(25, 398);
            this._size1530Button.Name = "_size1530Button";
            this._size1530Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1530;
            this._size1530Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1530_d;
            this._size1530Button.Size = new System.Drawing.Size(150, 150);
            this._size1530Button.TabIndex = 7;
            this._size1530Button.Text = "15×30mm";
            this._size1530Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size1560Button
            // 
            this._size1560Button.BackColor = System.Drawing.Color.Transparent;
            this._size1560Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1560_f;
            this._size1560Button.Location = new System.Drawing.Point(200, 398);
            this._size1560Button.Name = "_size1560Button";
            this._size1560Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1560;
            this._size1560Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_1560_d;
            this._size1560Button.Size = new System.Drawing.Size(150, 150);
            this._size1560Button.TabIndex = 8;
            this._size1560Button.Text = "15×60mm";
            this._size1560Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size3060Button
            // 
            this._size3060Button.BackColor = System.Drawing.Color.Transparent;
            this._size3060Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3060_f;
            this._size3060Button.Location = new System.Drawing.Point(375, 398);
            this._size3060Button.Name = "_size3060Button";
            this._size3060Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3060;
            this._size3060Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_3060_d;
            this._size3060Button.Size = new System.Drawing.Size(150, 150);
            this._size3060Button.TabIndex = 9;
            this._size3060Button.Text = "30×60mm";
            this._size3060Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // _size4590Button
            // 
            this._size4590Button.BackColor = System.Drawing.Color.Transparent;
            this._size4590Button.HoverImage = global::Dordario.Pomrie.Properties.Resources.size_btn_4590_f;
            this._size4590Button.Location = new System.Drawing.Point(550, 398);
            this._size4590Button.Name = "_size4590Button";
            this._size4590Button.NormalImage = global::Dordario.Pomrie.Properties.Resources.size_btn_4590;
            this._size4590Button.PressedImage = global::Dordario.Pomrie.Properties.Resources.size_btn_4590_d;
            this._size4590Button.Size = new System.Drawing.Size(150, 150);
            this._size4590Button.TabIndex = 10;
            this._size4590Button.Text = "45×90mm";
            this._size4590Button.Click += new System.EventHandler(this.SizeButton_Click);
            // 
            // StampSizeSelectionPanel
            // 
            this.Controls.Add(this._size1515Button);
            this.Controls.Add(this._size3030Button);
            this.Controls.Add(this._size4545Button);
            this.Controls.Add(this._size3015Button);
            this.Controls.Add(this._size6015Button);
            this.Controls.Add(this._size6030Button);
            this.Controls.Add(this._size9045Button);
            this.Controls.Add(this._size1530Button);
            this.Controls.Add(this._size1560Button);
            this.Controls.Add(this._size3060Button);
            this.Controls.Add(this._size4590Button);
            this.Name = "StampSizeSelectionPanel";
            this.Size = new System.Drawing.Size(728, 572);
            this.Load += new System.EventHandler(this.StampSizeSelectionPanel_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Dordario.Pomrie.Controls.ImageButton _size1515Button;
        private Dordario.Pomrie.Controls.ImageButton _size3030Button;
        private Dordario.Pomrie.Controls.ImageButton _size4545Button;
        private Dordario.Pomrie.Controls.ImageButton _size3015Button;
        private Dordario.Pomrie.Controls.ImageButton _size6015Button;
        private Dordario.Pomrie.Controls.ImageButton _size6030Button;
        private Dordario.Pomrie.Controls.ImageButton _size9045Button;
        private Dordario.Pomrie.Controls.ImageButton _size1530Button;
        private Dordario.Pomrie.Controls.ImageButton _size1560Button;
        private Dordario.Pomrie.Controls.ImageButton _size3060Button;
        private Dordario.Pomrie.Controls.ImageButton _size4590Button;
    }
}
