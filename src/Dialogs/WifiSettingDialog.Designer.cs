namespace Dordario.Pomrie.Dialogs
{
	partial class WifiSettingDialog
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label _macAddressLabel;
		private System.Windows.Forms.Label _macAddressValueLabel;
		private System.Windows.Forms.Label _ssidLabel;
		private System.Windows.Forms.TextBox _ssidTextBox;
		private System.Windows.Forms.Label _passphraseLabel;
		private System.Windows.Forms.TextBox _passphraseTextBox;
		private System.Windows.Forms.Button _okButton;
		private System.Windows.Forms.Button _cancelButton;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent()
		{
			this._macAddressLabel = new System.Windows.Forms.Label();
			this._macAddressValueLabel = new System.Windows.Forms.Label();
			this._ssidLabel = new System.Windows.Forms.Label();
			this._ssidTextBox = new System.Windows.Forms.TextBox();
			this._passphraseLabel = new System.Windows.Forms.Label();
			this._passphraseTextBox = new System.Windows.Forms.TextBox();
			this._okButton = new System.Windows.Forms.Button();
			this._cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _macAddressLabel
			// 
			this._macAddressLabel.Location = new System.Drawing.Point(12, 14);
			this._macAddressLabel.Name = "_macAddressLabel";
			this._macAddressLabel.Size = new System.Drawing.Size(90, 16);
			this._macAddressLabel.Text = "MACアドレス";
			// 
			// _macAddressValueLabel
			// 
			this._macAddressValueLabel.Location = new System.Drawing.Point(108, 14);
			this._macAddressValueLabel.Name = "_macAddressValueLabel";
			this._macAddressValueLabel.Size = new System.Drawing.Size(200, 16);
			// 
			// _ssidLabel
			// 
			this._ssidLabel.Location = new System.Drawing.Point(12, 42);
			this._ssidLabel.Name = "_ssidLabel";
			this._ssidLabel.Size = new System.Drawing.Size(90, 16);
			this._ssidLabel.Text = "SSID(&S)";
			// 
			// _ssidTextBox
			// 
			this._ssidTextBox.Location = new System.Drawing.Point(108, 39);
			this._ssidTextBox.MaxLength = 32;
			this._ssidTextBox.Name = "_ssidTextBox";
			this._ssidTextBox.Size = new System.Drawing.Size(200, 19);
			this._ssidTextBox.TabIndex = 0;
			// 
			// _passphraseLabel
			// 
			this._passphraseLabel.Location = new System.Drawing.Point(12, 70);
			this._passphraseLabel.Name = "_passphraseLabel";
			this._passphraseLabel.Size = new System.Drawing.Size(90, 16);
			this._passphraseLabel.Text = "パスワード(&P)";
			// 
			// _passphraseTextBox
			// 
			this._passphraseTextBox.Location = new System.Drawing.Point(108, 67);
			this._passphraseTextBox.MaxLength = 64;
			this._passphraseTextBox.Name = "_passphraseTextBox";
			this._passphraseTextBox.Size = new System.Drawing.Size(200, 19);
			this._passphraseTextBox.TabIndex = 1;
			this._passphraseTextBox.UseSystemPasswordChar = true;
			// 
			// _okButton
			// 
			this._okButton.Location = new System.Drawing.Point(152, 100);
			this._okButton.Name = "_okButton";
			this._okButton.Size = new System.Drawing.Size(75, 23);
			this._okButton.TabIndex = 2;
			this._okButton.Text = "OK";
			this._okButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// _cancelButton
			// 
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Location = new System.Drawing.Point(233, 100);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(75, 23);
			this._cancelButton.TabIndex = 3;
			this._cancelButton.Text = "キャンセル";
			// 
			// WifiSettingDialog
			// 
			this.AcceptButton = this._okButton;
			this.CancelButton = this._cancelButton;
			this.ClientSize = new System.Drawing.Size(320, 135);
			this.Controls.Add(this._macAddressLabel);
			this.Controls.Add(this._macAddressValueLabel);
			this.Controls.Add(this._ssidLabel);
			this.Controls.Add(this._ssidTextBox);
			this.Controls.Add(this._passphraseLabel);
			this.Controls.Add(this._passphraseTextBox);
			this.Controls.Add(this._okButton);
			this.Controls.Add(this._cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WifiSettingDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "無線LAN設定";
			this.Load += new System.EventHandler(this.WifiSettingDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
