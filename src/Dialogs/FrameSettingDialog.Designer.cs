namespace Dordario.Pomrie.Dialogs
{
    partial class FrameSettingDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._transparentCheckBox = new System.Windows.Forms.CheckBox();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _transparentCheckBox
            // 
            this._transparentCheckBox.Location = new System.Drawing.Point(12, 12);
            this._transparentCheckBox.Name = "_transparentCheckBox";
            this._transparentCheckBox.Size = new System.Drawing.Size(188, 22);
            this._transparentCheckBox.TabIndex = 0;
            this._transparentCheckBox.Text = "白い部分を透過する";
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(44, 48);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 1;
            this._okButton.Text = "OK";
            this._okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(125, 48);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 2;
            this._cancelButton.Text = "キャンセル";
            // 
            // FrameSettingDialog
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(212, 83);
            this.Controls.Add(this._transparentCheckBox);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrameSettingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "飾り枠の設定";
            this.Load += new System.EventHandler(this.FrameSettingDialog_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox _transparentCheckBox;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _cancelButton;
    }
}
