/*
 * Binds the printer protocol to USB by putting a UsbCommunication in _communication, in the
 * constructor and again in OpenDevice whenever CloseDevice or Dispose has nulled it. CloseDevice,
 * Dispose and the finalizer each close a held connection and null the field, so later closes do
 * nothing. OpenDevice also clears the cancel flag that the base class wait loop reads. On top of
 * the base commands, it reads and writes the WifiConfig block, reading it in the same chunked way
 * as the base MAC query.
 */
using System;

namespace Dordario.Pomrie.Prints.Usb
{
	/// <summary>
	/// USB印刷機器へのアクセスコントロールクラス
	/// </summary>
	public class UsbPrintControl : PrintControlBase
	{
		// 送信データの最大バイトサイズ（プリンタ内部の受信バッファ）
		private const uint MAX_SEND_SIZE = 0xffff;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UsbPrintControl()
			: base()
		{
			_communication = new UsbCommunication();
		}

		/// <summary>
		/// The finalizer closes a connection that is still held; after Dispose or CloseDevice the
		/// field is null and it does nothing.
		/// </summary>
		~UsbPrintControl()
		{
			if (_communication != null)
			{
				_communication.CloseDevice();
				_communication = null;
			}
		}

		/// <summary>
		/// デバイスのオープン
		/// </summary>
		/// <returns>成功 true / 失敗 false</returns>
		public override bool OpenDevice()
		{
			// Clearing _isCancel here lets WaitMediaInserted poll normally again after an earlier
			// Cancel.
			_isCancel = false;
			if (_communication == null)
			{
				_communication = new UsbCommunication();
			}
			return _communication.OpenDevice();
		}

		/// <summary>
		/// デバイスのクローズ
		/// </summary>
		public override void CloseDevice()
		{
			if (_communication != null)
			{
				_communication.CloseDevice();
				// OpenDevice makes a new connection object to open the instance again.
				_communication = null;
			}
		}

		public override void Dispose()
		{
			// Unlike the base Dispose, this closes and releases the connection before requesting
			// the collection; a later OpenDevice builds a new one.
			if (_communication != null)
			{
				_communication.CloseDevice();
				_communication = null;
			} 
			GC.Collect(0);
		}

		/// <summary>
		/// WiFi情報の取得
		/// </summary>
		/// <param name="wifidata">WiFi情報の格納配列</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool GetWiFiData(byte[] wifidata)
		{
			bool retValue = false;
			byte[] recvHeader = new byte[HeaderSize];
			int ret;
			short dataLen;
			uint start;
			byte[] readBuff = new byte[64];
			uint bufCnt;
			uint remain;
			int[] testDt = new int[10000]; // 確認用
			int testCnt; // 確認用

			start = 0;
			testCnt = 0; // 確認用
			this.SendCommand(PrinterCommandId.WifiConfig, PrinterCommandFlag.Get, 0, null);
			ret = _communication.ReadDevice(recvHeader, recvHeader.Length);
			dataLen = System.Net.IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
			// The body length must be positive and fit wifidata. A body of 60 bytes or more is
			// read as a 59-byte slice, then 64-byte slices and a tail; for example, 384 bytes
			// arrive as 59 + 5×64 + 5.
			if (dataLen > 0 && dataLen <= wifidata.Length)
			{
				// レスポンスを透過的に取り込む
				// 前のバージョンは、データサイズが小さいから一回限りで取ったが、
				// このようにレスポンスを透過的に取り込めば、将来プリンタ側のWIFIデータ最大バイト
				// サイズ変わっても、プリンタ側にデータ転送サイズ取得コマンドが追加っても
				// プリンタ側のバージョンとあわせる必要ない。
				if (dataLen < 60)
				{
					_communication.ReadDevice(readBuff, dataLen);
					Array.Copy(readBuff, 0, wifidata, 0, dataLen);
					retValue = true;
				}
				else
				{
					// 最初は59byteだけ受信する
					ret = _communication.ReadDevice(readBuff, 59);
					Array.Copy(readBuff, 0, wifidata, start, 59);
					testDt[testCnt] = ret;
					testCnt++;
					start += 59;

					// 64バイトのwifi情報読み込み回数
					bufCnt = ((uint)(dataLen - 59)) / 64;
					remain = ((uint)(dataLen - 59)) % 64;
					if (remain == 0)
					{
						remain = 64;
						bufCnt--;
					}
					for (uint cnt = 0; cnt < bufCnt; cnt++)
					{
						do
						{
							ret = _communication.ReadDevice(readBuff, 64);
							testDt[testCnt] = ret;
							testCnt++;
						}
						while (ret == 0);
						Array.Copy(readBuff, 0, wifidata, start, 64);
						start = start + 64;
					}
					if (remain != 0)
					{
						do
						{
							ret = _communication.ReadDevice(readBuff, (int)remain);
							testDt[testCnt] = ret;
							testCnt++;
						}
						while (ret == 0);
						Array.Copy(readBuff, 0, wifidata, start, (int)remain);
					}
					retValue = true;
				}
			}
			else
			{
				retValue = false;
			}
			// リターン確認
			bool r = false;
			// The ID check comes after the body has been read, so a mismatch returns false with
			// wifidata already filled; the result byte is not checked.
			r = this.CompareCommandId(PrinterCommandId.WifiConfig, recvHeader);
			if (r != true)
			{
				retValue = false;
			}

			return retValue;
		}

		/// <summary>
		/// WiFi情報の設定
		/// </summary>
		/// <param name="wifidata">WiFi情報（プリンタ側で要求した、決まったフォーマットである、それ以外フォーマットを送信するとプリンタ処理不可能にになる。）。</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool SetWiFiData(byte[] wifidata)
		{
			string strMethod = "SetWiFiData";
			byte[] recvHeader = new byte[HeaderSize];
			bool retValue = false;
			// Exactly 384 bytes are always sent: wifidata must hold at least that many, and
			// anything after the first 384 is not sent.
			SendCommand(PrinterCommandId.WifiConfig, PrinterCommandFlag.Set, 384, wifidata);
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			// リターン確認
			bool r = false;
			r = this.CompareCommandId(PrinterCommandId.WifiConfig, recvHeader);
			if (r != true)
			{
				strMethod += ":>Command Compare Error";
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Ack)
			{
				// 正常終了
				strMethod += ":>ACK";
				retValue = true;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Nak)
			{
				// 異常終了
				strMethod += ":>NAK";
				retValue = false;
			}
			else
			{
				// Other1
				strMethod += ":>Other![" + recvHeader[2].ToString("X2") + "]";
				retValue = false;
			}
			Console.WriteLine(strMethod);

			return retValue;
		}
	}
}
