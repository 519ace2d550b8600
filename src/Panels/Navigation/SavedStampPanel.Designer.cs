using System;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Utilities;
namespace Dordario.Pomrie.Panels.Navigation
{
    public partial class SavedStampPanel
    {
        #region Component Designer generated code 

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._button3 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button2 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button1 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this.SuspendLayout();
            // 
            // _button3
            // 
            this._button3.BackColor = System.Drawing.Color.Transparent;
            this._button3.Checked = false;
            this._button3.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_f;
            this._button3.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_x;
            this._button3.Location = new System.Drawing.Point(8, 122);
            this._button3.Name = "_button3";
            this._button3.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish;
            this._button3.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_d;
            this._button3.Size = new System.Drawing.Size(144, 48);
            this._button3.TabIndex = 2;
            this._button3.Text = "imageRadioButton1";
            this._button3.Click += new EventHandler(Button3_Click);
            // 
            // _button2
            // 
            this._button2.BackColor = System.Drawing.Color.Transparent;
            this._button2.Checked = false;
            this._button2.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_f;
            this._button2.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_x;
            this._button2.Location = new System.Drawing.Point(8, 70);
            this._button2.Name = "_button2";
            this._button2.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin;
            this._button2.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_d;
            this._button2.Size = new System.Drawing.Size(144, 48);
            this._button2.TabIndex = 1;
            this._button2.Text = "imageRadioButton1";
            this._button2.Click += new EventHandler(Button2_Click);
            // 
            // _button1
            // 
            this._button1.BackColor = System.Drawing.Color.Transparent;
            this._button1.Checked = false;
            this._button1.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_stamp_f;
            this._button1.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_stamp_x;
            this._button1.Location = new System.Drawing.Point(8, 18);
            this._button1.Name = "_button1";
            this._button1.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_stamp;
            this._button1.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_stamp_d;
            this._button1.Size = new System.Drawing.Size(144, 48);
            this._button1.TabIndex = 0;
            this._button1.Text = "imageRadioButton1";
            this._button1.Click += new EventHandler(Button1_Click);
            //
            // SavedStampPanel
            // 
            this.Controls.Add(this._button3);
            this.Controls.Add(this._button1);
            this.Controls.Add(this._button2);
            this.Name = "SavedStampPanel";
            this.Load += new EventHandler(SavedStampPanel_Load);
            this.Controls.SetChildIndex(this._button2, 0);
            this.Controls.SetChildIndex(this._button1, 0);
            this.Controls.SetChildIndex(this._button3, 0);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private ImageRadioButton _button3;
        private ImageRadioButton _button2;
        private ImageRadioButton _button1;
    }
}
