/*
 * Modal prompt asking the user to set the selected stamp's sheet holder while PrintManager waits.
 * On load it centres itself over Owner and disables Owner until FormClosed enables it again. Both
 * the Cancel button and the title-bar close call PrintManager.Cancel when one is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Prints;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Dialogs
{
	public class SheetHolderDialog : Form
	{
        #region デザイナ

        private IContainer components;
        private Button _cancelButton;
        private PictureBox pictureBox1;
        private Label _label;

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
            this._cancelButton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(125, 242);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 2;
            this._cancelButton.Text = "キャンセル";
            this._cancelButton.UseVisualStyleBackColor = true;
            this._cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sheetholderset;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(12, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 200);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // _label
            // 
            this._label.Location = new System.Drawing.Point(12, 9);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(300, 24);
            this._label.TabIndex = 0;
            this._label.Text = "{0}のシートホルダーをセットしてください。\r\nセットされると自動的に製版を開始します。";
            this._label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SheetHolderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 277);
            this.Controls.Add(this._label);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SheetHolderDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "シートホルダー";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SheetHolderDialog_FormClosed);
            this.Load += new System.EventHandler(this.SheetHolderDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public PrintManager PrintManager { get; set; }

		public SheetHolderDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ウィンドウメッセージを処理するメソッド.
		/// </summary>
		/// <param name="m">送られてくるウィンドウメッセージ</param>
		protected override void WndProc(ref Message m) {
			#region - 閉じるボタン押下の検出 -

			const int WM_SYSCOMMAND = 0x0112;
			const long SC_CLOSE = 0xF060;

			switch (m.Msg) {
				// タイトルバーのコントロール ボックスでコマンドが選択された
				case WM_SYSCOMMAND:
					// Windows uses the low four bits of a system command itself, so they are
					// masked off before the comparison with SC_CLOSE.
					if ((m.WParam.ToInt64() & 0xFFF0) == SC_CLOSE) {
						DebugUtility.Output("SC_CLOSE");
						if (PrintManager != null) {
							PrintManager.Cancel();
						}
						// Returning skips base.WndProc, so the title-bar close only cancels
						// printing and does not close the window.
						return;
					}
					break;
			}

			#endregion

			// ウィンドウメッセージを元の挙動に戻す
			base.WndProc(ref m);
		}

		private void SheetHolderDialog_Load(object sender, EventArgs e)
		{
			// サイズ変更中は見た目が煩いのでフォームを中央表示にする
			if (Owner != null) {
				int x = Owner.Location.X + (Owner.Width - Width) / 2;
				int y = Owner.Location.Y + (Owner.Height - Height) / 2;

				Location = new Point(x, y);
				Owner.Enabled = false;
			}

			// メッセージの設定
			_label.Text = string.Format(_label.Text, ApplicationConfig.SelectedStamp.SheetHolderName);
		}

		private void SheetHolderDialog_FormClosed(object sender, FormClosedEventArgs e) {
			if (Owner != null) {
				Owner.Enabled = true;
			}
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			DebugUtility.Output();
			if (PrintManager != null) {
				PrintManager.Cancel();
			}
			// Unlike the title-bar close, this path also closes the form, which fires FormClosed
			// and enables Owner again.
			Close();
		}
	}
}
