/*
 * Toolbar strip with a select and a delete image button. Each click writes a debug trace and is
 * re-raised as SelectButtonClicked or DeleteButtonClicked with this control as sender, so the host
 * carries out the action. The host also sets IsLayerSelected, which enables or disables the delete
 * button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Extensions;

namespace Dordario.Pomrie.Controls {
	/// <summary>
	/// フレーム画像ツールボックス
	/// </summary>
	public class FrameToolBox : UserControl {
		#region デザイナ部

		private IContainer components;
		private ImageButton _deleteButton;
		private ImageButton _selectButton;

		/// <summary>
		/// Only designer components are released here; the child buttons are disposed through
		/// Controls by the base Dispose.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// コンポーネント デザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this._deleteButton = new Dordario.Pomrie.Controls.ImageButton();
            this._selectButton = new Dordario.Pomrie.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // _deleteButton
            // 
            this._deleteButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._deleteButton.BackColor = System.Drawing.Color.Transparent;
            this._deleteButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del_x;
            this._deleteButton.HoverImage = null;
            this._deleteButton.Location = new System.Drawing.Point(365, 16);
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del;
            this._deleteButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_del_d;
            this._deleteButton.Size = new System.Drawing.Size(98, 40);
            this._deleteButton.TabIndex = 1;
            this._deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // _selectButton
            // 
            this._selectButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._selectButton.BackColor = System.Drawing.Color.Transparent;
            this._selectButton.DisabledImage = null;
            this._selectButton.HoverImage = null;
            this._selectButton.Location = new System.Drawing.Point(265, 16);
            this._selectButton.Name = "_selectButton";
            this._selectButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_select;
            this._selectButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_btn_select_d;
            this._selectButton.Size = new System.Drawing.Size(98, 40);
            this._selectButton.TabIndex = 0;
            this._selectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // FrameToolBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_ue;
            this.Controls.Add(this._deleteButton);
            this.Controls.Add(this._selectButton);
            this.DoubleBuffered = true;
            this.Name = "FrameToolBox";
            this.Size = new System.Drawing.Size(728, 70);
            this.Load += new System.EventHandler(this.FrameToolBox_Load);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
        #region ------ プロパティ ------

        /// <summary>
        /// 削除ボタンのEnableのセッタのみを取得する
        /// </summary>
        public bool IsLayerSelected {
			set {
				// Write-only; it switches only the delete button's Enabled state, and Invalidate
				// then repaints the strip.
				_deleteButton.Enabled = value;
				Invalidate();
			}
		}
		#endregion
		#region ------ インスタンス生成 ------

		public FrameToolBox() {
			InitializeComponent();
		}
		#endregion
		#region イベントハンドラ

		#region 選択ボタン押下

		/// <summary>
		/// 選択ボタン押下
		/// </summary>
		[Category("動作")]
		[Description("選択ボタン押下")]
		public event EventHandler SelectButtonClicked;

		/// <summary>
		/// 選択ボタン押下
		/// </summary>
		/// <param name="e"></param>
		protected void OnSelectButtonClicked(EventArgs e) {
			// Raised only when a handler is attached; with none, the click is dropped.
			if (SelectButtonClicked != null) {
				SelectButtonClicked(this, e);
			}
		}
		#endregion
		#region 削除ボタン押下

		/// <summary>
		/// 削除ボタン押下
		/// </summary>
		[Category("動作")]
		[Description("削除ボタン押下")]
		public event EventHandler DeleteButtonClicked;

		/// <summary>
		/// 削除ボタン押下
		/// </summary>
		/// <param name="e"></param>
		protected void OnDeleteButtonClicked(EventArgs e) {
			if (DeleteButtonClicked != null) {
				DeleteButtonClicked(this, e);
			}
		}
		#endregion

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrameToolBox_Load(object sender, EventArgs e) {
		}

		/// <summary>
		/// 選択ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectButton_Click(object sender, EventArgs e) {
			DebugUtility.Output();
			// Passes EventArgs.Empty, so handlers get no click details, only this control as
			// sender.
			OnSelectButtonClicked(EventArgs.Empty);
		}
		/// <summary>
		/// 削除ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeleteButton_Click(object sender, EventArgs e) {
			DebugUtility.Output();
			OnDeleteButtonClicked(EventArgs.Empty);
		}
		#endregion
	}
}
