namespace Dordario.Pomrie.Panels.Guidance
{
    partial class GuidancePanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._messageLabel = new System.Windows.Forms.Label();
            this._helpButton = new Dordario.Pomrie.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // _messageLabel
            // 
            this._messageLabel.BackColor = System.Drawing.Color.Transparent;
            this._messageLabel.Location = new System.Drawing.Point(16, 8);
            this._messageLabel.Name = "_messageLabel";
            this._messageLabel.Size = new System.Drawing.Size(620, 54);
            this._messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _helpButton
            // 
            this._helpButton.BackColor = System.Drawing.Color.Transparent;
            this._helpButton.HoverImage = global::Dordario.Pomrie.Properties.Resources.home_guide_btn_help_r;
            this._helpButton.Location = new System.Drawing.Point(648, 15);
            this._helpButton.Name = "_helpButton";
            this._helpButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.home_guide_btn_help;
            this._helpButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.home_guide_btn_help_d;
            this._helpButton.Size = new System.Drawing.Size(64, 40);
            this._helpButton.Text = "ヘルプ";
            this._helpButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // GuidancePanel
            // 
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.guide_bkg_r;
            this.Controls.Add(this._messageLabel);
            this.Controls.Add(this._helpButton);
            this.Name = "GuidancePanel";
            this.Size = new System.Drawing.Size(728, 70);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label _messageLabel;
        private Dordario.Pomrie.Controls.ImageButton _helpButton;
    }
}
