namespace Dordario.Pomrie.Controls
{
    partial class StampToolBox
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
            this._blurLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._distortionLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._blurTrackBar = new Dordario.Pomrie.Controls.SingleTrackBar();
            this._distortionTrackBar = new Dordario.Pomrie.Controls.SingleTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this._blurLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._distortionLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // _blurLabel
            // 
            this._blurLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._blurLabel.BackColor = System.Drawing.Color.Transparent;
            this._blurLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_kasure;
            this._blurLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._blurLabel.Location = new System.Drawing.Point(326, 16);
            this._blurLabel.Name = "_blurLabel";
            this._blurLabel.Size = new System.Drawing.Size(56, 40);
            this._blurLabel.TabIndex = 2;
            this._blurLabel.TabStop = false;
            this._blurLabel.Text = "かすれ";
            // 
            // _distortionLabel
            // 
            this._distortionLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._distortionLabel.BackColor = System.Drawing.Color.Transparent;
            this._distortionLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_yugami;
            this._distortionLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._distortionLabel.Location = new System.Drawing.Point(52, 16);
            this._distortionLabel.Name = "_distortionLabel";
            this._distortionLabel.Size = new System.Drawing.Size(56, 40);
            this._distortionLabel.TabIndex = 0;
            this._distortionLabel.TabStop = false;
            this._distortionLabel.Text = "ゆがみ";
            // 
            // _blurTrackBar
            // 
            this._blurTrackBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._blurTrackBar.BackColor = System.Drawing.Color.Transparent;
            this._blurTrackBar.LeftImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_syou;
            this._blurTrackBar.Location = new System.Drawing.Point(382, 16);
            this._blurTrackBar.Maximum = 100;
            this._blurTrackBar.Minimum = 0;
            this._blurTrackBar.Name = "_blurTrackBar";
            this._blurTrackBar.RightImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_ta;
            this._blurTrackBar.Size = new System.Drawing.Size(188, 40);
            this._blurTrackBar.TabIndex = 3;
            this._blurTrackBar.Value = 0;
            this._blurTrackBar.ValueChanged += new System.EventHandler(this.BlurTrackBar_ValueChanged);
            // 
            // _distortionTrackBar
            // 
            this._distortionTrackBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._distortionTrackBar.BackColor = System.Drawing.Color.Transparent;
            this._distortionTrackBar.LeftImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_jaku;
            this._distortionTrackBar.Location = new System.Drawing.Point(108, 16);
            this._distortionTrackBar.Maximum = 100;
            this._distortionTrackBar.Minimum = 0;
            this._distortionTrackBar.Name = "_distortionTrackBar";
            this._distortionTrackBar.RightImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_kyou;
            this._distortionTrackBar.Size = new System.Drawing.Size(188, 40);
            this._distortionTrackBar.TabIndex = 1;
            this._distortionTrackBar.Value = 0;
            this._distortionTrackBar.ValueChanged += new System.EventHandler(this.DistortionTrackBar_ValueChanged);
            // 
            // StampToolBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_ue;
            this.Controls.Add(this._blurLabel);
            this.Controls.Add(this._distortionLabel);
            this.Controls.Add(this._blurTrackBar);
            this.Controls.Add(this._distortionTrackBar);
            this.DoubleBuffered = true;
            this.Name = "StampToolBox";
            this.Size = new System.Drawing.Size(728, 70);
            this.Load += new System.EventHandler(this.StampToolBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this._blurLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._distortionLabel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SingleTrackBar _distortionTrackBar;
        private SingleTrackBar _blurTrackBar;
        private TransparentPictureBox _distortionLabel;
        private TransparentPictureBox _blurLabel;
    }
}
