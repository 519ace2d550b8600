/*
 * Shows four stacked image radio buttons for the text-edit variant of the simple flow, and turns
 * clicks on earlier steps into mode, navigation and edit-panel change events. The buttons are
 * added to _buttons in step order, and each handler acts only when _index is greater than its own
 * step. Going back to the first step leaves the text-edit flow: it switches the stamp creation
 * mode back and reports the navigation type as Simple instead of SimpleWithTextEdit.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Controls;

namespace Dordario.Pomrie.Panels.Navigation
{
    public class SimpleWithTextEditPanel : NavigationPanelBase
	{
        private IContainer components;
        private ImageRadioButton _button2;
        private ImageRadioButton _button4;
        private ImageRadioButton _button1;
        private ImageRadioButton _button3;
        
        public SimpleWithTextEditPanel()
        {
            InitializeComponent();

            // The add order gives the buttons positions 0 to 3, which match the step numbers the
            // handlers raise.
            _buttons.Add(_button1);
            _buttons.Add(_button2);
            _buttons.Add(_button3);
            _buttons.Add(_button4);
        }

        public SimpleWithTextEditPanel(MainForm form)
            : this()
        {
            this.MainForm = form;
        }

        private void SimpleWithEditPanel_Load(object sender, System.EventArgs e)
        {
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            if (_index > 0)
            {
                using (new DoubleClickGuarder(this.MainForm))
                {
                    // Only the two text-edit modes are mapped to their plain counterparts, and
                    // this happens before the navigation change is raised; any other mode is left
                    // as it is.
                    if (this.MainForm.StampCreationMode == StampCreationMode.BasicStampWithTextEdit)
                    {
                        this.OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(StampCreationMode.BasicStamp));
                    }
                    else if (this.MainForm.StampCreationMode == StampCreationMode.DownloadStampWithTextEdit)
                    {
                        this.OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(StampCreationMode.DownloadStamp));
                    }

                    // The type is Simple here, unlike steps 1 and 2, so step 0 is reported under
                    // the same type SimplePanel uses for its own step 0.
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Simple, 0));
                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampSelection));
                }
            }
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            if (_index > 1)
            {
                using (new DoubleClickGuarder(this.MainForm))
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SimpleWithTextEdit, 1));
                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.TextEditing));
                }
            }
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();

            // With _index at 3, the buttons for steps 0, 1 and 2 all react; with _index at 2, only
            // the buttons for steps 0 and 1 do.
            if (_index > 2)
            {
                using (new DoubleClickGuarder(this.MainForm))
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SimpleWithTextEdit, 2));
                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview));
                }
            }
        }

        private void Button4_Click(object sender, System.EventArgs e)
        {
            DebugUtility.Output();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
		{
            this._button2 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button4 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button1 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this._button3 = new Dordario.Pomrie.Controls.ImageRadioButton();
            this.SuspendLayout();
            // 
            // _button2
            // 
            this._button2.BackColor = System.Drawing.Color.Transparent;
            this._button2.Checked = false;
            this._button2.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_text_f;
            this._button2.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_text_x;
            this._button2.Location = new System.Drawing.Point(8, 70);
            this._button2.Name = "_button2";
            this._button2.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_text;
            this._button2.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_text_d;
            this._button2.Size = new System.Drawing.Size(144, 48);
            this._button2.TabIndex = 1;
            this._button2.Text = "imageRadioButton1";
            this._button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // _button4
            // 
            this._button4.BackColor = System.Drawing.Color.Transparent;
            this._button4.Checked = false;
            this._button4.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_f;
            this._button4.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_x;
            this._button4.Location = new System.Drawing.Point(8, 174);
            this._button4.Name = "_button4";
            this._button4.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish;
            this._button4.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_finish_d;
            this._button4.Size = new System.Drawing.Size(144, 48);
            this._button4.TabIndex = 3;
            this._button4.Text = "imageRadioButton1";
            this._button4.Click += new System.EventHandler(this.Button4_Click);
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
            // _button3
            // 
            this._button3.BackColor = System.Drawing.Color.Transparent;
            this._button3.Checked = false;
            this._button3.CheckedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_f;
            this._button3.DisabledImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_x;
            this._button3.Location = new System.Drawing.Point(8, 122);
            this._button3.Name = "_button3";
            this._button3.NormalImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin;
            this._button3.PressedImage = global::Dordario.Pomrie.Properties.Resources.step_btn_kakunin_d;
            this._button3.Size = new System.Drawing.Size(144, 48);
            this._button3.TabIndex = 2;
            this._button3.Text = "imageRadioButton1";
            this._button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // SimpleWithTextEditPanel
            // 
            this.Controls.Add(this._button2);
            this.Controls.Add(this._button4);
            this.Controls.Add(this._button1);
            this.Controls.Add(this._button3);
            this.Name = "SimpleWithTextEditPanel";
            this.Load += new System.EventHandler(this.SimpleWithEditPanel_Load);
            this.Controls.SetChildIndex(this._button3, 0);
            this.Controls.SetChildIndex(this._button1, 0);
            this.Controls.SetChildIndex(this._button4, 0);
            this.Controls.SetChildIndex(this._button2, 0);
            this.ResumeLayout(false);

		}
	}
}
