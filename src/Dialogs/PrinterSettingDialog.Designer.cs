namespace Dordario.Pomrie.Dialogs
{
	partial class PrinterSettingDialog
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label _printToLabel;
		private System.Windows.Forms.ComboBox _printToComboBox;
		private System.Windows.Forms.Button _wifiSettingButton;
		private System.Windows.Forms.Button _okButton;
		private System.Windows.Forms.Button _cancelButton;
		private System.Windows.Forms.CheckBox _clothPrintingCheckBox;
		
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

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this._printToLabel = new System.Windows.Forms.Label();
			this._printToComboBox = new System.Windows.Forms.ComboBox();
			this._wifiSettingButton = new System.Windows.Forms.Button();
			this._okButton = new System.Windows.Forms.Button();
			this._cancelButton = new System.Windows.Forms.Button();
			this._clothPrintingCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// _printToLabel
			// 
			this._printToLabel.AutoSize = true;
			this._printToLabel.Location = new System.Drawing.Point(12, 14);
			this._printToLabel.Name = "_printToLabel";
			this._printToLabel.Size = new System.Drawing.Size(56, 12);
			this._printToLabel.TabIndex = 0;
			this._printToLabel.Text = "印刷先(&P)";
			// 
			// _printToComboBox
			// 
			this._printToComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._printToComboBox.FormattingEnabled = true;
			this._printToComboBox.Location = new System.Drawing.Point(84, 11);
			this._printToComboBox.Name = "_printToComboBox";
			this._printToComboBox.Size = new System.Drawing.Size(121, 20);
			this._printToComboBox.TabIndex = 1;
			this._printToComboBox.SelectedIndexChanged += new System.EventHandler(this.PrintToComboBox_SelectedIndexChanged);
			// 
			// _wifiSettingButton
			// 
			this._wifiSettingButton.Location = new System.Drawing.Point(211, 9);
			this._wifiSettingButton.Name = "_wifiSettingButton";
			this._wifiSettingButton.Size = new System.Drawing.Size(99, 23);
			this._wifiSettingButton.TabIndex = 2;
			this._wifiSettingButton.Text = "無線LAN設定(&L)";
			this._wifiSettingButton.UseVisualStyleBackColor = true;
			this._wifiSettingButton.Click += new System.EventHandler(this.WifiSettingButton_Click);
			// 
			// _okButton
			// 
			this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._okButton.Location = new System.Drawing.Point(153, 60);
			this._okButton.Name = "_okButton";
			this._okButton.Size = new System.Drawing.Size(75, 23);
			this._okButton.TabIndex = 3;
			this._okButton.Text = "OK";
			this._okButton.UseVisualStyleBackColor = true;
			this._okButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// _cancelButton
			// 
			this._cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Location = new System.Drawing.Point(234, 60);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(75, 23);
			this._cancelButton.TabIndex = 4;
			this._cancelButton.Text = "キャンセル";
			this._cancelButton.UseVisualStyleBackColor = true;
			this._cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// _clothPrintingCheckBox
			// 
			this._clothPrintingCheckBox.AutoSize = true;
			this._clothPrintingCheckBox.Location = new System.Drawing.Point(84, 38);
			this._clothPrintingCheckBox.Name = "_clothPrintingCheckBox";
			this._clothPrintingCheckBox.Size = new System.Drawing.Size(140, 16);
			this._clothPrintingCheckBox.TabIndex = 5;
			this._clothPrintingCheckBox.Text = "布転写シート用製版(&C)";
			this._clothPrintingCheckBox.UseVisualStyleBackColor = true;
			// 
			// PrinterSettingDialog
			// 
			this.AcceptButton = this._okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._cancelButton;
			this.ClientSize = new System.Drawing.Size(322, 95);
			this.Controls.Add(this._clothPrintingCheckBox);
			this.Controls.Add(this._printToLabel);
			this.Controls.Add(this._printToComboBox);
			this.Controls.Add(this._cancelButton);
			this.Controls.Add(this._wifiSettingButton);
			this.Controls.Add(this._okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrinterSettingDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "プリンター設定";
			this.Load += new System.EventHandler(this.PrinterSettingDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
