namespace Dordario.Pomrie.Panels.Navigation
{
    partial class FreestylePanel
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
            _button4 = new Dordario.Pomrie.Controls.ImageRadioButton();
            _button1 = new Dordario.Pomrie.Controls.ImageRadioButton();
            _button3 = new Dordario.Pomrie.Controls.ImageRadioButton();
            _button2 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this.SuspendLayout();
            //
            // _button4
            //
            _button4.BackColor = System.Drawing.Color.Transparent;
            _button4.Checked = false;
            _button4.CheckedImage = Dordario.Pomrie.Properties.Resources.step_btn_finish_f;
            _button4.DisabledImage = Dordario.Pomrie.Properties.Resources.step_btn_finish_x;
            _button4.Location = new System.Drawing.Point(8, 174);
            _button4.Name = "_button4";
            _button4.NormalImage = Dordario.Pomrie.Properties.Resources.step_btn_finish;
            _button4.PressedImage = Dordario.Pomrie.Properties.Resources.step_btn_finish_d;
            _button4.Size = new System.Drawing.Size(144, 48);
            _button4.TabIndex = 3;
            _button4.Text = "完成";
            _button4.Click += new System.EventHandler(Button4_Click);
            //
            // _button1
            //
            _button1.BackColor = System.Drawing.Color.Transparent;
            _button1.Checked = false;
            _button1.CheckedImage = Dordario.Pomrie.Properties.Resources.step_btn_size_f;
            _button1.DisabledImage = Dordario.Pomrie.Properties.Resources.step_btn_size_x;
            _button1.Location = new System.Drawing.Point(8, 18);
            _button1.Name = "_button1";
            _button1.NormalImage = Dordario.Pomrie.Properties.Resources.step_btn_size;
            _button1.PressedImage = Dordario.Pomrie.Properties.Resources.step_btn_size_d;
            _button1.Size = new System.Drawing.Size(144, 48);
            _button1.TabIndex = 0;
            _button1.Text = "サイズ";
            _button1.Click += new System.EventHandler(Button1_Click);
            //
            // _button3
            //
            _button3.BackColor = System.Drawing.Color.Transparent;
            _button3.Checked = false;
            _button3.CheckedImage = Dordario.Pomrie.Properties.Resources.step_btn_kakunin_f;
            _button3.DisabledImage = Dordario.Pomrie.Properties.Resources.step_btn_kakunin_x;
            _button3.Location = new System.Drawing.Point(8, 122);
            _button3.Name = "_button3";
            _button3.NormalImage = Dordario.Pomrie.Properties.Resources.step_btn_kakunin;
            _button3.PressedImage = Dordario.Pomrie.Properties.Resources.step_btn_kakunin_d;
            _button3.Size = new System.Drawing.Size(144, 48);
            _button3.TabIndex = 2;
            _button3.Text = "確認";
            _button3.Click += new System.EventHandler(Button3_Click);
            //
            // _button2
            //
            _button2.BackColor = System.Drawing.Color.Transparent;
            _button2.Checked = false;
            _button2.CheckedImage = Dordario.Pomrie.Properties.Resources.step_btn_edit_f;
            _button2.DisabledImage = Dordario.Pomrie.Properties.Resources.step_btn_edit_x;
            _button2.Location = new System.Drawing.Point(8, 70);
            _button2.Name = "_button2";
            _button2.NormalImage = Dordario.Pomrie.Properties.Resources.step_btn_edit;
            _button2.PressedImage = Dordario.Pomrie.Properties.Resources.step_btn_edit_d;
            _button2.Size = new System.Drawing.Size(144, 48);
            _button2.TabIndex = 1;
            _button2.Text = "編集";
            _button2.Click += new System.EventHandler(Button2_Click);
            //
            // FreestylePanel
            //
            this.Controls.Add(_button2);
            this.Controls.Add(_button4);
            this.Controls.Add(_button1);
            this.Controls.Add(_button3);
            this.Name = "FreestylePanel";
            //
            // Don't please it change about dispaly view sequence.
            //
            this.Controls.SetChildIndex(_button3, 0);
            this.Controls.SetChildIndex(_button1, 0);
            this.Controls.SetChildIndex(_button4, 0);
            this.Controls.SetChildIndex(_button2, 0);
            this.ResumeLayout(false);
		}
        #endregion

        private Dordario.Pomrie.Controls.ImageRadioButton _button4;
        private Dordario.Pomrie.Controls.ImageRadioButton _button1;
        private Dordario.Pomrie.Controls.ImageRadioButton _button3;
        private Dordario.Pomrie.Controls.ImageRadioButton _button2;
    }
}
