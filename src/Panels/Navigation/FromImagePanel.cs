/*
 * Shows a column of eight image radio buttons, one per step of the from-image workflow. Each of
 * the first seven buttons moves back to its step only when that step comes before the current step
 * held in _index; it then raises a navigation change carrying the step number and an edit-panel
 * change with that step's panel type. Both events are raised inside a DoubleClickGuarder built on
 * MainForm, so MainForm should be set before any click. The eighth button only writes debug
 * output.
 */
using System.Windows.Forms;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Navigation
{
    public class FromImagePanel : NavigationPanelBase
    {
        #region Designer
        /// <summary>
        /// Holds designer components; Dispose frees them only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Controls.ImageRadioButton _button1;
        private Controls.ImageRadioButton _button2;
        private Controls.ImageRadioButton _button3;
        private Controls.ImageRadioButton _button4;
        private Controls.ImageRadioButton _button5;
        private Controls.ImageRadioButton _button6;
        private Controls.ImageRadioButton _button7;
        private Controls.ImageRadioButton _button8;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Buttons are added in reverse, then each of button1 to button8 is moved to child index 0
        /// in turn, so button8 ends up at the front of the z-order. Each button is 144 by 48 and
        /// sits about 52 pixels below the one before it.
        /// </summary>
        private void InitializeComponent()
        {
            _button1 = new Controls.ImageRadioButton();
            _button2 = new Controls.ImageRadioButton();
            _button3 = new Controls.ImageRadioButton();
            _button4 = new Controls.ImageRadioButton();
            _button5 = new Controls.ImageRadioButton();
            _button6 = new Controls.ImageRadioButton();
            _button7 = new Controls.ImageRadioButton();
            _button8 = new Controls.ImageRadioButton();
            this.SuspendLayout();
            // 
            // _button1
            // 
            this._button1.BackColor = System.Drawing.Color.Transparent;
            this._button1.Checked = false;
            this._button1.CheckedImage = Resources.step_btn_picture_f;
            this._button1.DisabledImage = Resources.step_btn_picture_x;
            this._button1.Location = new System.Drawing.Point(8, 17);
            this._button1.Name = "_button1";
            this._button1.NormalImage = Resources.step_btn_picture;
            this._button1.PressedImage = Resources.step_btn_picture_d;
            this._button1.Size = new System.Drawing.Size(144, 48);
            this._button1.TabIndex = 0;
            this._button1.Text = "imageRadioButton1";
            this._button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _button2
            // 
            this._button2.BackColor = System.Drawing.Color.Transparent;
            this._button2.Checked = false;
            this._button2.CheckedImage = Resources.step_btn_trim_f;
            this._button2.DisabledImage = Resources.step_btn_trim_x;
            this._button2.Location = new System.Drawing.Point(8, 70);
            this._button2.Name = "_button2";
            this._button2.NormalImage = Resources.step_btn_trim;
            this._button2.PressedImage = Resources.step_btn_trim_d;
            this._button2.Size = new System.Drawing.Size(144, 48);
            this._button2.TabIndex = 1;
            this._button2.Text = "imageRadioButton1";
            this._button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // _button3
            //
            this._button3.BackColor = System.Drawing.Color.Transparent;
            this._button3.Checked = false;
            this._button3.CheckedImage = Resources.step_btn_kiri1_f;
            this._button3.DisabledImage = Resources.step_btn_kiri1_x;
            this._button3.Location = new System.Drawing.Point(8, 122);
            this._button3.Name = "_button3";
            this._button3.NormalImage = Resources.step_btn_kiri1;
            this._button3.PressedImage = Resources.step_btn_kiri1_d;
            this._button3.Size = new System.Drawing.Size(144, 48);
            this._button3.TabIndex = 2;
            this._button3.Text = "imageRadioButton1";
            this._button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // _button4
            // 
            this._button4.BackColor = System.Drawing.Color.Transparent;
            this._button4.Checked = false;
            this._button4.CheckedImage = Resources.step_btn_kiri2_f;
            this._button4.DisabledImage = Resources.step_btn_kiri2_x;
            this._button4.Location = new System.Drawing.Point(8, 174);
            this._button4.Name = "_button4";
            this._button4.NormalImage = Resources.step_btn_kiri2;
            this._button4.PressedImage = Resources.step_btn_kiri2_d;
            this._button4.Size = new System.Drawing.Size(144, 48);
            this._button4.TabIndex = 3;
            this._button4.Text = "imageRadioButton1";
            this._button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // _button5
            // 
            this._button5.BackColor = System.Drawing.Color.Transparent;
            this._button5.Checked = false;
            this._button5.CheckedImage = Resources.step_btn_effect1_f;
            this._button5.DisabledImage = Resources.step_btn_effect1_x;
            this._button5.Location = new System.Drawing.Point(8, 226);
            this._button5.Name = "_button5";
            this._button5.NormalImage = Resources.step_btn_effect1;
            this._button5.PressedImage = Resources.step_btn_effect1_d;
            this._button5.Size = new System.Drawing.Size(144, 48);
            this._button5.TabIndex = 4;
            this._button5.Text = "imageRadioButton1";
            this._button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // _button6
            // 
            this._button6.BackColor = System.Drawing.Color.Transparent;
            this._button6.Checked = false;
            this._button6.CheckedImage = Resources.step_btn_effect2_f;
            this._button6.DisabledImage = Resources.step_btn_effect2_x;
            this._button6.Location = new System.Drawing.Point(8, 278);
            this._button6.Name = "_button6";
            this._button6.NormalImage = Resources.step_btn_effect2;
            this._button6.PressedImage = Resources.step_btn_effect2_d;
            this._button6.Size = new System.Drawing.Size(144, 48);
            this._button6.TabIndex = 5;
            this._button6.Text = "imageRadioButton1";
            this._button6.Click += new System.EventHandler(this.Button6_Click);
            // 
            // _button7
            // 
            this._button7.BackColor = System.Drawing.Color.Transparent;
            this._button7.Checked = false;
            this._button7.CheckedImage = Resources.step_btn_kakunin_f;
            this._button7.DisabledImage = Resources.step_btn_kakunin_x;
            this._button7.Location = new System.Drawing.Point(8, 330);
            this._button7.Name = "_button7";
            this._button7.NormalImage = Resources.step_btn_kakunin;
            this._button7.PressedImage = Resources.step_btn_kakunin_d;
            this._button7.Size = new System.Drawing.Size(144, 48);
            this._button7.TabIndex = 6;
            this._button7.Text = "imageRadioButton1";
            this._button7.Click += new System.EventHandler(this.Button7_Click);
            // 
            // _button8
            // 
            this._button8.BackColor = System.Drawing.Color.Transparent;
            this._button8.Checked = false;
            this._button8.CheckedImage = Resources.step_btn_finish_f;
            this._button8.DisabledImage = Resources.step_btn_finish_x;
            this._button8.Location = new System.Drawing.Point(8, 382);
            this._button8.Name = "_button8";
            this._button8.NormalImage = Resources.step_btn_finish;
            this._button8.PressedImage = Resources.step_btn_finish_d;
            this._button8.Size = new System.Drawing.Size(144, 48);
            this._button8.TabIndex = 7;
            this._button8.Text = "imageRadioButton1";
            this._button8.Click += new System.EventHandler(this.Button8_Click);
            // 
            // FromImagePanel
            //
            this.Controls.Add(this._button8);
            this.Controls.Add(this._button7);
            this.Controls.Add(this._button6);
            this.Controls.Add(this._button5);
            this.Controls.Add(this._button4);
            this.Controls.Add(this._button3);
            this.Controls.Add(this._button2);
            this.Controls.Add(this._button1);
            this.Name = "FromImagePanel";
            this.Load += new System.EventHandler(this.FromImagePanel_Load);
            this.Controls.SetChildIndex(this._button1, 0);
            this.Controls.SetChildIndex(this._button2, 0);
            this.Controls.SetChildIndex(this._button3, 0);
            this.Controls.SetChildIndex(this._button4, 0);
            this.Controls.SetChildIndex(this._button5, 0);
            this.Controls.SetChildIndex(this._button6, 0);
            this.Controls.SetChildIndex(this._button7, 0);
            this.Controls.SetChildIndex(this._button8, 0);
            this.ResumeLayout(false);

        }
        #endregion
        public FromImagePanel() : base()
        {
            InitializeComponent();
            // The position of each button in _buttons matches the step number its click handler
            // sends, from 0 to 7.
            _buttons.Add(_button1);
            _buttons.Add(_button2);
            _buttons.Add(_button3);
            _buttons.Add(_button4);
            _buttons.Add(_button5);
            _buttons.Add(_button6);
            _buttons.Add(_button7);
            _buttons.Add(_button8);
        }
        public FromImagePanel(MainForm form) : this()
        {
            // The parameterless constructor leaves MainForm as the base class sets it; this
            // overload supplies the form that the click guards use.
            MainForm = form;
        }
        private void FromImagePanel_Load(object sender, System.EventArgs e)
        {
        }
        private void Button1_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();
            // A step can be reopened only if it lies before the current one: with _index at 3,
            // buttons 1 to 3 act and buttons 4 to 8 do nothing.
            if (_index > 0)
            {
                // The guard is disposed only after both events have returned, because the using
                // block closes after the second call.
                using (new DoubleClickGuarder(MainForm))
                {
                    // Navigation is switched before the edit panel, so handlers of the edit-panel
                    // event run after the navigation change.
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 0));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.ImageSelection));
                }
            }
        }
        private void Button2_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();
            if (_index > 1)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 1));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Cropping));
                }
            }
        }
        private void Button3_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();
            if (_index > 2)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 2));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Trimming));
                }
            }
        }
        private void Button4_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();
            if (_index > 3)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 3));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.TrimmingCorrection));
                }
            }
        }
        private void Button5_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();
            // Step 4 maps to the effect selection panel and step 5 to effect adjustment; the panel
            // type and step number must stay paired when steps are reordered.
            if (_index > 4)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 4));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.EffectSelection));
                }
            }
        }
        private void Button6_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();
            if (_index > 5)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 5));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.EffectAdjustment));
                }
            }
        }
        private void Button7_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();
            if (_index > 6)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 6));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview));
                }
            }
        }
        private void Button8_Click(object sender, System.EventArgs e)
        {
            // There is no _index check and no event here, so this button has no effect beyond the
            // debug output.
            DebugUtility.Output();
        }
    }
}
