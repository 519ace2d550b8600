/*
 * Drives a printer through a request/reply protocol carried by the CommunicationBase in
 * _communication, which a derived class creates and opens. Every request goes out through
 * SendCommand as a 5-byte header plus body. Each query method then reads a 5-byte reply header and
 * checks its ID with CompareCommandId. It then branches on the result byte at offset 2 (ACK, NAK,
 * EOT or anything else) and, when the announced length allows, reads a body. The media and print
 * actions come in pairs: a Set request starts the action, and a waiter polls the same command ID
 * with Get, sleeping between polls, until an ACK, EOT or error reply ends the loop. Only
 * WaitMediaInserted looks at the _isCancel flag that Cancel sets.
 */
using System;
using System.Net;

namespace Dordario.Pomrie.Prints
{
	/// <summary>
	/// 印刷機器へのアクセスコントロールクラス
	/// </summary>
	public abstract class PrintControlBase : IDisposable
	{
		#region 定数

		/// <summary>
		/// エラー無し
		/// </summary>
		public const ushort PRINTER_ERROR_NONE = 0x0000;

		/// <summary>
		/// 紙流れ
		/// </summary>
		public const ushort PRINTER_ERROR_JAM = 0x0001;

		/// <summary>
		/// 発色時のエラー
		/// </summary>
		public const ushort PRINTER_ERROR_THERMAL = 0x0002;

		/// <summary>
		/// カバーオープン
		/// </summary>
		public const ushort PRINTER_ERROR_COVER_OPEN = 0x0004;

		/// <summary>
		/// ハードウェアエラー
		/// </summary>
		public const ushort PRINTER_ERROR_HARD = 0x0008;

		/// <summary>
		/// 印刷中の紙なしエラー
		/// </summary>
		public const ushort PRINTER_ERROR_DISAPPEARANCE_MEDIA = 0x0020;

		/// <summary>
		/// 紙待ち中のカバーオープンエラー
		/// </summary>
		public const ushort PRINTER_ERROR_ON_MEDIA = 0x0010;

		/// <summary>
		/// プロトコルエラー
		/// </summary>
		public const ushort PRINTER_ERROR_PROTOCOL = 0x0100;


		/// <summary>
		/// 待ち時間達成
		/// </summary>
		public const byte PRINTER_WAIT_TIMEOUT = 0;

		/// <summary>
		/// 紙挿入エラー
		/// </summary>
		public const byte PRINTER_WAIT_NOTMEDIA = 1;

		/// <summary>
		/// キャンセル
		/// </summary>
		public const byte PRINTER_WAIT_CANCEL = 0xfe;

		/// <summary>
		/// プロトコル異常
		/// </summary>
		public const byte PRINTER_WAIT_ERROR_PROTOCOL = 0xff;


		/// <summary>
		/// 検索中
		/// </summary>
		public const byte PRINTER_MEDIA_SEARCHING = 0;

		/// <summary>
		/// 1.5サイズ
		/// </summary>
		public const byte PRINTER_MEDIA_15x15 = 0x01;

		/// <summary>
		/// 1.5x3サイズ
		/// </summary>
		public const byte PRINTER_MEDIA_15x30 = 0x02;

		/// <summary>
		/// 1.5x6サイズ
		/// </summary>
		public const byte PRINTER_MEDIA_15x60 = 0x03;

		/// <summary>
		/// 3サイズ
		/// </summary>
		public const byte PRINTER_MEDIA_30x30 = 0x04;

		/// <summary>
		/// 6サイズ
		/// </summary>
		public const byte PRINTER_MEDIA_30x60 = 0x05;

		/// <summary>
		/// 4.5サイズ
		/// </summary>
		public const byte PRINTER_MEDIA_45x45 = 0x06;

		/// <summary>
		/// 9サイズ
		/// </summary>
		public const byte PRINTER_MEDIA_45x90 = 0x07;

		/// <summary>
		/// Unknown
		/// </summary>
		public const byte PRINTER_MEDIA_UNKNOWN = 0xff;

		/// <summary>
		/// Every frame, sent or received, starts with these five bytes: the command ID high byte
		/// then low byte at 0–1, a flag byte in requests or a result code in replies at 2, and the
		/// body length big-endian at 3–4.
		/// </summary>
		protected const int HeaderSize = 5;

		#endregion

		#region メンバ変数

		/// <summary>
		/// 通信インターフェース
		/// </summary>
		protected CommunicationBase _communication = null;

		/// <summary>
		/// キャンセルフラグ
		/// </summary>
		protected bool _isCancel = false;

		#endregion

		/// <summary>
		/// This only asks for a generation-0 collection; the connection in _communication is
		/// neither closed nor released here, so closing it is left to CloseDevice or an override.
		/// </summary>
		public virtual void Dispose()
		{
			GC.Collect(0);
		}

		/// <summary>
		/// デバイスのオープン
		/// </summary>
		/// <returns>成功 true / 失敗 false</returns>
		public virtual bool OpenDevice()
		{
			// The parameterless open has no base behaviour and throws; a derived class must
			// override it before it can be used.
			throw (new NotImplementedException());
		}

		/// <summary>
		/// デバイスのオープン
		/// </summary>
		/// <param name="hostName">TCP/IP接続先ホスト名</param>
		/// <param name="portNo">TCP/IP接続先ポート番号</param>
		/// <returns>成功 true / 失敗 false</returns>
		public virtual bool OpenDevice(string hostName, int portNo)
		{
			// The host-and-port open also throws unless overridden; the USB subclass overrides
			// only the parameterless form.
			throw (new NotImplementedException());
		}

		/// <summary>
		/// デバイスのクローズ
		/// </summary>
		public virtual void CloseDevice()
		{
			if (_communication != null)
			{
				_communication.CloseDevice();
				// Nulling the field makes a second CloseDevice do nothing. After this, any command
				// call would dereference null until OpenDevice makes a new connection object.
				_communication = null;
			}
		}

		/// <summary>
		/// デバイスへのコマンド送信
		/// </summary>
		/// <param name="id">コマンドID</param>
		/// <param name="flag">フラグ</param>
		/// <param name="length">関数内容データ長</param>
		/// <param name="body">関数内容データ格納バッファ</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool SendCommand(PrinterCommandId id, PrinterCommandFlag flag, UInt16 length, byte[] body)
		{
			// The frame is the header plus length bytes. body must hold at least length bytes
			// whenever length is above zero, and may be null when length is zero because the copy
			// is then skipped.
			byte[] data = new byte[length + HeaderSize];

			// HostToNetworkOrder makes the length big-endian whatever the host order, so GetBytes
			// yields the high byte first: length 300 (0x012C) goes out as 0x01, 0x2C at offsets 3
			// and 4.
			short tl = IPAddress.HostToNetworkOrder((short)length);

			// 送信データ作成
			data[0] = System.BitConverter.GetBytes((UInt16)id)[1];
			// The ID bytes come from GetBytes in host order and are swapped, so on a little-endian
			// host ID 0x1234 goes out as 0x12, 0x34; CompareCommandId reads replies with the same
			// swap.
			data[1] = System.BitConverter.GetBytes((UInt16)id)[0];
			data[2] = (byte)flag;
			data[3] = System.BitConverter.GetBytes(tl)[0];
			data[4] = System.BitConverter.GetBytes(tl)[1];
			if (length > 0)
			{
				Array.Copy(body, 0, data, HeaderSize, length);
			}

			// 送信
			_communication.WriteDevice(data, data.Length);

			// True is returned whenever WriteDevice returns; its result is not examined here.
			return true;
		}

		/// <summary>
		/// 画像印刷情報の送信
		/// </summary>
		/// <param name="width">画像データの幅(pixels)</param>
		/// <param name="height">画像データの高さ(pixels)</param>
		/// <param name="length">送信データ長(bytes)</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool SendPrintInfo(int width, int height, int length)
		{
			string strMethod = "SendPrintInfo";
			byte[] recvHeader = new byte[HeaderSize];
			bool retValue = false;
			// Eight-byte body: width and height as big-endian 16-bit values at 0–3, then the total
			// image length as a big-endian 32-bit value at 4–7; HeaderSize + 3 gives exactly these
			// 8 bytes.
			byte[] sendBody = new byte[HeaderSize + 3];
			short tl;
			int tint;
			byte[] tbuff;

			// Width and height are cast to short, so only their low 16 bits are sent; for example,
			// 640 (0x0280) becomes 0x02, 0x80.
			tl = IPAddress.HostToNetworkOrder((short)width);
			tbuff = System.BitConverter.GetBytes(tl);
			sendBody[0] = tbuff[0];
			sendBody[1] = tbuff[1];

			tl = IPAddress.HostToNetworkOrder((short)height);
			tbuff = System.BitConverter.GetBytes(tl);
			sendBody[2] = tbuff[0];
			sendBody[3] = tbuff[1];

			// The length keeps all 32 bits: 100000 (0x000186A0) goes out as 0x00, 0x01, 0x86,
			// 0xA0.
			tint = IPAddress.HostToNetworkOrder(length);
			tbuff = System.BitConverter.GetBytes(tint);
			sendBody[4] = tbuff[0];
			sendBody[5] = tbuff[1];
			sendBody[6] = tbuff[2];
			sendBody[7] = tbuff[3];

			SendCommand(PrinterCommandId.PrintDataInfo, PrinterCommandFlag.Set, (ushort)sendBody.Length, sendBody);
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			// データ解析
			short dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
			// An announced reply body is read into a scratch buffer and discarded. A length above
			// 32767 turns negative after the short cast, so it is not read.
			if (dataLen > 0)
			{
				byte[] recvBody = new byte[dataLen];
				_communication.ReadDevice(recvBody, dataLen);
			}

			// リターン指示
			bool r = false;
			// Only an ACK with a matching ID is success; NAK or any other result code returns
			// false and is logged with the code in hex.
			r = this.CompareCommandId(PrinterCommandId.PrintDataInfo, recvHeader);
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

		/// <summary>
		/// 画像データの送信
		/// </summary>
		/// <param name="sendData">送信データ</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool SendPrintData(byte[] sendData)
		{
			string strMethod = "SendPrintData";
			byte[] recvHeader = new byte[HeaderSize];
			bool retValue = false;
			// The ushort cast keeps only the low 16 bits of sendData.Length, so the field matches
			// the data only when the image is at most 65535 bytes; the whole image goes in one
			// frame.
			SendCommand(PrinterCommandId.PrintDataImage, PrinterCommandFlag.Set, (ushort)sendData.Length, sendData);
			// Only the reply header is read here; success depends on its ID and result byte alone.
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			// リターン確認
			bool r = false;
			r = this.CompareCommandId(PrinterCommandId.PrintDataImage, recvHeader);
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

		/// <summary>
		/// 対象機種かの確認
		/// </summary>
		/// <param name="targetNo">展開物の対象ID</param>
		/// <param name="buildNo">展開物のビルトバージョン</param>
		/// <returns>対象機器なら true</returns>
		public bool IsTargetDevice(UInt16 targetNo, UInt16 buildNo)
		{
			string strMethod = "IsTargetDevice";
			byte[] recvHeader = new byte[HeaderSize];
			short dataLen;
			// Eight-byte receive buffer. Its first four bytes carry the device target ID and build
			// number, both big-endian, and any announced body longer than 8 bytes is rejected
			// below.
			byte[] readBuff = new byte[HeaderSize + 3];

			// DeviceInfo is sent as a Get with no body. A reply with a different ID, or any result
			// other than ACK, returns false before any body is read.
			SendCommand(PrinterCommandId.DeviceInfo, PrinterCommandFlag.Get, 0, null);
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			// リターン確認
			bool r = false;
			r = CompareCommandId(PrinterCommandId.DeviceInfo, recvHeader);
			if (r != true)
			{
				strMethod += ":>Command Compare Error";
				Console.WriteLine(strMethod);
				return false;
			}
			if (recvHeader[2] != (byte)PrinterResult.Ack)
			{
				strMethod += ":Return Code [" + recvHeader[2].ToString("X2") + "]";
				Console.WriteLine(strMethod);
				return false;
			}

			// データ受信
			UInt16 devTargetNo, devBuildNo;
			dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
			// A zero length, a negative length (above 32767 on the wire) or one over 8 fails. A
			// body shorter than 4 bytes leaves the missing positions at zero in the fresh buffer,
			// so they decode as zero.
			if (dataLen > 0 && dataLen <= readBuff.Length)
			{
				// データ受信
				_communication.ReadDevice(readBuff, dataLen);
				devTargetNo = (UInt16)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(readBuff, 0));
				devBuildNo = (UInt16)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(readBuff, 2));

				strMethod += ":Target ID[" + devTargetNo.ToString("X4") + "] BuildID[" + devBuildNo.ToString("X4") + "]";
				Console.WriteLine(strMethod);
			}
			else
			{
				strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
				Console.WriteLine(strMethod);
				return false;
			}

			// The result depends only on the device target ID matching targetNo; the device build
			// number is written to the console.
			return (targetNo == devTargetNo);
		}

		/// <summary>
		/// MAC ADDRESS情報の取得
		/// </summary>
		/// <param name="macdata">MACADDRESSの格納配列</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool GetMacAddress(byte[] macdata)
		{
			bool retValue = false;
			byte[] recvHeader = new byte[HeaderSize];
			int ret;
			short dataLen;
			uint start;
			// 64-byte staging buffer: a body under 60 bytes is read in one call, a longer one as a
			// 59-byte slice followed by slices of up to 64 bytes.
			byte[] readBuff = new byte[64];
			uint bufCnt;
			uint remain;
			int[] testDt = new int[10000]; // 確認用
			int testCnt; // 確認用

			start = 0;
			testCnt = 0; // 確認用
			this.SendCommand(PrinterCommandId.WlanMac, PrinterCommandFlag.Get, 0, null);
			ret = _communication.ReadDevice(recvHeader, recvHeader.Length);
			dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
			// The body length from header bytes 3–4 must be positive and no larger than macdata;
			// otherwise nothing more is read and false is returned.
			if (dataLen > 0 && dataLen <= macdata.Length)
			{
				if (dataLen < 60)
				{
					_communication.ReadDevice(readBuff, dataLen);
					Array.Copy(readBuff, 0, macdata, 0, dataLen);
					retValue = true;
				}
				else
				{
					// 最初は59byteだけ受信する
					ret = _communication.ReadDevice(readBuff, 59);
					// The first slice is 59 bytes, which together with the 5-byte header makes 64.
					Array.Copy(readBuff, 0, macdata, start, 59);
					testDt[testCnt] = ret;
					testCnt++;
					start += 59;

					// 64バイトのmac情報読み込み回数
					bufCnt = ((UInt32)(dataLen - 59)) / 64;
					// The bytes after the first slice split into full 64-byte reads plus a tail:
					// dataLen 250 leaves 191, giving 2 full reads and a 63-byte tail (59 + 64 + 64
					// + 63 = 250).
					remain = ((UInt32)(dataLen - 59)) % 64;
					// When the rest divides evenly, the last full read becomes the tail: dataLen
					// 187 leaves 128, so bufCnt drops from 2 to 1 and remain becomes 64 (59 + 64 +
					// 64). bufCnt can't underflow, because a zero remainder here means at least 64
					// bytes are left.
					if (remain == 0)
					{
						remain = 64;
						bufCnt--;
					}
					for (uint cnt = 0; cnt < bufCnt; cnt++)
					{
						do
						{
							// Each chunk read repeats while ReadDevice returns 0; once it returns
							// nonzero, the full 64 bytes of readBuff are copied.
							ret = _communication.ReadDevice(readBuff, 64);
							testDt[testCnt] = ret;
							testCnt++;
						}
						while (ret == 0);
						Array.Copy(readBuff, 0, macdata, start, 64);
						start = start + 64;
					}
					// After the adjustment above, remain is between 1 and 64, so every body of 60
					// bytes or more ends with this tail read.
					if (remain != 0)
					{
						do
						{
							ret = _communication.ReadDevice(readBuff, (int)remain);
							testDt[testCnt] = ret;
							testCnt++;
						}
						while (ret == 0);
						Array.Copy(readBuff, 0, macdata, start, (int)remain);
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
			// The ID check runs after the body has been read, so a mismatched reply still fills
			// macdata but returns false. The result byte at offset 2 is not examined.
			r = this.CompareCommandId(PrinterCommandId.WlanMac, recvHeader);
			if (r != true)
			{
				retValue = false;
			}

			return retValue;
		}

		/// <summary>
		/// 対象機種かの確認
		/// </summary>
		/// <param name="targetNo">展開物の対象ID</param>
		/// <param name="buildNo">展開物のビルトバージョン</param>
		/// <returns>対象機器なら true</returns>
		public bool IsTargetDevice(UInt16[] targetNo, UInt16 buildNo)
		{
			// This uses the same exchange, checks and decoding as the single-ID overload; only the
			// final match differs.
			string strMethod = "IsTargetDevice";
			byte[] recvHeader = new byte[HeaderSize];
			short dataLen;
			byte[] readBuff = new byte[HeaderSize + 3];

			SendCommand(PrinterCommandId.DeviceInfo, PrinterCommandFlag.Get, 0, null);
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			// リターン確認
			bool r = false;
			r = CompareCommandId(PrinterCommandId.DeviceInfo, recvHeader);
			if (r != true)
			{
				strMethod += ":>Command Compare Error";
				Console.WriteLine(strMethod);
				return false;
			}
			if (recvHeader[2] != (byte)PrinterResult.Ack)
			{
				strMethod += ":Return Code [" + recvHeader[2].ToString("X2") + "]";
				Console.WriteLine(strMethod);
				return false;
			}

			// データ受信
			UInt16 devTargetNo, devBuildNo;
			dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
			if (dataLen > 0 && dataLen <= readBuff.Length)
			{
				// データ受信
				_communication.ReadDevice(readBuff, dataLen);
				devTargetNo = (UInt16)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(readBuff, 0));
				devBuildNo = (UInt16)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(readBuff, 2));

				strMethod += ":Target ID[" + devTargetNo.ToString("X4") + "] BuildID[" + devBuildNo.ToString("X4") + "]";
				Console.WriteLine(strMethod);
			}
			else
			{
				strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
				Console.WriteLine(strMethod);
				return false;
			}
			// The call succeeds when the device target ID appears anywhere in targetNo; an empty
			// array gives false, and the build number is only logged.
			int i = Array.IndexOf(targetNo, devTargetNo);

			return (i >= 0);
		}

		/// <summary>
		/// プリンタステータスの取得
		/// </summary>
		/// <returns></returns>
		public bool GetPrinterStatus(ref ushort status)
		{
			string strMethod = "GetPrinterStatus";
			byte[] recvHeader = new byte[HeaderSize];
			short dataLen;
			byte[] readBuff = new byte[HeaderSize + 3];
			ushort statusData = 0x0000;
			bool retValue = false;
			// status is reset first, so every return leaves it defined. The return value is true
			// only for an ACK, and an EOT reply returns false even though it carries the device
			// status word.
			status = PRINTER_ERROR_NONE;

			SendCommand(PrinterCommandId.PrinterStatus, PrinterCommandFlag.Get, 0, null);
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			// リターン確認
			bool r = false;
			r = CompareCommandId(PrinterCommandId.PrinterStatus, recvHeader);
			if (r != true)
			{
				strMethod += ":>Command Compare Error";
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Ack)
			{
				// ACKの場合はその場で終了
				strMethod += ":>ACK";
				// On ACK, no body is read and status stays PRINTER_ERROR_NONE.
				retValue = true;
			}
			else
			{
				// 他のEOTとNAKは
				dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
				// A non-ACK reply must announce 1 to 8 body bytes. The first two bytes form the
				// big-endian status word, so 0x00, 0x04 gives 0x0004, the value of
				// PRINTER_ERROR_COVER_OPEN.
				if (dataLen > 0 && dataLen <= readBuff.Length)
				{
					_communication.ReadDevice(readBuff, dataLen);
					statusData = (ushort)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(readBuff, 0));
					// Only EOT copies the device word into status. NAK reports
					// PRINTER_ERROR_PROTOCOL instead, and any other result code leaves status at
					// PRINTER_ERROR_NONE while still returning false.
					if (recvHeader[2] == (byte)PrinterResult.Eot)
					{
						// 正常時はEOT
						strMethod += ":>EOT [" + statusData.ToString("X4") + "]";
						status = statusData;
					}
					else if (recvHeader[2] == (byte)PrinterResult.Nak)
					{
						// ステータスエラー時はNAK
						strMethod += ":>NAK [" + statusData.ToString("X4") + "]";
						status = PRINTER_ERROR_PROTOCOL;
					}
				}
				else
				{
					strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
					status = PRINTER_ERROR_PROTOCOL;
				}
				retValue = false;
			}
			Console.WriteLine(strMethod);

			return retValue;
		}

		/// <summary>
		/// 媒体の搬入
		/// </summary>
		/// <param name="timeOut">タイムアウト時間</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool InsertMedia(short timeOut)
		{
			string strMethod = "InsertMedia";
			byte[] recvHeader = new byte[HeaderSize];
			// Only the first two bytes of this buffer are ever sent.
			byte[] sendBody = new byte[64];
			bool retValue = false;
			short tl = 0;

			// The timeout goes out as a big-endian signed 16-bit value; for example, 30 becomes
			// 0x00, 0x1E.
			tl = IPAddress.HostToNetworkOrder(timeOut);
			byte[] tbuff;
			tbuff = System.BitConverter.GetBytes(tl);
			sendBody[0] = tbuff[0];
			sendBody[1] = tbuff[1];

			// A negative timeout sends the request with an empty body instead of the value.
			if (timeOut >= 0)
			{
				SendCommand(PrinterCommandId.MediaRequest, PrinterCommandFlag.Set, 2, sendBody);
			}
			else
			{
				SendCommand(PrinterCommandId.MediaRequest, PrinterCommandFlag.Set, 0, null);
			}
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			// リターン確認
			bool r = false;
			// An ACK with a matching ID is the only success, and no reply body is read;
			// WaitMediaInserted and WaitMediaSize poll the Get form of the same MediaRequest ID.
			r = CompareCommandId(PrinterCommandId.MediaRequest, recvHeader);
			if (r != true)
			{
				strMethod += ":>Command Compare Error";
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Nak)
			{
				strMethod += ":>NCK";
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Eot)
			{
				strMethod += ":>EOT";
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Ack)
			{
				strMethod += ":>ACK";
				retValue = true;
			}
			else
			{
				strMethod += ":>Unknown";
				retValue = false;
			}
			System.Console.WriteLine(strMethod);

			return retValue;
		}

		/// <summary>
		/// 媒体の挿入完了待機
		/// </summary>
		///	<param name="interval">待機時間</param>
		/// <param name="body">媒体の挿入完了通知</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool WaitMediaInserted(int interval, ref byte body)
		{
			byte[] recvHeader = new byte[HeaderSize];
			// Only the first byte of this buffer is used, because every accepted reply body here
			// is exactly one byte.
			byte[] recvBody = new byte[HeaderSize + 3];
			bool retValue = false;
			do
			{
				string strMethod = "WaitMediaInserted";

				// Each pass sends a fresh Get request and reads its reply. A mismatched ID ends
				// the wait at once, leaving body unchanged.
				SendCommand(PrinterCommandId.MediaRequest, PrinterCommandFlag.Get, 0, null);
				_communication.ReadDevice(recvHeader, recvHeader.Length);

				// リターン確認
				bool r = false;
				r = this.CompareCommandId(PrinterCommandId.MediaRequest, recvHeader);
				if (r != true)
				{
					strMethod += ":>Command Compare Error";
					retValue = false;
					Console.WriteLine(strMethod);
					return retValue;
				}

				if (recvHeader[2] == (byte)PrinterResult.Ack)
				{
					// 正常終了時はBODYのデータを取る
					retValue = true;
					// データ解析
					short dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
					// An ACK must carry exactly one byte, which is returned in body with true; any
					// other length gives PRINTER_WAIT_ERROR_PROTOCOL and false.
					if (dataLen == 1)
					{
						// データ受信
						_communication.ReadDevice(recvBody, dataLen);
						byte mediaData = recvBody[0];
						body = mediaData;
						retValue = true;
						strMethod += ":>ACK [" + mediaData.ToString("X2") + "]";

					}
					else
					{
						strMethod += ":>ACK but Device data Body read error[" + dataLen.ToString("D") + "]byte";
						retValue = false;
						body = PRINTER_WAIT_ERROR_PROTOCOL;
					}
					Console.WriteLine(strMethod);
					return retValue;
				}
				else if (recvHeader[2] == (byte)PrinterResult.Eot)
				{
					// EOT
					strMethod += ":>EOT";
					Console.WriteLine(strMethod);
					// EOT ends the wait as a failure without reading any body.
					body = PRINTER_WAIT_ERROR_PROTOCOL;
					retValue = false;
					return retValue;
				}
				else
				{
					// Every result other than ACK and EOT, NAK included, lands here and must carry
					// a one-byte body.
					short dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
					if (dataLen == 1)
					{
						byte mediaData;
						_communication.ReadDevice(recvBody, dataLen);
						mediaData = recvBody[0];
						body = mediaData;
						strMethod += ":>NAK [" + mediaData.ToString("X2") + "]";
						Console.WriteLine(strMethod);
						// Byte 0 (PRINTER_WAIT_TIMEOUT) fails with body 0, and byte 1
						// (PRINTER_WAIT_NOTMEDIA) falls through to sleep and poll again. Any other
						// byte is replaced by PRINTER_WAIT_ERROR_PROTOCOL.
						if (mediaData == PRINTER_WAIT_TIMEOUT)
						{
							retValue = false;
							return retValue;
						}
						else if (mediaData == PRINTER_WAIT_NOTMEDIA)
						{
							;
						}
						else
						{
							body = PRINTER_WAIT_ERROR_PROTOCOL;
							retValue = false;
							return retValue;
						}
					}
					else
					{
						strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
						Console.WriteLine(strMethod);
						retValue = false;
						body = PRINTER_WAIT_ERROR_PROTOCOL;
						return retValue;
					}
				}
				// The sleep and the cancel check are reached only after a reply carrying
				// PRINTER_WAIT_NOTMEDIA; every other reply returns inside the loop.
				System.Threading.Thread.Sleep(interval);
			}
			while (_isCancel == false);
			// A cancelled wait returns true with body PRINTER_WAIT_CANCEL, so callers must check
			// body to tell it from an ACK. _isCancel is not cleared here, so until it is cleared,
			// later waits stop after their first NOTMEDIA poll.
			retValue = true;
			body = PRINTER_WAIT_CANCEL;
			return retValue;
		}

		/// <summary>
		/// 媒体のサイズ判別待ち
		/// </summary>
		///	<param name="interval">待機時間</param>
		/// <param name="body">サイズ判別結果のコード</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool WaitMediaSize(int interval, ref byte body)
		{
			byte[] recvHeader = new byte[HeaderSize];
			byte[] recvBody = new byte[HeaderSize + 3];
			bool retValue = false;
			string strMethod;
			short dataLen;
			byte mediaData;
			do
			{
				strMethod = "WaitMediaSize";

				SendCommand(PrinterCommandId.MediaRequest, PrinterCommandFlag.Get, 0, null);
				_communication.ReadDevice(recvHeader, recvHeader.Length);

				// リターン確認
				bool r = false;
				r = this.CompareCommandId(PrinterCommandId.MediaRequest, recvHeader);
				if (r != true)
				{
					strMethod += ":>Command Compare Error";
					retValue = false;
					Console.WriteLine(strMethod);
					return retValue;
				}
				// NAK fails at once, before any body is read and without changing body.
				if (recvHeader[2] == (byte)PrinterResult.Nak)
				{
					// NAK
					strMethod += ":>NAK";
					Console.WriteLine(strMethod);
					retValue = false;
					return retValue;
				}

				// データ解析
				dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
				// Every other result must carry exactly one byte, which is stored in body before
				// the result code is examined.
				if (dataLen != 1)
				{
					strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
					Console.WriteLine(strMethod);
					retValue = false;
					body = PRINTER_WAIT_ERROR_PROTOCOL;
					return retValue;
				}
				// データ受信
				_communication.ReadDevice(recvBody, dataLen);
				mediaData = recvBody[0];
				body = mediaData;
				// ACK with PRINTER_MEDIA_SEARCHING sleeps and polls again, and ACK with any other
				// code succeeds with that code in body. A result that is neither ACK, NAK nor EOT
				// repeats the request at once without sleeping.
				if (recvHeader[2] == (byte)PrinterResult.Ack)
				{
					// ACK
					strMethod += ":>ACK [" + mediaData.ToString("X2") + "]";
					Console.WriteLine(strMethod);

					if (mediaData == PRINTER_MEDIA_SEARCHING)
					{
						System.Threading.Thread.Sleep(interval);
					}
					else
					{
						retValue = true;
						return retValue;
					}
				}
			}
			while (recvHeader[2] != (byte)PrinterResult.Eot);
			// EOT
			strMethod += ":>EOT [" + mediaData.ToString("X2") + "]";
			// This is reached only on EOT, which returns false with the EOT body byte left in
			// body; _isCancel is not checked anywhere in this loop.
			Console.WriteLine(strMethod);
			retValue = false;

			return retValue;
		}

		/// <summary>
		/// 印刷開始
		/// </summary>
		/// <param name="body">プリンタステータス</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool PrintMedia(ref ushort body)
		{
			string strMethod = "MediaPrint";
			byte[] recvHeader = new byte[HeaderSize];
			byte[] recvBody = new byte[HeaderSize + 3];
			bool retValue = false;
			// body is set on every path: to the device status word on a well-formed EOT, to
			// PRINTER_ERROR_NONE on ACK, and to PRINTER_ERROR_PROTOCOL on every other outcome.
			body = PRINTER_ERROR_NONE;

			SendCommand(PrinterCommandId.PrintStart, PrinterCommandFlag.Set, 0, null);
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			// リターン確認
			bool r = false;
			r = CompareCommandId(PrinterCommandId.PrintStart, recvHeader);
			if (r != true)
			{
				strMethod += ":>Command Compare Error";
				body = PRINTER_ERROR_PROTOCOL;
				Console.WriteLine(strMethod);
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Nak)
			{
				// エラー発生
				strMethod += ":>NAK : Error";
				Console.WriteLine(strMethod);
				body = PRINTER_ERROR_PROTOCOL;
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Eot)
			{
				// EOT
				short dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
				// EOT must carry exactly two bytes, the big-endian status word. Lengths of 1 or
				// 3–8 are read and discarded as errors, and out-of-range lengths are not read at
				// all.
				if (dataLen > 0 && dataLen <= recvBody.Length)
				{
					_communication.ReadDevice(recvBody, dataLen);
					if (dataLen == 2)
					{
						body = (ushort)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvBody, 0));
						strMethod += ":>EOT [" + body.ToString("X4") + "]";
						Console.WriteLine(strMethod);
						retValue = false;
					}
					else
					{
						strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
						Console.WriteLine(strMethod);
						body = PRINTER_ERROR_PROTOCOL;
						retValue = false;
					}
				}
				else
				{
					strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
					Console.WriteLine(strMethod);
					body = PRINTER_ERROR_PROTOCOL;
					retValue = false;
				}
			}
			else if (recvHeader[2] == (byte)PrinterResult.Ack)
			{
				strMethod += ":>ACK";
				Console.WriteLine(strMethod);
				body = PRINTER_ERROR_NONE;
				// Only ACK returns true; any reply body that comes with it is not read.
				retValue = true;
			}
			else
			{
				// その他
				strMethod += ":>Unknown" + recvHeader[2].ToString("X2") + "]";
				Console.WriteLine(strMethod);
				body = PRINTER_ERROR_PROTOCOL;
				retValue = false;
			}
			return retValue;
		}

		/// <summary>
		/// 印刷終了待ち
		/// </summary>
		/// <param name="sleepTime">NAKでループする際のスリープタイム</param>
		/// <param name="retBody">終了コード</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool WaitMediaPrinted(int sleepTime, ref ushort retBody)
		{
			byte[] recvHeader = new byte[HeaderSize];
			byte[] recvBody = new byte[HeaderSize + 3];
			bool retValue = false;
			// retBody stays PRINTER_ERROR_NONE unless a reply sets it. The loop ends only on ACK,
			// EOT, an unknown result code or an ID mismatch.
			retBody = PRINTER_ERROR_NONE;

			// ループ
			do
			{
				string strMethod = "WaitMediaPrinted";

				SendCommand(PrinterCommandId.PrintStart, PrinterCommandFlag.Get, 0, null);
				_communication.ReadDevice(recvHeader, recvHeader.Length);

				// リターン確認
				bool r = false;
				r = CompareCommandId(PrinterCommandId.PrintStart, recvHeader);
				if (r != true)
				{
					strMethod += ":>Command Compare Error";
					retBody = PRINTER_ERROR_PROTOCOL;
					Console.WriteLine(strMethod);
					retValue = false;
					break;
				}
				if (recvHeader[2] == (byte)PrinterResult.Eot)
				{
					// EOT
					retValue = false;
					// EOT carries a two-byte big-endian end code; for example, 0x00, 0x01 yields
					// PRINTER_ERROR_JAM. The call still returns false.
					short dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
					if (dataLen > 0 && dataLen <= recvBody.Length)
					{
						_communication.ReadDevice(recvBody, dataLen);
						if (dataLen == 2)
						{
							retBody = (ushort)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvBody, 0));
							strMethod += ":>EOT [" + retBody.ToString("X4") + "]";
							retValue = false;
						}
						else
						{
							strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
							retValue = false;
							retBody = PRINTER_ERROR_PROTOCOL;
						}
					}
					else
					{
						strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
						retValue = false;
						retBody = PRINTER_ERROR_PROTOCOL;
					}
					Console.WriteLine(strMethod);
					break;
				}

				else if (recvHeader[2] == (byte)PrinterResult.Ack)
				{
					// ACK
					strMethod += ":>ACK";
					Console.WriteLine(strMethod);
					retBody = PRINTER_ERROR_NONE;
					retValue = true;
					break;
				}
				else if (recvHeader[2] == (byte)PrinterResult.Nak)
				{
					// NAK
					strMethod += ":>NAK";
					Console.WriteLine(strMethod);
					// NAK means poll again after sleepTime milliseconds. _isCancel is not checked,
					// so this loop runs for as long as the device keeps answering NAK.
					System.Threading.Thread.Sleep(sleepTime);
				}
				else
				{
					// Unknown
					strMethod += ":>Unknown[" + recvHeader[2].ToString("X2") + "]";
					Console.WriteLine(strMethod);
					retBody = PRINTER_ERROR_PROTOCOL;
					retValue = false;
					break;
				}
			}
			while (true);

			return retValue;
		}

		/// <summary>
		/// 媒体排出
		/// </summary>
		/// <returns>成功 true / 失敗 false</returns>
		public bool EjectMedia()
		{
			string strMethod = "EjectMedia";
			byte[] recvHeader = new byte[HeaderSize];
			bool retValue = false;

			// Reply handling matches InsertMedia: only an ACK with a matching ID returns true, and
			// no reply body is read.
			SendCommand(PrinterCommandId.MediaEject, PrinterCommandFlag.Set, 0, null);
			_communication.ReadDevice(recvHeader, recvHeader.Length);

			bool r = false;
			r = this.CompareCommandId(PrinterCommandId.MediaEject, recvHeader);
			if (r != true)
			{
				strMethod += ":>Command Compare Error";
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Nak)
			{
				strMethod += ":>NCK";
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Eot)
			{
				strMethod += ":>EOT";
				retValue = false;
			}
			else if (recvHeader[2] == (byte)PrinterResult.Ack)
			{
				strMethod += ":>ACK";
				retValue = true;
			}
			else 
			{
				strMethod += ":>Unknown";
				retValue = false;
			}
			System.Console.WriteLine(strMethod);

			return retValue;
		}

		/// <summary>
		/// 媒体排出完了待ち
		/// </summary>
		/// <param name="sleepTime">NAKでループする際のスリープタイム</param>
		/// <param name="retBody">終了コード</param>
		/// <returns>成功 true / 失敗 false</returns>
		public bool WaitMediaEjected(int sleepTime, ref ushort retBody)
		{
			byte[] recvHeader = new byte[HeaderSize];
			byte[] recvBody = new byte[HeaderSize + 3];
			bool retValue = false;
			// MediaEject is polled with Get in the same way WaitMediaPrinted polls PrintStart: NAK
			// sleeps sleepTime and retries, ACK succeeds, and EOT returns its two-byte code in
			// retBody.
			retBody = PRINTER_ERROR_NONE;

			// ループ
			do
			{
				string strMethod = "WaitMediaEjected";

				SendCommand(PrinterCommandId.MediaEject, PrinterCommandFlag.Get, 0, null);
				_communication.ReadDevice(recvHeader, recvHeader.Length);

				// リターン確認
				bool r = false;
				r = CompareCommandId(PrinterCommandId.MediaEject, recvHeader);
				if (r != true)
				{
					strMethod += ":>Command Compare Error";
					retBody = PRINTER_ERROR_PROTOCOL;
					Console.WriteLine(strMethod);
					retValue = false;
					break;
				}
				if (recvHeader[2] == (byte)PrinterResult.Eot)
				{
					// EOT
					retValue = false;
					short dataLen = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvHeader, 3));
					if (dataLen > 0 && dataLen <= recvBody.Length)
					{
						_communication.ReadDevice(recvBody, dataLen);
						if (dataLen == 2)
						{
							retBody = (ushort)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(recvBody, 0));
							strMethod += ":>EOT [" + retBody.ToString("X4") + "]";
							retValue = false;
						}
						else
						{
							strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
							retValue = false;
							retBody = PRINTER_ERROR_PROTOCOL;
						}
					}
					else
					{
						strMethod += ":Device data Body read error[" + dataLen.ToString("D") + "]byte";
						retValue = false;
						retBody = PRINTER_ERROR_PROTOCOL;
					}
					Console.WriteLine(strMethod);
					break;
				}

				else if (recvHeader[2] == (byte)PrinterResult.Ack)
				{
					// ACK
					strMethod += ":>ACK";
					Console.WriteLine(strMethod);
					retBody = PRINTER_ERROR_NONE;
					retValue = true;
					break;
				}
				else if (recvHeader[2] == (byte)PrinterResult.Nak)
				{
					// NAK
					strMethod += ":>NAK";
					Console.WriteLine(strMethod);
					System.Threading.Thread.Sleep(sleepTime);
				}
				else
				{
					// Unknown
					strMethod += ":>Unknown[" + recvHeader[2].ToString("X2") + "]";
					Console.WriteLine(strMethod);
					retBody = PRINTER_ERROR_PROTOCOL;
					retValue = false;
					break;
				}
			}
			while (true);

			return retValue;
		}

		/// <summary>
		/// 待ちキャンセル
		/// </summary>
		public void Cancel()
		{
			// This only sets the flag. WaitMediaInserted notices it after its next NOTMEDIA poll,
			// and nothing in this class clears it.
			_isCancel = true;
		}

		/// <summary>
		/// コマンドIDの比較
		/// </summary>
		/// <param name="sent"></param>
		/// <param name="recieved"></param>
		/// <returns>比較結果 比較結果が真ならTRUE</returns>
		protected bool CompareCommandId(PrinterCommandId sent, byte[] recieved)
		{
			// Reply bytes 0 and 1 are checked against the ID in the order SendCommand writes them,
			// so recieved must hold at least two bytes; the result code and length are not
			// compared.
			return (System.BitConverter.GetBytes((UInt16)sent)[1] == recieved[0] && System.BitConverter.GetBytes((UInt16)sent)[0] == recieved[1]);
		}

	}
}
