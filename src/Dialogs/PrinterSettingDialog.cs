/*
 * Lets the user choose which print entry of the selected printer to use and whether cloth printing
 * is on. Both are read from ApplicationConfig on load and written back only on OK; Cancel closes
 * without changing the config. The Wi-Fi button opens WifiSettingDialog.
 */
using System;
using System.Windows.Forms;

using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Dialogs
{
	public partial class PrinterSettingDialog : Form
	{
		public PrinterSettingDialog()
		{
			InitializeComponent();
		}

		protected override void WndProc(ref Message m)
		{
			switch(m.Msg)
			{
				case Win32API.WM_SYSCOMMAND:
					if((m.WParam.ToInt64() & 0xfff0) == Win32API.SC_CLOSE)
					{
						DebugUtility.Output("SC_CLOSE");
					}
					break;
			}

			base.WndProc(ref m);
		}

		private void PrinterSettingDialog_Load(object sender, EventArgs e)
		{
			_printToComboBox.Items.Clear();

			//設定からComboBox初期化
			foreach(var printInfo in ApplicationConfig.SelectedPrinter.PrintInfoList)
				_printToComboBox.Items.Add(printInfo.Name);

			// A name not in the list gives -1, which leaves no entry selected.
			int index = _printToComboBox.Items.IndexOf(ApplicationConfig.SelectedPrint.Name);
			_printToComboBox.SelectedIndex = index;
			_clothPrintingCheckBox.Checked = ApplicationConfig.ClothPrintingEnabled;
		}

		private void PrintToComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void WifiSettingButton_Click(object sender, EventArgs e)
		{
			DebugUtility.Output();

			// Shown modally and disposed on return; its result is not read.
			using(WifiSettingDialog dialog = new WifiSettingDialog())
			{
				dialog.ShowDialog(this);
			}
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			DebugUtility.Output();

			int index = _printToComboBox.SelectedIndex;

			// The combo index matches the position in PrintInfoList, because the items were added
			// in that order.
			ApplicationConfig.SelectPrint(index);
			ApplicationConfig.ClothPrintingEnabled = _clothPrintingCheckBox.Checked;

			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			DebugUtility.Output();

			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
	}
}
