using System;
using System.Windows.Forms;

namespace Dordario.Pomrie.Dialogs
{
	/// <summary>
	/// ネットワーク上のプリンターを検索している間に表示するダイアログ
	/// </summary>
	public partial class PrinterSearchingDialog : Form
	{
		private const int WM_CLOSE = 0x0010;

		/// <summary>キャンセルボタンが押された時に発生する</summary>
		public event EventHandler SearchCancel;

		/// <summary>コンストラクタ</summary>
		public PrinterSearchingDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Mono ignores WM_CLOSE to a modeless form while another form is modal (the printer list
		/// that shows this one), so a close that did not take hides the form.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if(m.Msg == WM_CLOSE && !IsDisposed)
			{
				Hide();
			}
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			if(SearchCancel != null)
			{
				SearchCancel(this, EventArgs.Empty);
			}
		}
	}
}
