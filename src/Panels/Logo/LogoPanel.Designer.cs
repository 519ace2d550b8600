namespace Dordario.Pomrie.Panels.Logo
{
    partial class LogoPanel
    {
        private System.ComponentModel.IContainer components = null;

        private Dordario.Pomrie.Controls.ImageButton _logoButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._logoButton = new Dordario.Pomrie.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // _logoButton
            // 
            this._logoButton.BackColor = System.Drawing.Color.Transparent;
            this._logoButton.DisabledImage = null;
            this._logoButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._logoButton.HoverImage = global::Dordario.Pomrie.Properties.Resources.home_title_r;
            this._logoButton.Location = new System.Drawing.Point(0, 0);
            this._logoButton.Name = "_logoButton";
            this._logoButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.home_title;
            this._logoButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.home_title_d;
            this._logoButton.Size = new System.Drawing.Size(164, 70);
            this._logoButton.TabIndex = 0;
            this._logoButton.Click += new System.EventHandler(this.LogoButton_Click);
            // 
            // LogoPanel
            // 
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.step_bkg;
            this.Controls.Add(this._logoButton);
            this.Name = "LogoPanel";
            this.Size = new System.Drawing.Size(164, 70);
            this.Load += new System.EventHandler(this.LogoPanel_Load);
            this.ResumeLayout(false);
        }
    }
}
