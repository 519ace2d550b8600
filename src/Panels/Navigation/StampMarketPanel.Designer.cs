using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Properties;

namespace Dordario.Pomrie.Panels.Navigation {

    public partial class StampMarketPanel : NavigationPanelBase {
        System.ComponentModel.IContainer components;

        ImageRadioButton _button1;




        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        void InitializeComponent() {
            this._button1 = new ImageRadioButton();
            
            this.SuspendLayout();
            // 
            // _button1
            // 
            this._button1.BackColor = Color.Transparent;
            this._button1.Checked = false;
            this._button1.CheckedImage = Resources.step_btn_stampmarket_f;
            this._button1.DisabledImage = Resources.step_btn_stampmarket_x;
            this._button1.Location = new Point(8, 18);
            this._button1.Name = "_button1";
            this._button1.NormalImage = Resources.step_btn_stampmarket;
            this._button1.PressedImage = Resources.step_btn_stampmarket_d;
            this._button1.Size = new Size(144, 48);
            this._button1.TabIndex = 2;
            this._button1.Text = "imageRadioButton1";
            this._button1.Click += new System.EventHandler(this.Button1_Click);
            
            // 
            // StampMarketPanel
            // 
            this.Controls.Add(this._button1);
            this.Name = "StampMarketPanel";
            this.Load += new System.EventHandler(this.StampMarketPanel_Load);
            this.Controls.SetChildIndex(this._button1, 0);
            this.ResumeLayout(false);
        }
    }
}
