namespace Dordario.Pomrie.Dialogs
{
	partial class PrinterSearchingDialog
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label _label;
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
			this._label = new System.Windows.Forms.Label();
			this._cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _label
			// 
			this._label.Location = new System.Drawing.Point(12, 12);
			this._label.Name = "_label";
			this._label.Size = new System.Drawing.Size(260, 16);
			this._label.Text = "プリンターを検索しています...";
			// 
			// _cancelButton
			// 
			this._cancelButton.Location = new System.Drawing.Point(104, 40);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(75, 23);
			this._cancelButton.Text = "キャンセル";
			this._cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// PrinterSearchingDialog
			// 
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ClientSize = new System.Drawing.Size(284, 74);
			this.ControlBox = false;
			this.Controls.Add(this._label);
			this.Controls.Add(this._cancelButton);
			this.Name = "PrinterSearchingDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "pomrie";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
