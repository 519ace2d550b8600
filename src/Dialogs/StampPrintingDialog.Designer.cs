namespace Dordario.Pomrie.Dialogs
{
    partial class StampPrintingDialog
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
            this.SuspendLayout();
            // 
            // _label
            // 
            this._label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label.Location = new System.Drawing.Point(12, 26);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(260, 12);
            this._label.TabIndex = 0;
            this._label.Text = "製版中...";
            this._label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StampPrintingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 65);
            this.Controls.Add(this._label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StampPrintingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "製版";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StampPrintingDialog_FormClosed);
            this.Load += new System.EventHandler(this.StampPrintingDialog_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label _label;
    }
}
