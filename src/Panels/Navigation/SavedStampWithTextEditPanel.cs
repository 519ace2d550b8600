/*
 * Side navigation for the saved-stamp-with-text workflow, with one image radio button per step.
 * The constructor adds the buttons to the inherited _buttons list in step order, so _button1 to
 * _button4 take positions 0 to 3. A step button acts only when the inherited _index is past that
 * button's position, so it can only move back to an earlier step. It then raises the inherited
 * change events inside a DoubleClickGuarder for MainForm. The last button only writes a debug
 * trace.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Prints;

namespace Dordario.Pomrie.Panels.Navigation
{
    public class SavedStampWithTextEditPanel : NavigationPanelBase
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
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
            // SavedStampWithTextEditPanel
            // 
            this.Controls.Add(this._button2);
            this.Controls.Add(this._button4);
            this.Controls.Add(this._button1);
            this.Controls.Add(this._button3);
            this.Name = "SavedStampWithTextEditPanel";
            this.Load += new System.EventHandler(this.SavedStampWithTextEditPanel_Load);
            this.Controls.SetChildIndex(this._button3, 0);
            this.Controls.SetChildIndex(this._button1, 0);
            this.Controls.SetChildIndex(this._button4, 0);
            this.Controls.SetChildIndex(this._button2, 0);
            this.ResumeLayout(false);

		}

		#endregion
		#region ------ メンバ変数 ------

		private Controls.ImageRadioButton _button2;
		private Controls.ImageRadioButton _button4;
		private Controls.ImageRadioButton _button1;
		private Controls.ImageRadioButton _button3;
	    #endregion

		#region ------ インスタンス生成 ------
		/// <summary>
        /// 生成ロジック。
        /// </summary>
        public SavedStampWithTextEditPanel() {
			InitializeComponent();

			// ボタンコレクションに追加する
			_buttons.Add(_button1);
			_buttons.Add(_button2);
			_buttons.Add(_button3);
			_buttons.Add(_button4);
		}

		/// <summary>
		/// メインフォームを指定して生成する
		/// </summary>
		/// <param name="form"></param>
		public SavedStampWithTextEditPanel(MainForm form)
			: this() {
			// MainForm must be set before any step button acts, because each handler passes it to
			// DoubleClickGuarder.
			MainForm = form;
		}
        #endregion
		private void SavedStampWithTextEditPanel_Load(object sender, EventArgs e) {
		}
		#region ------ イベントハンドラ ------

		// [済みスタンプ選択] ボタン押下
		private void Button1_Click(object sender, EventArgs e) {
            DebugUtility.Output();

            // Step 0 can be reached from any later step; at step 0 itself the click does nothing.
            if (_index > 0) {
                // Raises three events in order: the creation mode returns to SavedStamp,
                // navigation moves to the SavedStamp panel at index 0, then the selection edit
                // panel is shown. The other buttons keep this navigation type and skip the mode
                // change.
                using (new DoubleClickGuarder(MainForm)) {
                    // 済みスタンプ選択内容のキャンセルを促す
                    OnStampCreationModeChanged(new Events.StampCreationModeChangedEventArgs(StampCreationMode.SavedStamp));
                    // 済みスタンプ選択メニューへ遷移
                    OnNavigationPanelChanged(new Events.NavigationPanelChangedEventArgs(NavigationPanelType.SavedStamp, 0));
                    // 済みスタンプ選択編集パネルを表示
                    OnEditPanelChanged(new Events.EditPanelChangedEventArgs(EditPanelType.SavedStampSelection));
                }
			}
		}

		// [スタンプ文字入れ・編集] ボタン押下
		private void Button2_Click(object sender, EventArgs e) {
			DebugUtility.Output();

            // Needs step 2 or later; the navigation event keeps this panel type and passes index 1
            // with the text-editing panel.
            if (_index > 1) {
                using (new DoubleClickGuarder(MainForm)) {
                    // スタンプ文字入れ編集メニューへ遷移
                    OnNavigationPanelChanged(new Events.NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithTextEdit, 1));
                    // スタンプ文字入れ編集パネルを表示
                    OnEditPanelChanged(new Events.EditPanelChangedEventArgs(EditPanelType.TextEditing));
                }
			}
		}

		// [プレビュー] ボタン押下
		private void Button3_Click(object sender, EventArgs e) {
			DebugUtility.Output();

            // Needs step 3; it passes index 2 with the Preview edit panel.
            if (_index > 2) {
                using (new DoubleClickGuarder(MainForm)) {
                    // スタンププレビューメニューへ遷移
                    OnNavigationPanelChanged(new Events.NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithTextEdit, 2));
                    // スタンププレビューパネルを表示
                    OnEditPanelChanged(new Events.EditPanelChangedEventArgs(EditPanelType.Preview));
                }
			}
		}

		// [仕上げ作業] ボタン押下
		private void Button4_Click(object sender, EventArgs e) {
			// No navigation takes place; pressing the finishing step only logs.
			DebugUtility.Output();
		}

		#endregion
	}
}
