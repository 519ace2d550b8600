namespace Dordario.Pomrie.Dialogs
{
    partial class InkImageDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _pictureBox.Image != null)
            {
                _pictureBox.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._pictureBox = new System.Windows.Forms.PictureBox();
            this._colorButtons = new Dordario.Pomrie.Controls.ImageRadioButton[10];
            this._closeButton = new Dordario.Pomrie.Controls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _pictureBox
            // 
            this._pictureBox.BackColor = System.Drawing.Color.White;
            this._pictureBox.Location = new System.Drawing.Point(20, 20);
            this._pictureBox.Name = "_pictureBox";
            this._pictureBox.Size = new System.Drawing.Size(360, 300);
            this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._pictureBox.TabStop = false;
            // 
            // _colorButtons: popup_btn_color1 … popup_btn_color10, 2 rows of 5
            // 
            string[] names = { "黒", "赤", "朱", "青", "藍", "緑", "紫", "茶", "桃", "橙" };
            for (int i = 0; i < this._colorButtons.Length; i++)
            {
                string resource = "popup_btn_color" + (i + 1);
                Dordario.Pomrie.Controls.ImageRadioButton button = new Dordario.Pomrie.Controls.ImageRadioButton();
                button.BackColor = System.Drawing.Color.Transparent;
                button.NormalImage = (System.Drawing.Image)global::Dordario.Pomrie.Properties.Resources.ResourceManager.GetObject(resource);
                button.PressedImage = (System.Drawing.Image)global::Dordario.Pomrie.Properties.Resources.ResourceManager.GetObject(resource + "_d");
                button.CheckedImage = (System.Drawing.Image)global::Dordario.Pomrie.Properties.Resources.ResourceManager.GetObject(resource + "_f");
                button.Location = new System.Drawing.Point(20 + (i % 5) * 74, 334 + (i / 5) * 48);
                button.Name = "_colorButton" + (i + 1);
                button.Size = new System.Drawing.Size(64, 40);
                button.TabIndex = i;
                button.Text = names[i];
                button.Click += new System.EventHandler(this.ColorButton_Click);
                this._colorButtons[i] = button;
                this.Controls.Add(button);
            }
            // 
            // _closeButton
            // 
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.Location = new System.Drawing.Point(140, 436);
            this._closeButton.Name = "_closeButton";
            this._closeButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.popup_btn_close;
            this._closeButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.popup_btn_close_d;
            this._closeButton.Size = new System.Drawing.Size(120, 36);
            this._closeButton.TabIndex = 10;
            this._closeButton.Text = "閉じる";
            this._closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // InkImageDialog
            // 
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.popup_bkg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 488);
            this.Controls.Add(this._pictureBox);
            this.Controls.Add(this._closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InkImageDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インクイメージ";
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox _pictureBox;
        private Dordario.Pomrie.Controls.ImageRadioButton[] _colorButtons;
        private Dordario.Pomrie.Controls.ImageButton _closeButton;
    }
}
