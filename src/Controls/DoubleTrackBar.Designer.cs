namespace Dordario.Pomrie.Controls
{
	partial class DoubleTrackBar
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this._topTrackBar = new System.Windows.Forms.TrackBar();
			this._bottomTrackBar = new System.Windows.Forms.TrackBar();
			this._pictureBox = new System.Windows.Forms.PictureBox();
			this._topLeftLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
			this._bottomLeftLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
			this._topRightLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
			this._bottomRightLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
			((System.ComponentModel.ISupportInitialize)(this._topTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._topLeftLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomLeftLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._topRightLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomRightLabel)).BeginInit();
			this.SuspendLayout();
			// 
			// _topTrackBar
			// 
			this._topTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._topTrackBar.AutoSize = false;
			this._topTrackBar.Location = new System.Drawing.Point(24, 8);
			this._topTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this._topTrackBar.Maximum = 255;
			this._topTrackBar.Name = "_topTrackBar";
			this._topTrackBar.Size = new System.Drawing.Size(140, 24);
			this._topTrackBar.TabIndex = 1;
			this._topTrackBar.TickFrequency = 8;
			this._topTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this._topTrackBar.ValueChanged += new System.EventHandler(this.TopTrackBar_ValueChanged);
			// 
			// _bottomTrackBar
			// 
			this._bottomTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._bottomTrackBar.AutoSize = false;
			this._bottomTrackBar.Location = new System.Drawing.Point(24, 56);
			this._bottomTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this._bottomTrackBar.Maximum = 255;
			this._bottomTrackBar.Name = "_bottomTrackBar";
			this._bottomTrackBar.Size = new System.Drawing.Size(140, 24);
			this._bottomTrackBar.TabIndex = 4;
			this._bottomTrackBar.TickFrequency = 8;
			this._bottomTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this._bottomTrackBar.ValueChanged += new System.EventHandler(this.BottomTrackBar_ValueChanged);
			// 
			// _pictureBox
			// 
			this._pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._pictureBox.BackColor = System.Drawing.Color.White;
			this._pictureBox.Location = new System.Drawing.Point(36, 40);
			this._pictureBox.Name = "_pictureBox";
			this._pictureBox.Size = new System.Drawing.Size(116, 8);
			this._pictureBox.TabIndex = 8;
			this._pictureBox.TabStop = false;
			this._pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
			// 
			// _topLeftLabel
			// 
			this._topLeftLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._topLeftLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this._topLeftLabel.Location = new System.Drawing.Point(0, 0);
			this._topLeftLabel.Name = "_topLeftLabel";
			this._topLeftLabel.Size = new System.Drawing.Size(24, 40);
			this._topLeftLabel.TabIndex = 9;
			this._topLeftLabel.TabStop = false;
			// 
			// _bottomLeftLabel
			// 
			this._bottomLeftLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._bottomLeftLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this._bottomLeftLabel.Location = new System.Drawing.Point(0, 48);
			this._bottomLeftLabel.Name = "_bottomLeftLabel";
			this._bottomLeftLabel.Size = new System.Drawing.Size(24, 40);
			this._bottomLeftLabel.TabIndex = 9;
			this._bottomLeftLabel.TabStop = false;
			// 
			// _topRightLabel
			// 
			this._topRightLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._topRightLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this._topRightLabel.Location = new System.Drawing.Point(164, 0);
			this._topRightLabel.Name = "_topRightLabel";
			this._topRightLabel.Size = new System.Drawing.Size(24, 40);
			this._topRightLabel.TabIndex = 10;
			this._topRightLabel.TabStop = false;
			// 
			// _bottomRightLabel
			// 
			this._bottomRightLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._bottomRightLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this._bottomRightLabel.Location = new System.Drawing.Point(164, 48);
			this._bottomRightLabel.Name = "_bottomRightLabel";
			this._bottomRightLabel.Size = new System.Drawing.Size(24, 40);
			this._bottomRightLabel.TabIndex = 10;
			this._bottomRightLabel.TabStop = false;
			// 
			// DoubleTrackBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this._bottomRightLabel);
			this.Controls.Add(this._topRightLabel);
			this.Controls.Add(this._bottomLeftLabel);
			this.Controls.Add(this._topLeftLabel);
			this.Controls.Add(this._pictureBox);
			this.Controls.Add(this._bottomTrackBar);
			this.Controls.Add(this._topTrackBar);
			this.DoubleBuffered = true;
			this.Name = "DoubleTrackBar";
			this.Size = new System.Drawing.Size(188, 88);
			this.Load += new System.EventHandler(this.DoubleTrackBar_Load);
			((System.ComponentModel.ISupportInitialize)(this._topTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._topLeftLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomLeftLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._topRightLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomRightLabel)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TrackBar _topTrackBar;
		private System.Windows.Forms.TrackBar _bottomTrackBar;
		private System.Windows.Forms.PictureBox _pictureBox;
		private TransparentPictureBox _topLeftLabel;
		private TransparentPictureBox _bottomLeftLabel;
		private TransparentPictureBox _topRightLabel;
		private TransparentPictureBox _bottomRightLabel;
	}
}
