using System;
using System.Windows.Forms;

namespace Dordario.Pomrie.Dialogs
{
	/// <summary>
	/// ネットワーク上のプリンターを検索している間に表示するダイアログ
	/// </summary>
	public partial class PrinterSearchingDialog : Form
	{
		/// <summary>キャンセルボタンが押された時に発生する</summary>
		public event EventHandler SearchCancel;

		/// <summary>コンストラクタ</summary>
		public PrinterSearchingDialog()
		{
			InitializeComponent();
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
