namespace Dordario.Pomrie.Controls
{
    partial class ItemToolBox
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this._addButton = new Dordario.Pomrie.Controls.ImageButton();
            this._cloneButton = new Dordario.Pomrie.Controls.ImageButton();
            this._deleteButton = new Dordario.Pomrie.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // _addButton
            // 
            this._addButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._addButton.BackColor = System.Drawing.Color.Transparent;
            this._addButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_add_x;
            this._addButton.Location = new System.Drawing.Point(215, 16);
            this._addButton.Name = "_addButton";
            this._addButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_add;
            this._addButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_add_d;
            this._addButton.Size = new System.Drawing.Size(98, 40);
            this._addButton.TabIndex = 0;
            this._addButton.Text = "追加";
            this._addButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // _cloneButton
            // 
            this._cloneButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._cloneButton.BackColor = System.Drawing.Color.Transparent;
            this._cloneButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_copy_x;
            this._cloneButton.Location = new System.Drawing.Point(315, 16);
            this._cloneButton.Name = "_cloneButton";
            this._cloneButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_copy;
            this._cloneButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_copy_d;
            this._cloneButton.Size = new System.Drawing.Size(98, 40);
            this._cloneButton.TabIndex = 1;
            this._cloneButton.Text = "複製";
            this._cloneButton.Click += new System.EventHandler(this.CloneButton_Click);
            // 
            // _deleteButton
            // 
            this._deleteButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._deleteButton.BackColor = System.Drawing.Color.Transparent;
            this._deleteButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del_x;
            this._deleteButton.Location = new System.Drawing.Point(415, 16);
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del;
            this._deleteButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del_d;
            this._deleteButton.Size = new System.Drawing.Size(98, 40);
            this._deleteButton.TabIndex = 2;
            this._deleteButton.Text = "削除";
            this._deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ItemToolBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_ue;
            this.Controls.Add(this._addButton);
            this.Controls.Add(this._cloneButton);
            this.Controls.Add(this._deleteButton);
            this.DoubleBuffered = true;
            this.Name = "ItemToolBox";
            this.Size = new System.Drawing.Size(728, 70);
            this.ResumeLayout(false);
        }

        #endregion

        private Dordario.Pomrie.Controls.ImageButton _addButton;
        private Dordario.Pomrie.Controls.ImageButton _cloneButton;
        private Dordario.Pomrie.Controls.ImageButton _deleteButton;
    }
}
