/*
 * Finds printers on the network by sending one UDP search message and listing each reply, then
 * returns the row the user picks. Loading shows a searching dialog, starts a 3000 ms timer and
 * begins an asynchronous receive. Each reply is parsed on the receive callback's thread, and its
 * row is added on the UI thread. The timer tick or the searching dialog's cancel closes the socket
 * under the same lock the callback takes, which ends the receive loop. If nothing was found by
 * then, this dialog closes as Cancel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Dialogs
{
	public partial class PrinterSelectionDialog : Form
	{
		/// <summary>
		/// Stays null unless OK is accepted with one row selected.
		/// </summary>
		public WifiPrinterInfo SelectedWifiPrinterInfo { get; private set; }

		private List<WifiPrinterInfo> _printers = new List<WifiPrinterInfo>();

		private PrinterSearchingDialog _dialog = new PrinterSearchingDialog();

		public PrinterSelectionDialog()
		{
			InitializeComponent();
		}

		protected override void WndProc(ref Message m)
		{
			switch(m.Msg)
			{
				case Win32API.WM_SYSCOMMAND:
					// The system uses the low four bits of wParam, so they are masked off before
					// comparing with SC_CLOSE; the message is only logged, then passed on as
					// usual.
					if((m.WParam.ToInt64() & 0xfff0) == Win32API.SC_CLOSE)
					{
						DebugUtility.Output("SC_CLOSE");
					}
					break;
			}

			base.WndProc(ref m);
		}

		private void UpdateControlEnabled()
		{
			// MultiSelect is off, so the count is 0 or 1, and OK is enabled only while a row is
			// chosen.
			_okButton.Enabled = _printerListView.SelectedIndices.Count == 1;
		}

		private void ReceiveCallback(IAsyncResult ar)
		{
			System.Net.IPEndPoint ip = null;
			byte[] reply = null;

			try
			{
				lock(this)
				{
					// Timer_Tick and the search cancel null the client under this lock after
					// closing it, so a callback arriving later does nothing and no new receive
					// starts.
					if(_udpClient != null)
					{
						reply = _udpClient.EndReceive(ar, ref ip);

						// Rearmed before parsing, so a reply that fails to parse only lands in the
						// catch below and listening goes on.
						_udpClient.BeginReceive(new AsyncCallback(ReceiveCallback), null);

						WifiPrinterInfo printer = new WifiPrinterInfo();
						printer.IpAddress = ip.Address.ToString();
						// Bytes 0–31 hold the host name in UTF-8 with trailing NULs trimmed, 33–37
						// the port as ASCII digits, 39 the mode and 40–45 the MAC; a reply shorter
						// than 46 bytes throws.
						printer.HostName = Encoding.UTF8.GetString(reply, 0, 32).TrimEnd(new char[] { '\x00' });
						printer.Port = Int32.Parse(Encoding.ASCII.GetString(reply, 33, 5));
						printer.Mode = reply[39];
						printer.MacAddress = string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", reply[40], reply[41], reply[42], reply[43], reply[44], reply[45]);

						// Rows and _printers grow in the same order, so a selected row index is
						// also the index into _printers. The printer is added first, so its row
						// never shows before it.
						_printers.Add(printer);

						// The ListView may only be changed on the UI thread, so the row is queued
						// there.
						BeginInvoke(new MethodInvoker(delegate
						{
							string[] items = { printer.HostName, printer.IpAddress };
							_printerListView.Items.Add(new ListViewItem(items));
						}
						));

						DebugUtility.Output(printer.HostName + "\t" + printer.IpAddress);
					}
				}
			}
			catch(Exception e)
			{
				DebugUtility.Output(e);
			}
		}

		private void PrinterSelectionDialog_Load(object sender, EventArgs e)
		{
			_printerListView.Columns[0].Width = _printerListView.ClientSize.Width / 2;
			_printerListView.Columns[1].Width = _printerListView.ClientSize.Width / 2;

			_dialog.SearchCancel += new EventHandler(PrinterSearchingDialog_SearchCancel);
			_dialog.Show(this);

			_timer = new Timer();
			_timer.Tick += new EventHandler(Timer_Tick);
			_timer.Interval = 3000;
			_timer.Start();

			try
			{
				// Sends from and receives on local port 49168; a failure here or in Send is only
				// logged, and the timer still ends the search.
				_udpClient = new UdpClient(49168);

				byte[] data = Encoding.ASCII.GetBytes("MEP r3");

				// POMRIE_PRINTER_SEARCH_ADDRESS, when set, replaces the broadcast address (127.0.0.1:
				// the printer stand-in on this machine).
				_udpClient.Send(data, data.Length, Environment.GetEnvironmentVariable("POMRIE_PRINTER_SEARCH_ADDRESS") ?? "255.255.255.255", 49167);

				_udpClient.BeginReceive(new AsyncCallback(ReceiveCallback), null);
			}
			catch(Exception ex)
			{
				DebugUtility.Output(ex);
			}

			UpdateControlEnabled();
		}

		private void PrinterListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateControlEnabled();
		}

		private void PrinterListView_DoubleClick(object sender, EventArgs e)
		{
			_okButton.PerformClick();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			DebugUtility.Output();

			// Also reached by double-click; with no row selected the dialog stays open.
			if(_printerListView.SelectedIndices.Count == 1)
			{
				int index = _printerListView.SelectedIndices[0];
				SelectedWifiPrinterInfo = _printers[index];

				DebugUtility.Output(SelectedWifiPrinterInfo.HostName + "\t" + SelectedWifiPrinterInfo.IpAddress);

				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			DebugUtility.Output();

			// Ends a search still running, so its tick does not come after this dialog is closed.
			PrinterSearchingDialog_SearchCancel(sender, e);

			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			lock(this)
			{
				if(_udpClient != null)
				{
					_udpClient.Close();
					_udpClient = null;
				}
			}

			// Stopping here makes the timer fire once.
			_timer.Stop();
			_dialog.Close();

			// With no replies the user is told and this dialog closes as Cancel; otherwise it
			// stays open for a choice.
			if(_printers.Count == 0)
			{
				var cmb = new CenteredMessageBox(this);

				cmb.Show("プリンターが見つかりません。", "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				DialogResult = System.Windows.Forms.DialogResult.Cancel;
				Close();
			}
		}

		private void PrinterSearchingDialog_SearchCancel(object sender, EventArgs e)
		{
			lock(this)
			{
				if(_udpClient != null)
				{
					_udpClient.Close();
					_udpClient = null;
				}
			}

			_timer.Stop();
			_dialog.Close();

			// Unlike Timer_Tick, no message is shown; if printers were already found the list
			// stays open.
			if(_printers.Count == 0)
			{
				DialogResult = System.Windows.Forms.DialogResult.Cancel;
				Close();
			}
		}
	}
}
