/*
 * A user control that paints its own combo-box look and hosts a hidden owner-drawn ComboBox that
 * holds the items, the selection and the drop-down list. Clicking the control opens the hidden
 * combo's list. The Paint handler then draws the frame, the button, the inner combo's text and a
 * focus rectangle. A selection change in the inner combo repaints this control and raises
 * SelectedIndexChanged with this control as sender. Items, SelectedIndex and Text pass through to
 * the inner combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
	/// <summary>
	/// カスタムコンボボックスコントロールのクラス
	/// </summary>
	public class CustomComboBox : UserControl
	{
		// 気持ち良くないが、Windows.Controls.Button用。
		private const int ButtonWidth = 17;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CustomComboBox()
		{
			// Builds the inner combo and attaches every draw, measure, selection, load, click and
			// paint handler, so it must run before the control is used.
			InitializeComponent();
		}

		/// <summary>
		/// リソースを解放する
		/// </summary>
		/// <param name="disposing">Dispose 中であるなら true</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components = null;
		/// <remarks>
		/// _comboBoxは使われている。
		/// 変だがDesignerが生成するメンバ名とせねばならない。
		/// </remarks>
		protected ComboBox _comboBox = null;

		/// <summary>
		/// Designer生成関数重複のメッセージ減回避
		/// </summary>
		private void InitializeComponent()
		{
            this._comboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // _comboBox
            // 
            this._comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._comboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this._comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBox.FormattingEnabled = true;
            this._comboBox.Location = new System.Drawing.Point(0, 0);
            this._comboBox.Name = "_comboBox";
            this._comboBox.Size = new System.Drawing.Size(121, 20);
            this._comboBox.TabIndex = 0;
            this._comboBox.TabStop = false;
            this._comboBox.Visible = false;
            this._comboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            this._comboBox.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.ComboBox_MeasureItem);
            this._comboBox.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // CustomComboBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this._comboBox);
            this.DoubleBuffered = true;
            this.Name = "CustomComboBox";
            this.Size = new System.Drawing.Size(121, 40);
            this.Load += new System.EventHandler(this.CustomComboBox_Load);
            this.Click += new System.EventHandler(this.CustomComboBox_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CustomComboBox_Paint);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// コントロールがフォーカスを失ったとき
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			// Repaints so the Paint handler drops the focus rectangle once neither this control
			// nor the inner combo has focus.
			this.Invalidate();
		}

		/// <summary>
		/// アイテム描画時
		/// </summary>
		protected virtual void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();

			// Index is -1 when no item is being drawn, so the inner combo's current text is used
			// instead.
			var text = (e.Index > -1) ? _comboBox.Items[e.Index].ToString() : _comboBox.Text;

			using (Brush brush = new SolidBrush(e.ForeColor))
			{
				// Centres the text vertically, e.g. bounds height 20 and measured height 14 give
				// an offset of 3.
				var offsetV = (e.Bounds.Height - e.Graphics.MeasureString(text, this.Font).Height) / 2.0f;
				e.Graphics.DrawString(text, this.Font, brush, e.Bounds.X, e.Bounds.Y + offsetV);
			}

			e.DrawFocusRectangle();
		}

		/// <summary>
		/// アイテム描画のための矩形を返却する
		/// </summary>
		protected virtual void OnMeasureItem(MeasureItemEventArgs e)
		{
            var text = (e.Index > -1) ? _comboBox.Items[e.Index].ToString() : _comboBox.Text;
			// Uses the inner combo's font family at this control's size, so the measured height
			// follows the size set on Load.
			using (Font f = new System.Drawing.Font(_comboBox.Font.FontFamily, this.Font.Size))
			{
				e.ItemHeight = (int)e.Graphics.MeasureString(text, f).Height;
			}
		}

		/// <summary>
		/// コンボボックスの前面に表示する文字列を描画する
		/// </summary>
		protected virtual void DrawForeText(Graphics g, Rectangle bounds, string text)
		{
			using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
			{
				using (StringFormat sf = new StringFormat())
				{
					sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;

					g.DrawString(text, this.Font, textBrush, bounds, sf);
				}
			}
		}

		#region 公開メンバ
		/// <summary>
		/// The getter returns a new array of each item's ToString result, and the setter replaces
		/// all items.
		/// </summary>
		public string[] Items
		{
			get
			{
				var ret = new List<string>();
				foreach (var value in _comboBox.Items)
				{
					ret.Add(value.ToString());
				}
				return ret.ToArray();
			}

			set
			{
				_comboBox.Items.Clear();
				_comboBox.Items.AddRange(value);
			}
		}

		public int SelectedIndex
		{
			get { return _comboBox.SelectedIndex; }
			set { _comboBox.SelectedIndex = value; }
		}

		/// <summary>
		/// Hides Control.Text, so only callers typed as CustomComboBox read the inner combo's text.
		/// </summary>
		public new string Text
		{
			get { return _comboBox.Text; }
			set { _comboBox.Text = value; }
		}

		public event EventHandler SelectedIndexChanged;

		protected void OnSelectedIndexChanged(EventArgs e)
		{
			if (SelectedIndexChanged != null)
			{
				SelectedIndexChanged(this, e);
			}
		}
		#endregion

		#region イベントハンドラメソッド
		private void CustomComboBox_Load(object sender, EventArgs e)
		{
			// Ties the item height to the control height, e.g. a client height of 40 gives 34.
			_comboBox.ItemHeight = this.ClientSize.Height - 6;

			var fontSize = Utilities.FontUtility.CalcNoScalingFontSize(this, 14.0f);

			this.Font = new Font(this.Font.Name, fontSize);
			// Both fonts get the same computed size, so the painted text and the measured items
			// match.
			_comboBox.Font = new Font(this.Font.Name, fontSize);
		}

		private void CustomComboBox_Click(object sender, EventArgs e)
		{
			// Opens the list of the hidden combo, which is the only way the user picks an item.
			_comboBox.DroppedDown = true;
		}

		private void CustomComboBox_Paint(object sender, PaintEventArgs e)
		{
			var rctClient = this.ClientRectangle;

			// With a client width of 121, the text area is 103 wide and the 17-wide button starts
			// at x 103.
			var rctComboBox = new Rectangle(rctClient.X, rctClient.Y, rctClient.Width - ButtonWidth - 1, rctClient.Height);
			var rctComboButton = new Rectangle(rctClient.X + rctClient.Width - ButtonWidth - 1, rctClient.Y + 1, ButtonWidth, rctClient.Height - 1);
            
            if (ComboBoxRenderer.IsSupported)
            {
                // The text box covers the whole client area, and the button is drawn over its
                // right part.
                ComboBoxRenderer.DrawTextBox(e.Graphics, rctClient, string.Empty, this.Font, TextFormatFlags.TextBoxControl, System.Windows.Forms.VisualStyles.ComboBoxState.Normal);
                ComboBoxRenderer.DrawDropDownButton(e.Graphics, rctComboButton, System.Windows.Forms.VisualStyles.ComboBoxState.Normal);
            }
            else
            {
                using (var bkBrush = new SolidBrush(SystemColors.Window))
                {
                    e.Graphics.FillRectangle(bkBrush, rctClient);
                }

                ControlPaint.DrawBorder(e.Graphics, rctClient, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
                ControlPaint.DrawComboButton(e.Graphics, rctComboButton, ButtonState.Normal);
            }

            DrawForeText(e.Graphics, rctClient, _comboBox.Text);

            // Focused描画
            if (this.Focused || _comboBox.Focused)
            {
                // ComboBox本体の描画領域を使う
                var focusBounds = rctComboBox;
                // 枠分のスペースを開けて（多少大きめでいいらしい）
                focusBounds.Inflate(-2, -2);

                // The focus rectangle is inset 2 pixels inside the text area and leaves out the
                // button.
                ControlPaint.DrawFocusRectangle(e.Graphics, focusBounds);
            }
        }
        #endregion

        #region イベントハンドル
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			OnDrawItem(e);
		}

		private void ComboBox_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			OnMeasureItem(e);
		}

		private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 再描画を要求する
			this.Invalidate();
			// Invalidate runs first, so the repaint shows the new text alongside the event.
			OnSelectedIndexChanged(EventArgs.Empty);
		}
		#endregion
	}
}
