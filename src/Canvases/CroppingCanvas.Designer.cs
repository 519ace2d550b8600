using Dordario.Pomrie.Controls;

namespace Dordario.Pomrie.Canvases
{
    partial class CroppingCanvas
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._pictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.editsp_bkg;
            this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBox.Location = new System.Drawing.Point(0, 0);
            this._pictureBox.Name = "_pictureBox";
            this._pictureBox.Size = new System.Drawing.Size(728, 500);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            this._pictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this._pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            this._pictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseDoubleClick);
            this._pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseDown);
            this._pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            this._pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseUp);
            // 
            // CroppingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pictureBox);
            this.Name = "CroppingControl";
            this.Size = new System.Drawing.Size(728, 500);
            this.Load += new System.EventHandler(this.CroppingCanvas_Load);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox _pictureBox;
        private System.Drawing.Bitmap _backGround;
        private System.Drawing.Bitmap _drawingFrame;
        private System.Drawing.Bitmap _editingImage;
        private System.Drawing.Point _framePos = System.Drawing.Point.Empty;
        private System.Drawing.Size _displayedSize = System.Drawing.Size.Empty;
        private System.Drawing.Size _stampSize = System.Drawing.Size.Empty;
        private System.Drawing.Size _printSize = System.Drawing.Size.Empty;
        private bool _dragingOnPictureBox;
        private System.Drawing.Point _imagePosition = System.Drawing.Point.Empty;
        private System.Drawing.Point _dragingPosition = System.Drawing.Point.Empty;
        private System.Drawing.Size _lastControlSize = System.Drawing.Size.Empty;
    }
}
