/*
 * Reads the printer's wireless settings block and MAC address through PrintManager when the dialog
 * loads, then shows the SSID, passphrase and MAC. On OK it writes the edited strings back into the
 * same buffer and sends the whole block. _wifiData is shared by the load, GetText and SetText, so
 * bytes outside the two string fields go back exactly as they were read. If either read fails, the
 * dialog closes itself with Cancel before anything is shown.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Dordario.Pomrie.Prints;

namespace Dordario.Pomrie.Dialogs
{
	/// <summary>
	/// プリンターの無線LAN設定ダイアログ。設定はUSBで読み書きする(PrintManager.GetWifiInfo、
	/// SetWifiInfo、GetMacAddress)。384バイトの設定ブロックのうち、このダイアログが使う部分:
	///   0-31   SSID(UTF-8、NUL埋め)
	///   32-95  パスフレーズ(UTF-8、NUL埋め)
	///   96-383 読んだまま書き戻す
	/// </summary>
	public partial class WifiSettingDialog : Form
	{
		private const int SsidOffset = 0;
		private const int SsidSize = 32;
		private const int PassphraseOffset = 32;
		private const int PassphraseSize = 64;

		/// <summary>
		/// プリンターから読んだ設定ブロック。OKでSSIDとパスフレーズだけを書き換えて送る
		/// </summary>
		private readonly byte[] _wifiData = new byte[384];

		/// <summary>コンストラクタ</summary>
		public WifiSettingDialog()
		{
			InitializeComponent();
		}

		private void WifiSettingDialog_Load(object sender, EventArgs e)
		{
			PrintManager printManager = new PrintManager();
			byte[] macAddress = new byte[6];
			if(!printManager.GetWifiInfo(_wifiData) || !printManager.GetMacAddress(macAddress))
			{
				// Centred on the owner: this dialog is not placed yet while it loads.
				new CenteredMessageBox(Owner ?? this).Show("プリンターが見つかりません。", "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				DialogResult = DialogResult.Cancel;
				Close();
				return;
			}

			// BitConverter gives hyphen-separated hex pairs, for example 00-1A-2B-3C-4D-5E, which
			// is shown as 00:1A:2B:3C:4D:5E.
			_macAddressValueLabel.Text = BitConverter.ToString(macAddress).Replace('-', ':');
			_ssidTextBox.Text = GetText(SsidOffset, SsidSize);
			_passphraseTextBox.Text = GetText(PassphraseOffset, PassphraseSize);
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			SetText(SsidOffset, SsidSize, _ssidTextBox.Text);
			SetText(PassphraseOffset, PassphraseSize, _passphraseTextBox.Text);

			// On failure the dialog stays open and the new text is already in _wifiData, so
			// pressing OK again resends it.
			if(new PrintManager().SetWifiInfo(_wifiData))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				new CenteredMessageBox(this).Show("プリンターに設定を書き込めませんでした。", "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// 設定ブロックの文字列(UTF-8、NUL埋め)を読む
		/// </summary>
		private string GetText(int offset, int size)
		{
			// All size bytes are decoded and only trailing NULs are trimmed, so a full 32-byte
			// SSID keeps every character.
			return Encoding.UTF8.GetString(_wifiData, offset, size).TrimEnd('\0');
		}

		/// <summary>
		/// 設定ブロックに文字列を書く。size を超える分は切り、残りはNULで埋める
		/// </summary>
		private void SetText(int offset, int size, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			// The field is cleared first so a shorter value leaves no tail of the old one; for
			// example, writing "abc" fills bytes 3 to 31 with zero.
			Array.Clear(_wifiData, offset, size);
			Array.Copy(bytes, 0, _wifiData, offset, Math.Min(bytes.Length, size));
		}
	}
}
