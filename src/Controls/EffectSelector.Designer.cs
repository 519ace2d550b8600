namespace Dordario.Pomrie.Controls
{
    partial class EffectSelector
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
            this._stdHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._lineHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._comicHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._realHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._silhouetteHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._rakugakiHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._hankoHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._popHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._decoedgeHeading = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._standardButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._lineButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._comicButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._realButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._silhouetteButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._graffitiScanButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._stampStandardButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._stampLineButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._stampComicButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._popStarButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._popCircleButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._popStripeButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._decorativeBorderStandardButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._decorativeBorderComicButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._decorativeBorderSilhouetteButton = new Dordario.Pomrie.Controls.ImageRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._stdHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lineHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._comicHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._realHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._silhouetteHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._rakugakiHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._hankoHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._popHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._decoedgeHeading)).BeginInit();
            this.SuspendLayout();
            // 
            // _stdHeading
            // 
            this._stdHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_std_midasi;
            this._stdHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._stdHeading.Location = new System.Drawing.Point(0, 0);
            this._stdHeading.Name = "_stdHeading";
            this._stdHeading.Size = new System.Drawing.Size(112, 24);
            this._stdHeading.TabIndex = 0;
            this._stdHeading.TabStop = false;
            // 
            // _lineHeading
            // 
            this._lineHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_line_midasi;
            this._lineHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._lineHeading.Location = new System.Drawing.Point(116, 0);
            this._lineHeading.Name = "_lineHeading";
            this._lineHeading.Size = new System.Drawing.Size(112, 24);
            this._lineHeading.TabIndex = 1;
            this._lineHeading.TabStop = false;
            // 
            // _comicHeading
            // 
            this._comicHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_comic_midasi;
            this._comicHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._comicHeading.Location = new System.Drawing.Point(232, 0);
            this._comicHeading.Name = "_comicHeading";
            this._comicHeading.Size = new System.Drawing.Size(112, 24);
            this._comicHeading.TabIndex = 2;
            this._comicHeading.TabStop = false;
            // 
            // _realHeading
            // 
            this._realHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_real_midasi;
            this._realHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._realHeading.Location = new System.Drawing.Point(348, 0);
            this._realHeading.Name = "_realHeading";
            this._realHeading.Size = new System.Drawing.Size(112, 24);
            this._realHeading.TabIndex = 3;
            this._realHeading.TabStop = false;
            // 
            // _silhouetteHeading
            // 
            this._silhouetteHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_silhouette_midasi;
            this._silhouetteHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._silhouetteHeading.Location = new System.Drawing.Point(464, 0);
            this._silhouetteHeading.Name = "_silhouetteHeading";
            this._silhouetteHeading.Size = new System.Drawing.Size(112, 24);
            this._silhouetteHeading.TabIndex = 4;
            this._silhouetteHeading.TabStop = false;
            // 
            // _rakugakiHeading
            // 
            this._rakugakiHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_rakugaki_midasi;
            this._rakugakiHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._rakugakiHeading.Location = new System.Drawing.Point(580, 0);
            this._rakugakiHeading.Name = "_rakugakiHeading";
            this._rakugakiHeading.Size = new System.Drawing.Size(112, 24);
            this._rakugakiHeading.TabIndex = 5;
            this._rakugakiHeading.TabStop = false;
            // 
            // _hankoHeading
            // 
            this._hankoHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hanko_midasi;
            this._hankoHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._hankoHeading.Location = new System.Drawing.Point(0, 132);
            this._hankoHeading.Name = "_hankoHeading";
            this._hankoHeading.Size = new System.Drawing.Size(228, 24);
            this._hankoHeading.TabIndex = 6;
            this._hankoHeading.TabStop = false;
            // 
            // _popHeading
            // 
            this._popHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_pop_midasi;
            this._popHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._popHeading.Location = new System.Drawing.Point(232, 132);
            this._popHeading.Name = "_popHeading";
            this._popHeading.Size = new System.Drawing.Size(228, 24);
            this._popHeading.TabIndex = 7;
            this._popHeading.TabStop = false;
            // 
            // _decoedgeHeading
            // 
            this._decoedgeHeading.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedge_midasi;
            this._decoedgeHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._decoedgeHeading.Location = new System.Drawing.Point(464, 132);
            this._decoedgeHeading.Name = "_decoedgeHeading";
            this._decoedgeHeading.Size = new System.Drawing.Size(228, 24);
            this._decoedgeHeading.TabIndex = 8;
            this._decoedgeHeading.TabStop = false;
            // 
            // _standardButton
            // 
            this._standardButton.BackColor = System.Drawing.Color.Transparent;
            this._standardButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_std_f;
            this._standardButton.Location = new System.Drawing.Point(0, 24);
            this._standardButton.Name = "_standardButton";
            this._standardButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_std;
            this._standardButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_std_d;
            this._standardButton.Size = new System.Drawing.Size(112, 96);
            this._standardButton.TabIndex = 9;
            this._standardButton.Text = "スタンダード";
            this._standardButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _lineButton
            // 
            this._lineButton.BackColor = System.Drawing.Color.Transparent;
            this._lineButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_line_f;
            this._lineButton.Location = new System.Drawing.Point(116, 24);
            this._lineButton.Name = "_lineButton";
            this._lineButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_line;
            this._lineButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_line_d;
            this._lineButton.Size = new System.Drawing.Size(112, 96);
            this._lineButton.TabIndex = 10;
            this._lineButton.Text = "ライン";
            this._lineButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _comicButton
            // 
            this._comicButton.BackColor = System.Drawing.Color.Transparent;
            this._comicButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_comic_f;
            this._comicButton.Location = new System.Drawing.Point(232, 24);
            this._comicButton.Name = "_comicButton";
            this._comicButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_comic;
            this._comicButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_comic_d;
            this._comicButton.Size = new System.Drawing.Size(112, 96);
            this._comicButton.TabIndex = 11;
            this._comicButton.Text = "コミック";
            this._comicButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _realButton
            // 
            this._realButton.BackColor = System.Drawing.Color.Transparent;
            this._realButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_real_f;
            this._realButton.Location = new System.Drawing.Point(348, 24);
            this._realButton.Name = "_realButton";
            this._realButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_real;
            this._realButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_real_d;
            this._realButton.Size = new System.Drawing.Size(112, 96);
            this._realButton.TabIndex = 12;
            this._realButton.Text = "リアル";
            this._realButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _silhouetteButton
            // 
            this._silhouetteButton.BackColor = System.Drawing.Color.Transparent;
            this._silhouetteButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_silhouette_f;
            this._silhouetteButton.Location = new System.Drawing.Point(464, 24);
            this._silhouetteButton.Name = "_silhouetteButton";
            this._silhouetteButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_silhouette;
            this._silhouetteButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_silhouette_d;
            this._silhouetteButton.Size = new System.Drawing.Size(112, 96);
            this._silhouetteButton.TabIndex = 13;
            this._silhouetteButton.Text = "シルエット";
            this._silhouetteButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _graffitiScanButton
            // 
            this._graffitiScanButton.BackColor = System.Drawing.Color.Transparent;
            this._graffitiScanButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_rakugaki_f;
            this._graffitiScanButton.Location = new System.Drawing.Point(580, 24);
            this._graffitiScanButton.Name = "_graffitiScanButton";
            this._graffitiScanButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_rakugaki;
            this._graffitiScanButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_rakugaki_d;
            this._graffitiScanButton.Size = new System.Drawing.Size(112, 96);
            this._graffitiScanButton.TabIndex = 14;
            this._graffitiScanButton.Text = "らくがき";
            this._graffitiScanButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _stampStandardButton
            // 
            this._stampStandardButton.BackColor = System.Drawing.Color.Transparent;
            this._stampStandardButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankoa_f;
            this._stampStandardButton.Location = new System.Drawing.Point(0, 156);
            this._stampStandardButton.Name = "_stampStandardButton";
            this._stampStandardButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankoa;
            this._stampStandardButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankoa_d;
            this._stampStandardButton.Size = new System.Drawing.Size(74, 96);
            this._stampStandardButton.TabIndex = 15;
            this._stampStandardButton.Text = "でかスタンプ";
            this._stampStandardButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _stampLineButton
            // 
            this._stampLineButton.BackColor = System.Drawing.Color.Transparent;
            this._stampLineButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankob_f;
            this._stampLineButton.Location = new System.Drawing.Point(76, 156);
            this._stampLineButton.Name = "_stampLineButton";
            this._stampLineButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankob;
            this._stampLineButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankob_d;
            this._stampLineButton.Size = new System.Drawing.Size(74, 96);
            this._stampLineButton.TabIndex = 16;
            this._stampLineButton.Text = "でかライン";
            this._stampLineButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _stampComicButton
            // 
            this._stampComicButton.BackColor = System.Drawing.Color.Transparent;
            this._stampComicButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankoc_f;
            this._stampComicButton.Location = new System.Drawing.Point(152, 156);
            this._stampComicButton.Name = "_stampComicButton";
            this._stampComicButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankoc;
            this._stampComicButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_hankoc_d;
            this._stampComicButton.Size = new System.Drawing.Size(74, 96);
            this._stampComicButton.TabIndex = 17;
            this._stampComicButton.Text = "でかコミック";
            this._stampComicButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _popStarButton
            // 
            this._popStarButton.BackColor = System.Drawing.Color.Transparent;
            this._popStarButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popa_f;
            this._popStarButton.Location = new System.Drawing.Point(232, 156);
            this._popStarButton.Name = "_popStarButton";
            this._popStarButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popa;
            this._popStarButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popa_d;
            this._popStarButton.Size = new System.Drawing.Size(74, 96);
            this._popStarButton.TabIndex = 18;
            this._popStarButton.Text = "POP星";
            this._popStarButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _popCircleButton
            // 
            this._popCircleButton.BackColor = System.Drawing.Color.Transparent;
            this._popCircleButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popb_f;
            this._popCircleButton.Location = new System.Drawing.Point(308, 156);
            this._popCircleButton.Name = "_popCircleButton";
            this._popCircleButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popb;
            this._popCircleButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popb_d;
            this._popCircleButton.Size = new System.Drawing.Size(74, 96);
            this._popCircleButton.TabIndex = 19;
            this._popCircleButton.Text = "POP玉";
            this._popCircleButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _popStripeButton
            // 
            this._popStripeButton.BackColor = System.Drawing.Color.Transparent;
            this._popStripeButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popc_f;
            this._popStripeButton.Location = new System.Drawing.Point(384, 156);
            this._popStripeButton.Name = "_popStripeButton";
            this._popStripeButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popc;
            this._popStripeButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_popc_d;
            this._popStripeButton.Size = new System.Drawing.Size(74, 96);
            this._popStripeButton.TabIndex = 20;
            this._popStripeButton.Text = "POPしま";
            this._popStripeButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _decorativeBorderStandardButton
            // 
            this._decorativeBorderStandardButton.BackColor = System.Drawing.Color.Transparent;
            this._decorativeBorderStandardButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgea_f;
            this._decorativeBorderStandardButton.Location = new System.Drawing.Point(464, 156);
            this._decorativeBorderStandardButton.Name = "_decorativeBorderStandardButton";
            this._decorativeBorderStandardButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgea;
            this._decorativeBorderStandardButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgea_d;
            this._decorativeBorderStandardButton.Size = new System.Drawing.Size(74, 96);
            this._decorativeBorderStandardButton.TabIndex = 21;
            this._decorativeBorderStandardButton.Text = "飾り枠";
            this._decorativeBorderStandardButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _decorativeBorderComicButton
            // 
            this._decorativeBorderComicButton.BackColor = System.Drawing.Color.Transparent;
            this._decorativeBorderComicButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgeb_f;
            this._decorativeBorderComicButton.Location = new System.Drawing.Point(540, 156);
            this._decorativeBorderComicButton.Name = "_decorativeBorderComicButton";
            this._decorativeBorderComicButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgeb;
            this._decorativeBorderComicButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgeb_d;
            this._decorativeBorderComicButton.Size = new System.Drawing.Size(74, 96);
            this._decorativeBorderComicButton.TabIndex = 22;
            this._decorativeBorderComicButton.Text = "飾り枠コミック";
            this._decorativeBorderComicButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // _decorativeBorderSilhouetteButton
            // 
            this._decorativeBorderSilhouetteButton.BackColor = System.Drawing.Color.Transparent;
            this._decorativeBorderSilhouetteButton.CheckedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgec_f;
            this._decorativeBorderSilhouetteButton.Location = new System.Drawing.Point(616, 156);
            this._decorativeBorderSilhouetteButton.Name = "_decorativeBorderSilhouetteButton";
            this._decorativeBorderSilhouetteButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgec;
            this._decorativeBorderSilhouetteButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.btn_effect_decoedgec_d;
            this._decorativeBorderSilhouetteButton.Size = new System.Drawing.Size(74, 96);
            this._decorativeBorderSilhouetteButton.TabIndex = 23;
            this._decorativeBorderSilhouetteButton.Text = "飾り枠シルエット";
            this._decorativeBorderSilhouetteButton.Click += new System.EventHandler(this.EffectButton_Click);
            // 
            // EffectSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._stdHeading);
            this.Controls.Add(this._lineHeading);
            this.Controls.Add(this._comicHeading);
            this.Controls.Add(this._realHeading);
            this.Controls.Add(this._silhouetteHeading);
            this.Controls.Add(this._rakugakiHeading);
            this.Controls.Add(this._hankoHeading);
            this.Controls.Add(this._popHeading);
            this.Controls.Add(this._decoedgeHeading);
            this.Controls.Add(this._standardButton);
            this.Controls.Add(this._lineButton);
            this.Controls.Add(this._comicButton);
            this.Controls.Add(this._realButton);
            this.Controls.Add(this._silhouetteButton);
            this.Controls.Add(this._graffitiScanButton);
            this.Controls.Add(this._stampStandardButton);
            this.Controls.Add(this._stampLineButton);
            this.Controls.Add(this._stampComicButton);
            this.Controls.Add(this._popStarButton);
            this.Controls.Add(this._popCircleButton);
            this.Controls.Add(this._popStripeButton);
            this.Controls.Add(this._decorativeBorderStandardButton);
            this.Controls.Add(this._decorativeBorderComicButton);
            this.Controls.Add(this._decorativeBorderSilhouetteButton);
            this.Name = "EffectSelector";
            this.Size = new System.Drawing.Size(696, 252);
            ((System.ComponentModel.ISupportInitialize)(this._stdHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lineHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._comicHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._realHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._silhouetteHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._rakugakiHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._hankoHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._popHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._decoedgeHeading)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TransparentPictureBox _stdHeading;
        private TransparentPictureBox _lineHeading;
        private TransparentPictureBox _comicHeading;
        private TransparentPictureBox _realHeading;
        private TransparentPictureBox _silhouetteHeading;
        private TransparentPictureBox _rakugakiHeading;
        private TransparentPictureBox _hankoHeading;
        private TransparentPictureBox _popHeading;
        private TransparentPictureBox _decoedgeHeading;
        private ImageRadioButton _standardButton;
        private ImageRadioButton _lineButton;
        private ImageRadioButton _comicButton;
        private ImageRadioButton _realButton;
        private ImageRadioButton _silhouetteButton;
        private ImageRadioButton _graffitiScanButton;
        private ImageRadioButton _stampStandardButton;
        private ImageRadioButton _stampLineButton;
        private ImageRadioButton _stampComicButton;
        private ImageRadioButton _popStarButton;
        private ImageRadioButton _popCircleButton;
        private ImageRadioButton _popStripeButton;
        private ImageRadioButton _decorativeBorderStandardButton;
        private ImageRadioButton _decorativeBorderComicButton;
        private ImageRadioButton _decorativeBorderSilhouetteButton;
    }
}
