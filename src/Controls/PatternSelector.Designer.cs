namespace Dordario.Pomrie.Controls
{
    partial class PatternSelector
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
            this._blackButton = new Dordario.Pomrie.Controls.ImageToggleButton();
            this._halfButton = new Dordario.Pomrie.Controls.ImageToggleButton();
            this._starButton = new Dordario.Pomrie.Controls.ImageToggleButton();
            this._circleButton = new Dordario.Pomrie.Controls.ImageToggleButton();
            this._stripeButton = new Dordario.Pomrie.Controls.ImageToggleButton();
            this.SuspendLayout();
            // 
            // _blackButton
            // 
            this._blackButton.BackColor = System.Drawing.Color.Transparent;
            this._blackButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_black_f;
            this._blackButton.Location = new System.Drawing.Point(0, 0);
            this._blackButton.Name = "_blackButton";
            this._blackButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_black;
            this._blackButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_black_d;
            this._blackButton.Size = new System.Drawing.Size(48, 40);
            this._blackButton.TabIndex = 0;
            this._blackButton.Text = "ベタ";
            this._blackButton.Click += new System.EventHandler(this.PatternButton_Click);
            // 
            // _halfButton
            // 
            this._halfButton.BackColor = System.Drawing.Color.Transparent;
            this._halfButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_50per_f;
            this._halfButton.Location = new System.Drawing.Point(50, 0);
            this._halfButton.Name = "_halfButton";
            this._halfButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_50per;
            this._halfButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_50per_d;
            this._halfButton.Size = new System.Drawing.Size(48, 40);
            this._halfButton.TabIndex = 1;
            this._halfButton.Text = "網";
            this._halfButton.Click += new System.EventHandler(this.PatternButton_Click);
            // 
            // _starButton
            // 
            this._starButton.BackColor = System.Drawing.Color.Transparent;
            this._starButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_star_f;
            this._starButton.Location = new System.Drawing.Point(100, 0);
            this._starButton.Name = "_starButton";
            this._starButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_star;
            this._starButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_star_d;
            this._starButton.Size = new System.Drawing.Size(48, 40);
            this._starButton.TabIndex = 2;
            this._starButton.Text = "星";
            this._starButton.Click += new System.EventHandler(this.PatternButton_Click);
            // 
            // _circleButton
            // 
            this._circleButton.BackColor = System.Drawing.Color.Transparent;
            this._circleButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_dot_f;
            this._circleButton.Location = new System.Drawing.Point(150, 0);
            this._circleButton.Name = "_circleButton";
            this._circleButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_dot;
            this._circleButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_dot_d;
            this._circleButton.Size = new System.Drawing.Size(48, 40);
            this._circleButton.TabIndex = 3;
            this._circleButton.Text = "玉";
            this._circleButton.Click += new System.EventHandler(this.PatternButton_Click);
            // 
            // _stripeButton
            // 
            this._stripeButton.BackColor = System.Drawing.Color.Transparent;
            this._stripeButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_border_f;
            this._stripeButton.Location = new System.Drawing.Point(200, 0);
            this._stripeButton.Name = "_stripeButton";
            this._stripeButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_border;
            this._stripeButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt_btn_border_d;
            this._stripeButton.Size = new System.Drawing.Size(48, 40);
            this._stripeButton.TabIndex = 4;
            this._stripeButton.Text = "しま";
            this._stripeButton.Click += new System.EventHandler(this.PatternButton_Click);
            // 
            // PatternSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this._blackButton);
            this.Controls.Add(this._halfButton);
            this.Controls.Add(this._starButton);
            this.Controls.Add(this._circleButton);
            this.Controls.Add(this._stripeButton);
            this.Name = "PatternSelector";
            this.Size = new System.Drawing.Size(248, 40);
            this.ResumeLayout(false);
        }

        #endregion

        private ImageToggleButton _blackButton;
        private ImageToggleButton _halfButton;
        private ImageToggleButton _starButton;
        private ImageToggleButton _circleButton;
        private ImageToggleButton _stripeButton;
    }
}
