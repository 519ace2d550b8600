/*
 * Hosts an embedded web browser that shows a stamp gallery and turns certain links into stamp
 * installs. Main-form menu handlers drive the browser (stop, refresh, history, zoom, text size),
 * and browser events raise StatusChanged so the host can re-query its state. Navigations off the
 * start host are intercepted: archive links on two permitted host suffixes are confirmed and then
 * handed to a background thread. That thread downloads the archive, extracts it to a temp folder
 * and copies each extracted directory into the download data folder, reporting each stage to a
 * non-modal dialog through Invoke. The dialog's cancel event sets a shared flag that the worker
 * polls between stages and while reading.
 */
using System;
using System.IO;
using System.Net;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Controls;

namespace Dordario.Pomrie.Panels.Edit
{
	public class StampMarketPanel : EditPanelBase
	{
		/// <summary>
		/// Start page, and the host every navigation is compared against; it stays about:blank
		/// until Load replaces it.
		/// </summary>
		private Uri _initialUrl = new Uri("about:blank");
		/// <summary>
		/// Set on the UI thread by the dialog's cancel event and read by the download thread
		/// between stages and on each buffer read; a confirmed download resets it.
		/// </summary>
		private bool _cancel = false;
		/// <summary>
		/// Progress dialog for the running download; it is created on the UI thread and closed,
		/// disposed and nulled inside Invoke callbacks, so every access checks for null first.
		/// </summary>
		private StampDownloadingDialog _stampDownloadingDialog = null;
		/// <summary>
		/// Raised when navigation starts, when a document completes and when back or forward
		/// availability changes, so listeners can re-query IsBusy, CanGoBack and CanGoForward.
		/// </summary>
		public event EventHandler StatusChanged;
		private System.ComponentModel.IContainer components;
		private CustomWebBrowser _webBrowser;

		public StampMarketPanel()
		{
			InitializeComponent();
		}

		public StampMarketPanel(MainForm form)
			: this()
		{
			MainForm = form;
		}

		public override void InitializePanel(object data)
		{
			UpdateMainMenu();
			UpdateGuidancePanel();
		}

		public override bool QueryLeaveEditPanel()
		{
			return false;
		}

		protected override void UpdateMainMenu()
		{
			// While this panel is active, main menu items 2, 4 and 5 are shown and items 1 and 3
			// are hidden; item 0 is left unchanged.
			MainForm.MainMenu.Items[1].Visible = false;
			MainForm.MainMenu.Items[2].Visible = true;
			MainForm.MainMenu.Items[3].Visible = false;
			MainForm.MainMenu.Items[4].Visible = true;
			MainForm.MainMenu.Items[5].Visible = true;
		}

		protected override void UpdateGuidancePanel()
		{
			GuidanceUtility.Message = "スタンプマーケット(内容未定)";
			GuidanceUtility.HelpPage = "_RESOURCE/html/STC025.htm";
		}

		public override void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
		{
			base.OnFileToolStripMenuItemDropDownOpening(sender, e);

			ToolStripMenuItem item = (ToolStripMenuItem)sender;

			// The first two File entries stay shown and enabled whatever the browser state.
			item.DropDownItems[0].Visible = true;
			item.DropDownItems[0].Enabled = true;
			item.DropDownItems[1].Visible = true;
			item.DropDownItems[1].Enabled = true;
		}

		public override void OnViewToolStripMenuItemDropDownOpening(object sender, EventArgs e)
		{
			base.OnViewToolStripMenuItemDropDownOpening(sender, e);

			ToolStripMenuItem item = (ToolStripMenuItem)sender;

			item.DropDownItems[0].Visible = true;
			// The first View entry is enabled only while the browser is busy or still loading, and
			// entries 2 and 3 follow the browser history; entry 4 is only made visible, so its
			// enabled state is left as it was.
			item.DropDownItems[0].Enabled = IsBusy();
			item.DropDownItems[1].Visible = true;
			item.DropDownItems[1].Enabled = true;
			item.DropDownItems[2].Visible = true;
			item.DropDownItems[2].Enabled = CanGoBack();
			item.DropDownItems[3].Visible = true;
			item.DropDownItems[3].Enabled = CanGoForward();
			item.DropDownItems[4].Visible = true;
			item.DropDownItems[5].Visible = true;
			item.DropDownItems[5].Enabled = true;
			item.DropDownItems[6].Visible = true;
			item.DropDownItems[6].Enabled = true;
		}

		public override void OnStopToolStripMenuItemClick(object sender, EventArgs e)
		{
			_webBrowser.Stop();
		}

		public override void OnRefreshToolStripMenuItemClick(object sender, EventArgs e)
		{
			_webBrowser.Refresh();
		}

		public override void OnBackToolStripMenuItemClick(object sender, EventArgs e)
		{
			_webBrowser.GoBack();
		}

		public override void OnForwardToolStripMenuItemClick(object sender, EventArgs e)
		{
			GoForward();
		}

		public override void OnZoom400ToolStripMenuItemClick(object sender, EventArgs e)
		{
			// All zoom handlers make a late-bound ExecWB call on the browser's COM instance
			// through dynamic, using the same command id and passing the value that matches the
			// menu item as the last argument.
			dynamic control = _webBrowser.ActiveXInstance;
			control.ExecWB(63, 0, 400);
		}

		public override void OnZoom200ToolStripMenuItemClick(object sender, EventArgs e)
		{
			dynamic control = _webBrowser.ActiveXInstance;
			control.ExecWB(63, 0, 200);
		}

		public override void OnZoom100ToolStripMenuItemClick(object sender, EventArgs e)
		{
			dynamic control = _webBrowser.ActiveXInstance;
			control.ExecWB(63, 0, 100);
		}

		public override void OnZoom75ToolStripMenuItemClick(object sender, EventArgs e)
		{
			dynamic control = _webBrowser.ActiveXInstance;
			control.ExecWB(63, 0, 75);
		}

		public override void OnMaximumToolStripMenuItemClick(object sender, EventArgs e)
		{
			dynamic control = _webBrowser.ActiveXInstance;
			// The text-size handlers share one command id and pass 4 down to 0, from Maximum to
			// Minimum, then invalidate the control so it repaints.
			control.ExecWB(19, 0, 4);
			_webBrowser.Invalidate();
		}

		public override void OnLargeToolStripMenuItemClick(object sender, EventArgs e)
		{
			dynamic control = _webBrowser.ActiveXInstance;
			control.ExecWB(19, 0, 3);
			_webBrowser.Invalidate();
		}

		public override void OnMediumToolStripMenuItemClick(object sender, EventArgs e)
		{
			dynamic control = _webBrowser.ActiveXInstance;
			control.ExecWB(19, 0, 2);
			_webBrowser.Invalidate();
		}

		public override void OnSmallToolStripMenuItemClick(object sender, EventArgs e)
		{
			dynamic control = _webBrowser.ActiveXInstance;
			control.ExecWB(19, 0, 1);
			_webBrowser.Invalidate();
		}

		public override void OnMinimumToolStripMenuItemClick(object sender, EventArgs e)
		{
			dynamic control = _webBrowser.ActiveXInstance;
			control.ExecWB(19, 0, 0);
			_webBrowser.Invalidate();
		}

		public bool IsBusy()
		{
			// A page counts as busy until ReadyState reaches Complete, so the gap between a
			// navigation starting and completing counts as busy even when IsBusy is false.
			return _webBrowser.IsBusy || _webBrowser.ReadyState != WebBrowserReadyState.Complete;
		}

		public bool CanGoBack()
		{
			return _webBrowser.CanGoBack;
		}

		public void GoBack()
		{
			_webBrowser.GoBack();
		}

		public bool CanGoForward()
		{
			return _webBrowser.CanGoForward;
		}

		public void GoForward()
		{
			_webBrowser.GoForward();
		}

		public void DoRefresh()
		{
			_webBrowser.Refresh();
		}

		public void DoStop()
		{
			_webBrowser.Stop();
		}

		public void GoHome()
		{
			// Goes to the start page set in Load, or to about:blank if Load has not run yet.
			_webBrowser.Navigate(_initialUrl);
		}

		private void RaiseStatusChangedEvent(EventArgs e)
		{
			if (StatusChanged != null)
			{
				StatusChanged(this, e);
			}
		}

		/// <summary>
		/// Runs on a background thread with the archive URL as its parameter; every use of the
		/// dialog or a message box goes through Invoke, which blocks until the UI thread has run
		/// the callback.
		/// </summary>
		private void InstallDownloadStampThread(object parameter)
		{
			string url = (string)parameter;
			string filename = Path.GetFileName(url);
			List<char> separators = new List<char>(Path.GetInvalidFileNameChars());
			separators.Add('=');
			// The file name is the text after the last invalid file-name character or '='. For
			// example, a URL ending in get/file=abc.lpz gives abc.lpz, so the archive is saved as
			// abc.lpz and extracted into a folder named abc in the temp path.
			int index = filename.LastIndexOfAny(separators.ToArray());

			if (index != -1)
			{
				filename = filename.Substring(index + 1);
			}

			string tmp = Path.Combine(PathUtility.TempPath, filename);
			string out_ = Path.Combine(PathUtility.TempPath, Path.GetFileNameWithoutExtension(filename));

			try
			{
				// ダウンロード

				if (_cancel == false)
				{
					// Moves the dialog to stage 0 and pauses half a second before the request; the
					// extraction and install stages below do the same with stages 1 and 2.
					Invoke(new MethodInvoker(() =>
					{
						if (_stampDownloadingDialog != null)
						{
							_stampDownloadingDialog.SetProgress(0);
						}
					}));
					Thread.Sleep(500);

					WebRequest request = WebRequest.Create(url);
					WebResponse response = null;

					try
					{
						response = request.GetResponse();
					}
					catch (WebException)
					{
						throw;
					}

					using (Stream from = response.GetResponseStream())
					using (FileStream to = new FileStream(tmp, FileMode.Create, FileAccess.Write))
					{
						byte[] buffer = new byte[1024];
						int receive = 0;

						// Copies in 1 KB blocks until the stream ends or cancel is set; a
						// cancelled copy leaves a partial temp file, which the finally block
						// deletes.
						while (_cancel == false)
						{
							receive = from.Read(buffer, 0, buffer.Length);

							if (receive == 0)
							{
								break;
							}

							to.Write(buffer, 0, receive);
						}
					}
				}

				// 解凍

				if (_cancel == false)
				{
					Invoke(new MethodInvoker(() =>
					{
						if (_stampDownloadingDialog != null)
						{
							_stampDownloadingDialog.SetProgress(1);
						}
					}));
					Thread.Sleep(500);

					// Extracts with a fixed password into the temp folder named after the archive.
					ZipUtility.ExtractAll(tmp, "<zip-password>", out_);
				}

				// インストール

				if (_cancel == false)
				{
					Invoke(new MethodInvoker(() =>
					{
						if (_stampDownloadingDialog != null)
						{
							_stampDownloadingDialog.SetProgress(2);
						}
					}));
					Thread.Sleep(500);

					string[] directories = PathUtility.GetDirectories(out_);

					foreach (string path_out in directories)
					{
						// Each directory found in the extraction folder is installed under its own
						// name in the download data folder, and any existing copy is deleted first
						// so the result replaces it rather than merging into it.
						string path_stamp_id = Path.Combine(PathUtility.DownloadDataPath, Path.GetFileName(path_out));

						if (Directory.Exists(path_stamp_id))
						{
							Directory.Delete(path_stamp_id, true);
						}

						Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(path_out, path_stamp_id, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
					}

					// Because the flag is cleared after the install finishes, the success message
					// below shows even if cancel was pressed during this stage.
					_cancel = false;
				}

				// The dialog is closed in every outcome, but the success message appears only when
				// no stage was skipped by cancel.
				Invoke(new MethodInvoker(() =>
				{
					if (_stampDownloadingDialog != null)
					{
						_stampDownloadingDialog.Close();
						_stampDownloadingDialog.Dispose();
						_stampDownloadingDialog = null;
					}

					if (_cancel == false)
					{
						CenteredMessageBox messageBox = new CenteredMessageBox(ParentForm);
						messageBox.Show("ダウンロードを完了しました。", "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}));
			}
			catch (Exception ex)
			{
				// Any failure, including a failed request, closes the dialog and shows the
				// exception message after the fixed failure text.
				Invoke(new MethodInvoker(() =>
				{
					if (_stampDownloadingDialog != null)
					{
						_stampDownloadingDialog.Close();
						_stampDownloadingDialog.Dispose();
						_stampDownloadingDialog = null;
					}

					CenteredMessageBox messageBox = new CenteredMessageBox(ParentForm);
					messageBox.Show(string.Concat("ダウンロードに失敗しました。", "\r\n", ex.Message), "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}));
			}
			finally
			{
				// Removes the downloaded archive and the extraction folder whether the install
				// finished, failed or was cancelled.
				if (File.Exists(tmp)) File.Delete(tmp);
				if (Directory.Exists(out_)) Directory.Delete(out_, true);
			}
		}

		private void StampMarketPanel_Load(object sender, EventArgs e)
		{
			InitializePanel(null);

			// The history-change handlers are attached here rather than in InitializeComponent,
			// and the real start address is set just before the first navigation to it.
			_webBrowser.CanGoBackChanged += new EventHandler(WebBrowser_CanGoBackChanged);
			_webBrowser.CanGoForwardChanged += new EventHandler(WebBrowser_CanGoForwardChanged);

			_initialUrl = new Uri("http://gallery.stampmarket.example/gallery_app/");

			_webBrowser.Navigate(_initialUrl);
		}

		private void WebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			RaiseStatusChangedEvent(EventArgs.Empty);
		}

		private void WebBrowser_BeforeNavigate2(object sender, WebBrowserNavigatingEventArgs e)
		{
			DebugUtility.Output(e.Url.ToString());

			// Navigations that stay on the start host go through unchanged; every other navigation
			// is cancelled at the end of this block and handled by hand.
			if (string.Compare(_initialUrl.Host, e.Url.Host) != 0)
			{
				string host = e.Url.Host;
				string extension = Path.GetExtension(e.Url.ToString());
				bool handled = false;

				// Only links with the .lpz extension on the two permitted host suffixes become
				// downloads; the comparison is case-sensitive, so .LPZ does not match.
				if (host.EndsWith(".stampmarket.example") || host.EndsWith(".stampmarket-jp.example"))
				{
					if (string.Compare(extension, ".lpz") == 0)
					{
						handled = true;

						CenteredMessageBox messageBox = new CenteredMessageBox(ParentForm);
						DialogResult result = messageBox.Show("ダウンロードします。\r\nよろしいですか？", "pomrie", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

						if (result == DialogResult.OK)
						{
							// Resets cancel and shows the dialog non-modally before the worker
							// starts, so the worker's first null check finds the dialog.
							_cancel = false;

							_stampDownloadingDialog = new StampDownloadingDialog();
							_stampDownloadingDialog.DownloadCancel += new EventHandler(StampDownloadingDialog_DownloadCancel);
							_stampDownloadingDialog.SetProgress(0);
							_stampDownloadingDialog.Show(this);

							// The thread is a background thread, so a running download does not
							// keep the process alive when the application exits.
							new Thread(new ParameterizedThreadStart(InstallDownloadStampThread))
							{
								IsBackground = true
							}.Start(e.Url.ToString());
						}
					}
				}

				// Other http or https links open in the system's default handler through
				// Process.Start; other schemes, and declined downloads, are simply cancelled.
				if (!handled && (e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps))
				{
					System.Diagnostics.Process.Start(e.Url.AbsoluteUri);
				}

				e.Cancel = true;
			}
		}

		private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			RaiseStatusChangedEvent(EventArgs.Empty);
		}

		private void WebBrowser_CanGoBackChanged(object sender, EventArgs e)
		{
			RaiseStatusChangedEvent(EventArgs.Empty);
		}

		private void WebBrowser_CanGoForwardChanged(object sender, EventArgs e)
		{
			RaiseStatusChangedEvent(EventArgs.Empty);
		}

		private void StampDownloadingDialog_DownloadCancel(object sender, EventArgs e)
		{
			// Only sets the flag; the worker sees it at its next check, and the dialog is closed
			// from there.
			_cancel = true;
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a single browser docked to fill the panel with its context menu turned off, and
		/// wires BeforeNavigate2, DocumentCompleted, Navigating and the panel's Load event.
		/// </summary>
		private void InitializeComponent()
		{
			this._webBrowser = new Dordario.Pomrie.Controls.CustomWebBrowser();
			this.SuspendLayout();
			// 
			// _webBrowser
			// 
			this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this._webBrowser.IsWebBrowserContextMenuEnabled = false;
			this._webBrowser.Location = new System.Drawing.Point(0, 0);
			this._webBrowser.Name = "_webBrowser";
			this._webBrowser.Size = new System.Drawing.Size(728, 572);
			this._webBrowser.TabIndex = 0;
			this._webBrowser.Url = new System.Uri("about:blank", System.UriKind.Absolute);
			this._webBrowser.BeforeNavigate2 += new System.EventHandler<System.Windows.Forms.WebBrowserNavigatingEventArgs>(this.WebBrowser_BeforeNavigate2);
			this._webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser_DocumentCompleted);
			this._webBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.WebBrowser_Navigating);
			// 
			// StampMarketPanel
			// 
			this.Controls.Add(this._webBrowser);
			this.Name = "StampMarketPanel";
			this.Load += new System.EventHandler(this.StampMarketPanel_Load);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
