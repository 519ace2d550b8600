namespace Dordario.Pomrie.Panels.Navigation
{
    partial class NavigationPanelBase
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._logoPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _logoPictureBox
            // 
            this._logoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._logoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this._logoPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.home_stamp;
            this._logoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._logoPictureBox.Location = new System.Drawing.Point(0, 408);
            this._logoPictureBox.Name = "_logoPictureBox";
            this._logoPictureBox.Size = new System.Drawing.Size(164, 164);
            this._logoPictureBox.TabIndex = 0;
            this._logoPictureBox.TabStop = false;
            // 
            // NavigationPanelBase
            // 
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.step_bkg_logo;
            this.Controls.Add(this._logoPictureBox);
            this.Name = "NavigationPanelBase";
            this.Size = new System.Drawing.Size(164, 572);
            ((System.ComponentModel.ISupportInitialize)(this._logoPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox _logoPictureBox;
    }
}
