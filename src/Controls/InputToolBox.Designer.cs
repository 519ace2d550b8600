#pragma warning disable 1591

namespace Dordario.Pomrie.Controls
{
    partial class InputToolBox
    {
        /// <summary> 
        /// 必要なデサイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージドリソースを破棄する場合は true、破棄しない場合は false です。</param>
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
            _panel = new CustomPanel();
            _dummyPictureBox = new TransparentPictureBox();
            _textBox1 = new CustomTextBox();
            _textBox5 = new CustomTextBox();
            _textBox4 = new CustomTextBox();
            _textBox3 = new CustomTextBox();
            _textBox2 = new CustomTextBox();
            _panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (_dummyPictureBox)).BeginInit();
            SuspendLayout();
            // 
            // _panel
            // 
            _panel.AutoScroll = true;
            _panel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_ue;
            _panel.Controls.Add(_dummyPictureBox);
            _panel.Controls.Add(_textBox1);
            _panel.Controls.Add(_textBox5);
            _panel.Controls.Add(_textBox4);
            _panel.Controls.Add(_textBox3);
            _panel.Controls.Add(_textBox2);
            _panel.Dock = System.Windows.Forms.DockStyle.Fill;
            _panel.Location = new System.Drawing.Point(0, 0);
            _panel.Margin = new System.Windows.Forms.Padding(0);
            _panel.Name = "_panel";
            _panel.Size = new System.Drawing.Size(728, 258);
            _panel.TabIndex = 0;
            _panel.Scroll += Panel_Scroll;
            // 
            // _dummyPictureBox
            // 
            _dummyPictureBox.BackColor = System.Drawing.Color.Transparent;
            _dummyPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            _dummyPictureBox.Location = new System.Drawing.Point(55, 254);
            _dummyPictureBox.Name = "_dummyPictureBox";
            _dummyPictureBox.Size = new System.Drawing.Size(600, 4);
            _dummyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            _dummyPictureBox.TabIndex = 16;
            _dummyPictureBox.TabStop = false;
            // 
            // _textBox1
            // 
            _textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _textBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            _textBox1.Location = new System.Drawing.Point(143, 18);
            _textBox1.Name = "_textBox1";
            _textBox1.Size = new System.Drawing.Size(442, 32);
            _textBox1.TabIndex = 0;
            _textBox1.TextChanged += TextBox_TextChanged;
            _textBox1.Enter += TextBox_Enter;
            // 
            // _textBox5
            // 
            _textBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _textBox5.Cursor = System.Windows.Forms.Cursors.IBeam;
            _textBox5.Location = new System.Drawing.Point(143, 210);
            _textBox5.Name = "_textBox5";
            _textBox5.Size = new System.Drawing.Size(442, 32);
            _textBox5.TabIndex = 4;
            _textBox5.TextChanged += TextBox_TextChanged;
            _textBox5.Enter += TextBox_Enter;
            // 
            // _textBox4
            // 
            _textBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _textBox4.Cursor = System.Windows.Forms.Cursors.IBeam;
            _textBox4.Location = new System.Drawing.Point(143, 162);
            _textBox4.Name = "_textBox4";
            _textBox4.Size = new System.Drawing.Size(442, 32);
            _textBox4.TabIndex = 3;
            _textBox4.TextChanged += TextBox_TextChanged;
            _textBox4.Enter += TextBox_Enter;
            // 
            // _textBox3
            // 
            _textBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _textBox3.Cursor = System.Windows.Forms.Cursors.IBeam;
            _textBox3.Location = new System.Drawing.Point(143, 114);
            _textBox3.Name = "_textBox3";
            _textBox3.Size = new System.Drawing.Size(442, 32);
            _textBox3.TabIndex = 2;
            _textBox3.TextChanged += TextBox_TextChanged;
            _textBox3.Enter += TextBox_Enter;
            // 
            // _textBox2
            // 
            _textBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _textBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            _textBox2.Location = new System.Drawing.Point(143, 66);
            _textBox2.Name = "_textBox2";
            _textBox2.Size = new System.Drawing.Size(442, 32);
            _textBox2.TabIndex = 1;
            _textBox2.TextChanged += TextBox_TextChanged;
            _textBox2.Enter += TextBox_Enter;
            // 
            // InputToolBox
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(_panel);
            DoubleBuffered = true;
            Name = "InputToolBox";
            Size = new System.Drawing.Size(728, 258);
            Load += InputToolBox_Load;
            _panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (_dummyPictureBox)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private CustomTextBox _textBox1;
        private CustomTextBox _textBox2;
        private CustomTextBox _textBox3;
        private CustomPanel _panel;
        private CustomTextBox _textBox5;
        private CustomTextBox _textBox4;
        private TransparentPictureBox _dummyPictureBox;
    }
}
