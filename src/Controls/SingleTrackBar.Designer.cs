namespace Dordario.Pomrie.Controls
{
	partial class SingleTrackBar
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TrackBar _trackBar;
		private TransparentPictureBox _leftLabel;
		private TransparentPictureBox _rightLabel;
		
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this._trackBar = new System.Windows.Forms.TrackBar();
			this._leftLabel = new TransparentPictureBox();
			this._rightLabel = new TransparentPictureBox();
			((System.ComponentModel.ISupportInitialize)(this._trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._leftLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._rightLabel)).BeginInit();
			this.SuspendLayout();
			// 
			// _trackBar
			// 
			this._trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._trackBar.AutoSize = false;
			this._trackBar.Location = new System.Drawing.Point(24, 8);
			this._trackBar.Margin = new System.Windows.Forms.Padding(0);
			this._trackBar.Name = "_trackBar";
			this._trackBar.Size = new System.Drawing.Size(140, 24);
			this._trackBar.TabIndex = 1;
			this._trackBar.TickFrequency = 8;
			this._trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this._trackBar.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
			// 
			// _leftLabel
			// 
			this._leftLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this._leftLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this._leftLabel.Location = new System.Drawing.Point(0, 0);
			this._leftLabel.Name = "_leftLabel";
			this._leftLabel.Size = new System.Drawing.Size(24, 40);
			this._leftLabel.TabIndex = 2;
			this._leftLabel.TabStop = false;
			// 
			// _rightLabel
			// 
			this._rightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this._rightLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this._rightLabel.Location = new System.Drawing.Point(164, 0);
			this._rightLabel.Name = "_rightLabel";
			this._rightLabel.Size = new System.Drawing.Size(24, 40);
			this._rightLabel.TabIndex = 2;
			this._rightLabel.TabStop = false;
			// 
			// SingleTrackBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this._rightLabel);
			this.Controls.Add(this._leftLabel);
			this.Controls.Add(this._trackBar);
			this.DoubleBuffered = true;
			this.Name = "SingleTrackBar";
			this.Size = new System.Drawing.Size(188, 40);
			this.Load += new System.EventHandler(this.SingleTrackBar_Load);
			((System.ComponentModel.ISupportInitialize)(this._trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._leftLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._rightLabel)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
