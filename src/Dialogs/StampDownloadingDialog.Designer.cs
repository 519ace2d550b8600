namespace Dordario.Pomrie.Dialogs
{
    partial class StampDownloadingDialog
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
            this._label = new System.Windows.Forms.Label();
            this._progressBar = new System.Windows.Forms.ProgressBar();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _label
            // 
            this._label.Location = new System.Drawing.Point(12, 12);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(260, 16);
            // 
            // _progressBar
            // 
            this._progressBar.Location = new System.Drawing.Point(12, 36);
            this._progressBar.Maximum = 3;
            this._progressBar.Name = "_progressBar";
            this._progressBar.Size = new System.Drawing.Size(260, 16);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(104, 62);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.Text = "キャンセル";
            this._cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // StampDownloadingDialog
            // 
            this.ClientSize = new System.Drawing.Size(284, 96);
            this.ControlBox = false;
            this.Controls.Add(this._label);
            this.Controls.Add(this._progressBar);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "StampDownloadingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "pomrie";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label _label;
        private System.Windows.Forms.ProgressBar _progressBar;
        private System.Windows.Forms.Button _cancelButton;
    }
}
