namespace Dordario.Pomrie.Canvases
{
    partial class StampImagingCanvas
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

        private void InitializeComponent()
        {
            this._pictureBox = new Dordario.Pomrie.Controls.CustomPictureBox();
            this._panel = new Dordario.Pomrie.Controls.CustomPanel();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImage = Dordario.Pomrie.Properties.Resources.editsp_bkg;
            this._pictureBox.Location = new System.Drawing.Point(0, 0);
            this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBox.Name = "_pictureBox";
            this._pictureBox.Size = new System.Drawing.Size(728, 500);
            this._pictureBox.TabIndex = 8;
            this._pictureBox.TabStop = false;
            this._pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            this._pictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseDoubleClick);
            this._pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseDown);
            this._pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            this._pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseUp);
            this._pictureBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseWheel);
            this._pictureBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.StampImagingCanvas_PreviewKeyDown);
            // 
            // _panel
            // 
            this._panel.AutoScroll = true;
            this._panel.Controls.Add(this._pictureBox);
            this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panel.Location = new System.Drawing.Point(0, 0);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(728, 500);
            this._panel.TabIndex = 0;
            this._panel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);
            // 
            // StampImagingCanvas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this._panel);
            this.Name = "StampImagingControl";
            this.Size = new System.Drawing.Size(728, 500);
            this.Load += new System.EventHandler(this.StampEditingCanvas_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.StampImagingCanvas_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.StampEditingCanvas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Dordario.Pomrie.Controls.CustomPictureBox _pictureBox;
        private Dordario.Pomrie.Controls.CustomPanel _panel;
    }
}
