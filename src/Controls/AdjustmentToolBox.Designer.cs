namespace Dordario.Pomrie.Controls
{
    partial class AdjustmentToolBox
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
            this._inversionLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._blackLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._grayLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._contrastLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._extractionLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._thicknessLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._patternLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._inversionCheckBox = new Dordario.Pomrie.Controls.CustomCheckBox();
            this._blackGrayTrackBar = new Dordario.Pomrie.Controls.DoubleTrackBar();
            this._contrastTrackBar = new Dordario.Pomrie.Controls.SingleTrackBar();
            this._extractionTrackBar = new Dordario.Pomrie.Controls.SingleTrackBar();
            this._thicknessTrackBar = new Dordario.Pomrie.Controls.SingleTrackBar();
            this._patternSelector = new Dordario.Pomrie.Controls.PatternSelector();
            ((System.ComponentModel.ISupportInitialize)(this._inversionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._blackLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grayLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._contrastLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._extractionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._thicknessLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._patternLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // _inversionLabel
            // 
            this._inversionLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_hanten;
            this._inversionLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._inversionLabel.Name = "_inversionLabel";
            this._inversionLabel.Size = new System.Drawing.Size(56, 40);
            this._inversionLabel.TabIndex = 0;
            this._inversionLabel.TabStop = false;
            // 
            // _blackLabel
            // 
            this._blackLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_black;
            this._blackLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._blackLabel.Name = "_blackLabel";
            this._blackLabel.Size = new System.Drawing.Size(56, 40);
            this._blackLabel.TabIndex = 1;
            this._blackLabel.TabStop = false;
            // 
            // _grayLabel
            // 
            this._grayLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_gray;
            this._grayLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._grayLabel.Name = "_grayLabel";
            this._grayLabel.Size = new System.Drawing.Size(56, 40);
            this._grayLabel.TabIndex = 2;
            this._grayLabel.TabStop = false;
            // 
            // _contrastLabel
            // 
            this._contrastLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_contrast;
            this._contrastLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._contrastLabel.Name = "_contrastLabel";
            this._contrastLabel.Size = new System.Drawing.Size(56, 40);
            this._contrastLabel.TabIndex = 3;
            this._contrastLabel.TabStop = false;
            // 
            // _extractionLabel
            // 
            this._extractionLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_line;
            this._extractionLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._extractionLabel.Name = "_extractionLabel";
            this._extractionLabel.Size = new System.Drawing.Size(56, 40);
            this._extractionLabel.TabIndex = 4;
            this._extractionLabel.TabStop = false;
            // 
            // _thicknessLabel
            // 
            this._thicknessLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_linewidth;
            this._thicknessLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._thicknessLabel.Name = "_thicknessLabel";
            this._thicknessLabel.Size = new System.Drawing.Size(56, 40);
            this._thicknessLabel.TabIndex = 5;
            this._thicknessLabel.TabStop = false;
            // 
            // _patternLabel
            // 
            this._patternLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt;
            this._patternLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._patternLabel.Name = "_patternLabel";
            this._patternLabel.Size = new System.Drawing.Size(80, 40);
            this._patternLabel.TabIndex = 6;
            this._patternLabel.TabStop = false;
            // 
            // _inversionCheckBox
            // 
            this._inversionCheckBox.BackColor = System.Drawing.Color.Transparent;
            this._inversionCheckBox.Name = "_inversionCheckBox";
            this._inversionCheckBox.Size = new System.Drawing.Size(24, 24);
            this._inversionCheckBox.TabIndex = 7;
            this._inversionCheckBox.Click += new System.EventHandler(this.Tool_ValueChanged);
            // 
            // _blackGrayTrackBar
            // 
            this._blackGrayTrackBar.BackColor = System.Drawing.Color.Transparent;
            this._blackGrayTrackBar.BottomLeftImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_gray_syou;
            this._blackGrayTrackBar.BottomRightImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_gray_ta;
            this._blackGrayTrackBar.Name = "_blackGrayTrackBar";
            this._blackGrayTrackBar.Size = new System.Drawing.Size(188, 88);
            this._blackGrayTrackBar.TabIndex = 8;
            this._blackGrayTrackBar.TopLeftImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_black_syou;
            this._blackGrayTrackBar.TopRightImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_black_ta;
            this._blackGrayTrackBar.ValueChanged += new System.EventHandler(this.Tool_ValueChanged);
            // 
            // _contrastTrackBar
            // 
            this._contrastTrackBar.BackColor = System.Drawing.Color.Transparent;
            this._contrastTrackBar.LeftImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_jaku;
            this._contrastTrackBar.Maximum = 100;
            this._contrastTrackBar.Minimum = -100;
            this._contrastTrackBar.Name = "_contrastTrackBar";
            this._contrastTrackBar.RightImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_kyou;
            this._contrastTrackBar.Size = new System.Drawing.Size(188, 40);
            this._contrastTrackBar.TabIndex = 9;
            this._contrastTrackBar.Value = 0;
            this._contrastTrackBar.ValueChanged += new System.EventHandler(this.Tool_ValueChanged);
            // 
            // _extractionTrackBar
            // 
            this._extractionTrackBar.BackColor = System.Drawing.Color.Transparent;
            this._extractionTrackBar.LeftImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_syou;
            this._extractionTrackBar.Maximum = 255;
            this._extractionTrackBar.Minimum = 0;
            this._extractionTrackBar.Name = "_extractionTrackBar";
            this._extractionTrackBar.RightImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_ta;
            this._extractionTrackBar.Size = new System.Drawing.Size(188, 40);
            this._extractionTrackBar.TabIndex = 10;
            this._extractionTrackBar.Value = 128;
            this._extractionTrackBar.ValueChanged += new System.EventHandler(this.Tool_ValueChanged);
            // 
            // _thicknessTrackBar
            // 
            this._thicknessTrackBar.BackColor = System.Drawing.Color.Transparent;
            this._thicknessTrackBar.LeftImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_hoso;
            this._thicknessTrackBar.Maximum = 5;
            this._thicknessTrackBar.Minimum = 0;
            this._thicknessTrackBar.Name = "_thicknessTrackBar";
            this._thicknessTrackBar.RightImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_futo;
            this._thicknessTrackBar.Size = new System.Drawing.Size(188, 40);
            this._thicknessTrackBar.TabIndex = 11;
            this._thicknessTrackBar.Value = 0;
            this._thicknessTrackBar.ValueChanged += new System.EventHandler(this.Tool_ValueChanged);
            // 
            // _patternSelector
            // 
            this._patternSelector.BackColor = System.Drawing.Color.Transparent;
            this._patternSelector.Name = "_patternSelector";
            this._patternSelector.PatternType = Dordario.Pomrie.Types.PatternType.None;
            this._patternSelector.Size = new System.Drawing.Size(248, 40);
            this._patternSelector.TabIndex = 12;
            this._patternSelector.ValueChanged += new System.EventHandler(this.Tool_ValueChanged);
            // 
            // AdjustmentToolBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_ue;
            this.Controls.Add(this._inversionLabel);
            this.Controls.Add(this._blackLabel);
            this.Controls.Add(this._grayLabel);
            this.Controls.Add(this._contrastLabel);
            this.Controls.Add(this._extractionLabel);
            this.Controls.Add(this._thicknessLabel);
            this.Controls.Add(this._patternLabel);
            this.Controls.Add(this._inversionCheckBox);
            this.Controls.Add(this._blackGrayTrackBar);
            this.Controls.Add(this._contrastTrackBar);
            this.Controls.Add(this._extractionTrackBar);
            this.Controls.Add(this._thicknessTrackBar);
            this.Controls.Add(this._patternSelector);
            this.DoubleBuffered = true;
            this.Name = "AdjustmentToolBox";
            this.Size = new System.Drawing.Size(728, 70);
            ((System.ComponentModel.ISupportInitialize)(this._inversionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._blackLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grayLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._contrastLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._extractionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._thicknessLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._patternLabel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TransparentPictureBox _inversionLabel;
        private TransparentPictureBox _blackLabel;
        private TransparentPictureBox _grayLabel;
        private TransparentPictureBox _contrastLabel;
        private TransparentPictureBox _extractionLabel;
        private TransparentPictureBox _thicknessLabel;
        private TransparentPictureBox _patternLabel;
        private CustomCheckBox _inversionCheckBox;
        private DoubleTrackBar _blackGrayTrackBar;
        private SingleTrackBar _contrastTrackBar;
        private SingleTrackBar _extractionTrackBar;
        private SingleTrackBar _thicknessTrackBar;
        private PatternSelector _patternSelector;
    }
}
