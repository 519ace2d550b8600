/*
 * Shows three stacked image radio buttons for the steps of the simple flow, and turns clicks on
 * earlier steps into navigation and edit-panel change events. The constructor adds the buttons to
 * _buttons in step order. Each handler compares _index with its own step before raising anything,
 * so only steps before _index react.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Controls;
using System;

namespace Dordario.Pomrie.Panels.Navigation
{
    public class SimplePanel : NavigationPanelBase
	{
		private IContainer components;
        private ImageRadioButton _button3;
        private ImageRadioButton _button1;
        private ImageRadioButton _button2;
		
		public SimplePanel()
		{
            InitializeComponent();
            // The add order gives the buttons positions 0, 1 and 2, which match the step numbers
            // the click handlers pass in NavigationPanelChangedEventArgs.
            _buttons.Add(_button1);
            _buttons.Add(_button2);
            _buttons.Add(_button3);
		}

        /// <summary>
        /// Chains to the parameterless constructor so the buttons exist before MainForm is set; the
        /// handlers read MainForm once their step check passes.
        /// </summary>
        public SimplePanel(MainForm form)
            : this()
        {
            this.MainForm = form;
        }

		private void SimplePanel_Load(object sender, EventArgs e)
		{
            
		}

        private void Button1_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // With _index at 2 this check passes, and the panel returns to step 0 with stamp
            // selection; with _index at 0 nothing happens.
            if (_index > 0)
            {
                using (new DoubleClickGuarder(this.MainForm))
                {
                    this.OnNavigationPanelChanged(
                        new NavigationPanelChangedEventArgs(NavigationPanelType.Simple, 0));
                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampSelection));
                }
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            if (_index > 1)
            {
                using (new DoubleClickGuarder(this.MainForm))
                {
                    this.OnNavigationPanelChanged(
                        new NavigationPanelChangedEventArgs(NavigationPanelType.Simple, 1));
                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview));
                }
            }
        }

		private void Button3_Click(object sender, EventArgs e)
		{
            DebugUtility.Output();
		}

        private void InitializeComponent()
        {
            this._button3 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button1 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button2 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this.SuspendLayout();
            // 
            // _button3
            // 
            this._button3.BackColor = System.Drawing.Color.Transparent;
            this._button3.Checked = false;
            this._button3.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_f;
            this._button3.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_x;
            this._button3.Location = new System.Drawing.Point(8, 122);
            this._button3.Name = "_button3";
            this._button3.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish;
            this._button3.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_d;
            this._button3.Size = new System.Drawing.Size(144, 48);
            this._button3.TabIndex = 2;
            this._button3.Text = "imageRadioButton1";
            this._button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // _button1
            // 
            this._button1.BackColor = System.Drawing.Color.Transparent;
            this._button1.Checked = false;
            this._button1.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_stamp_f;
            this._button1.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_stamp_x;
            this._button1.Location = new System.Drawing.Point(8, 18);
            this._button1.Name = "_button1";
            this._button1.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_stamp;
            this._button1.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_stamp_d;
            this._button1.Size = new System.Drawing.Size(144, 48);
            this._button1.TabIndex = 0;
            this._button1.Text = "imageRadioButton1";
            this._button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _button2
            // 
            this._button2.BackColor = System.Drawing.Color.Transparent;
            this._button2.Checked = false;
            this._button2.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_f;
            this._button2.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_x;
            this._button2.Location = new System.Drawing.Point(8, 70);
            this._button2.Name = "_button2";
            this._button2.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin;
            this._button2.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_d;
            this._button2.Size = new System.Drawing.Size(144, 48);
            this._button2.TabIndex = 1;
            this._button2.Text = "imageRadioButton1";
            this._button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // SimplePanel
            // 
            this.Controls.Add(this._button3);
            this.Controls.Add(this._button1);
            this.Controls.Add(this._button2);
            this.Name = "SimplePanel";
            this.Load += new System.EventHandler(this.SimplePanel_Load);
            this.Controls.SetChildIndex(this._button2, 0);
            this.Controls.SetChildIndex(this._button1, 0);
            this.Controls.SetChildIndex(this._button3, 0);
            this.ResumeLayout(false);

        }

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
