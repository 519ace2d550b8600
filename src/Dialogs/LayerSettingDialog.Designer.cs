namespace Dordario.Pomrie.Dialogs
{
    partial class LayerSettingDialog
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
            this._xLabel = new System.Windows.Forms.Label();
            this._xUpDown = new System.Windows.Forms.NumericUpDown();
            this._yLabel = new System.Windows.Forms.Label();
            this._yUpDown = new System.Windows.Forms.NumericUpDown();
            this._widthLabel = new System.Windows.Forms.Label();
            this._widthUpDown = new System.Windows.Forms.NumericUpDown();
            this._heightLabel = new System.Windows.Forms.Label();
            this._heightUpDown = new System.Windows.Forms.NumericUpDown();
            this._rotationLabel = new System.Windows.Forms.Label();
            this._rotationUpDown = new System.Windows.Forms.NumericUpDown();
            this._transparentCheckBox = new System.Windows.Forms.CheckBox();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._xUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._yUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._widthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._heightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._rotationUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // _xLabel
            // 
            this._xLabel.Location = new System.Drawing.Point(12, 15);
            this._xLabel.Name = "_xLabel";
            this._xLabel.Size = new System.Drawing.Size(80, 16);
            this._xLabel.Text = "左端 (X)";
            // 
            // _xUpDown
            // 
            this._xUpDown.Location = new System.Drawing.Point(100, 12);
            this._xUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this._xUpDown.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this._xUpDown.Name = "_xUpDown";
            this._xUpDown.Size = new System.Drawing.Size(100, 22);
            this._xUpDown.TabIndex = 0;
            // 
            // _yLabel
            // 
            this._yLabel.Location = new System.Drawing.Point(12, 43);
            this._yLabel.Name = "_yLabel";
            this._yLabel.Size = new System.Drawing.Size(80, 16);
            this._yLabel.Text = "上端 (Y)";
            // 
            // _yUpDown
            // 
            this._yUpDown.Location = new System.Drawing.Point(100, 40);
            this._yUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this._yUpDown.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this._yUpDown.Name = "_yUpDown";
            this._yUpDown.Size = new System.Drawing.Size(100, 22);
            this._yUpDown.TabIndex = 1;
            // 
            // _widthLabel
            // 
            this._widthLabel.Location = new System.Drawing.Point(12, 71);
            this._widthLabel.Name = "_widthLabel";
            this._widthLabel.Size = new System.Drawing.Size(80, 16);
            this._widthLabel.Text = "幅";
            // 
            // _widthUpDown
            // 
            this._widthUpDown.Location = new System.Drawing.Point(100, 68);
            this._widthUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this._widthUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._widthUpDown.Name = "_widthUpDown";
            this._widthUpDown.Size = new System.Drawing.Size(100, 22);
            this._widthUpDown.TabIndex = 2;
            // 
            // _heightLabel
            // 
            this._heightLabel.Location = new System.Drawing.Point(12, 99);
            this._heightLabel.Name = "_heightLabel";
            this._heightLabel.Size = new System.Drawing.Size(80, 16);
            this._heightLabel.Text = "高さ";
            // 
            // _heightUpDown
            // 
            this._heightUpDown.Location = new System.Drawing.Point(100, 96);
            this._heightUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this._heightUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._heightUpDown.Name = "_heightUpDown";
            this._heightUpDown.Size = new System.Drawing.Size(100, 22);
            this._heightUpDown.TabIndex = 3;
            // 
            // _rotationLabel
            // 
            this._rotationLabel.Location = new System.Drawing.Point(12, 127);
            this._rotationLabel.Name = "_rotationLabel";
            this._rotationLabel.Size = new System.Drawing.Size(80, 16);
            this._rotationLabel.Text = "回転 (度)";
            // 
            // _rotationUpDown
            // 
            this._rotationUpDown.Location = new System.Drawing.Point(100, 124);
            this._rotationUpDown.Maximum = new decimal(new int[] { 359, 0, 0, 0 });
            this._rotationUpDown.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this._rotationUpDown.Name = "_rotationUpDown";
            this._rotationUpDown.Size = new System.Drawing.Size(100, 22);
            this._rotationUpDown.TabIndex = 4;
            // 
            // _transparentCheckBox
            // 
            this._transparentCheckBox.Location = new System.Drawing.Point(12, 152);
            this._transparentCheckBox.Name = "_transparentCheckBox";
            this._transparentCheckBox.Size = new System.Drawing.Size(188, 22);
            this._transparentCheckBox.TabIndex = 5;
            this._transparentCheckBox.Text = "白い部分を透過する";
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(44, 188);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 6;
            this._okButton.Text = "OK";
            this._okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(125, 188);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 7;
            this._cancelButton.Text = "キャンセル";
            // 
            // LayerSettingDialog
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(212, 223);
            this.Controls.Add(this._xLabel);
            this.Controls.Add(this._xUpDown);
            this.Controls.Add(this._yLabel);
            this.Controls.Add(this._yUpDown);
            this.Controls.Add(this._widthLabel);
            this.Controls.Add(this._widthUpDown);
            this.Controls.Add(this._heightLabel);
            this.Controls.Add(this._heightUpDown);
            this.Controls.Add(this._rotationLabel);
            this.Controls.Add(this._rotationUpDown);
            this.Controls.Add(this._transparentCheckBox);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LayerSettingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "レイヤーの設定";
            this.Load += new System.EventHandler(this.LayerSettingDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this._xUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._yUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._widthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._heightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._rotationUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label _xLabel;
        private System.Windows.Forms.NumericUpDown _xUpDown;
        private System.Windows.Forms.Label _yLabel;
        private System.Windows.Forms.NumericUpDown _yUpDown;
        private System.Windows.Forms.Label _widthLabel;
        private System.Windows.Forms.NumericUpDown _widthUpDown;
        private System.Windows.Forms.Label _heightLabel;
        private System.Windows.Forms.NumericUpDown _heightUpDown;
        private System.Windows.Forms.Label _rotationLabel;
        private System.Windows.Forms.NumericUpDown _rotationUpDown;
        protected System.Windows.Forms.CheckBox _transparentCheckBox;
        protected System.Windows.Forms.Button _okButton;
        protected System.Windows.Forms.Button _cancelButton;
    }
}
