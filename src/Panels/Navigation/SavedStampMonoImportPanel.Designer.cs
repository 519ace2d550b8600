namespace Dordario.Pomrie.Panels.Navigation
{
    partial class SavedStampMonoImportPanel
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this._button1 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button2 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button3 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this.SuspendLayout();
            // 
            // _button1
            // 
            this._button1.BackColor = System.Drawing.Color.Transparent;
            this._button1.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_picture_f;
            this._button1.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_picture_x;
            this._button1.Location = new System.Drawing.Point(8, 18);
            this._button1.Name = "_button1";
            this._button1.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_picture;
            this._button1.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_picture_d;
            this._button1.Size = new System.Drawing.Size(144, 48);
            this._button1.TabIndex = 0;
            this._button1.Text = "画像";
            this._button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _button2
            // 
            this._button2.BackColor = System.Drawing.Color.Transparent;
            this._button2.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_f;
            this._button2.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_x;
            this._button2.Location = new System.Drawing.Point(8, 70);
            this._button2.Name = "_button2";
            this._button2.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin;
            this._button2.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_d;
            this._button2.Size = new System.Drawing.Size(144, 48);
            this._button2.TabIndex = 1;
            this._button2.Text = "確認";
            this._button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // _button3
            // 
            this._button3.BackColor = System.Drawing.Color.Transparent;
            this._button3.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_f;
            this._button3.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_x;
            this._button3.Location = new System.Drawing.Point(8, 122);
            this._button3.Name = "_button3";
            this._button3.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish;
            this._button3.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_d;
            this._button3.Size = new System.Drawing.Size(144, 48);
            this._button3.TabIndex = 2;
            this._button3.Text = "完成";
            this._button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // SavedStampMonoImportPanel
            // 
            this.Controls.Add(this._button1);
            this.Controls.Add(this._button2);
            this.Controls.Add(this._button3);
            this.Name = "SavedStampMonoImportPanel";
            this.Controls.SetChildIndex(this._button1, 0);
            this.Controls.SetChildIndex(this._button2, 0);
            this.Controls.SetChildIndex(this._button3, 0);
            this.ResumeLayout(false);
        }

        #endregion

        private Dordario.Pomrie.Controls.ImageRadioButton _button1;
        private Dordario.Pomrie.Controls.ImageRadioButton _button2;
        private Dordario.Pomrie.Controls.ImageRadioButton _button3;
    }
}
