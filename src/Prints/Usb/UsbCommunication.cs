/*
 * Opens a USB printer through WinUSBNet, choosing it by device interface GUID, vendor ID and
 * product ID, and keeps the device and its first pipe in fields that the read and write methods
 * use. OpenDevice must return true before any read or write, because those methods use _pipe
 * without a null check. CloseDevice and the finalizer dispose the device and clear both fields.
 * Calling OpenDevice again disposes any device already held, so one instance holds at most one
 * device.
 */
using MadWizard.WinUSBNet;
using System.Linq;
using Microsoft.VisualBasic;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Prints.Usb
{
	/// <summary>
	/// USBデバイス通信クラスです。
	/// </summary>
	public class UsbCommunication : CommunicationBase
	{

		#region "i内部定数/ﾌｨｰﾙﾄﾞ"

		/// <summary>
		/// OpenDevice only considers devices listed under this interface GUID whose VID and PID
		/// both match the constants below.
		/// </summary>
		private const string GUID = "{a5dcbf10-6530-11d2-901f-00c04fb951ed}";
		private const uint VID = 0x07CF;
		private const uint PID = 0x4200;
		/// <summary>
		/// The pipe policy takes this timeout in milliseconds: 3 * 60 * 1000 = 180000, or three
		/// minutes per transfer.
		/// </summary>
		private const int PipeTransferTimeout = 3 * 60 * 1000;

		#endregion "内部定数/ﾌｨｰﾙﾄﾞ"

		#region "セットアップ/コアルーチン"

		/// <summary>
		/// OpenDevice sets these fields, and CloseDevice and the finalizer clear them.
		/// </summary>
		private MadWizard.WinUSBNet.USBDevice _device;
		private MadWizard.WinUSBNet.USBPipe _pipe;

		/// <summary>
		/// USBデバイス通信クラスの新しいインスタンスを初期化します。
		/// </summary>
		public UsbCommunication()
		{
		}


		/// <summary>
		/// 使用しておりましたリソースを破棄します。
		/// </summary>
		~UsbCommunication()
		{
			_pipe = null;
			if(_device != null)
			{
				_device.Dispose();
				_device = null;
			}
		}


		#endregion "セットアップ/コアルーチン"

		#region "メソッド"

		/// <summary>
		/// デバイスにオープンを発行します。
		/// </summary>
		/// <returns>接続の有無を返します。</returns>
		public override bool OpenDevice()
		{
			bool ret = false;

			//USBデバイスの切断
			if(_device != null)
			{
				// Disposing an earlier device here keeps its handle from being left open when
				// OpenDevice is called again.
				_device.Dispose();
				_device = null;
			}

			//デバイスＩＤを取得します
			MadWizard.WinUSBNet.USBDeviceInfo[] devices = MadWizard.WinUSBNet.USBDevice.GetDevices(GUID);

			//Vidｻｰﾁ（ｵﾌﾞｼﾞｪｸﾄ型ﾏｯﾁ）
			var tgtPrinters = from info in devices where info.VID == VID && info.PID == PID select info;
			// Only the first match is used. If nothing matches, deviceInfo is null and the method
			// returns false without opening anything.
			MadWizard.WinUSBNet.USBDeviceInfo deviceInfo = tgtPrinters.FirstOrDefault();

			//対象プリンタが存在する場合、対象プリンタを開く
			try
			{
				//対象プリンタ発見時
				if(deviceInfo != null)
				{
					_device = new MadWizard.WinUSBNet.USBDevice(deviceInfo);
					var pipes = _device.Interfaces[0].Pipes;
					var enumPipes = pipes.GetEnumerator();
					// Only the first pipe of interface 0 is kept. If the interface has no pipes,
					// ret stays false even though _device remains assigned.
					if(enumPipes.MoveNext()) //パイプは使いまわしたいので１回だけ列挙する。
					{
						_pipe = enumPipes.Current;
						_pipe.Policy.PipeTransferTimeout = PipeTransferTimeout;
						ret = true;
					}
				}

			}
			catch
			{
				// Any failure while opening is reported as false rather than thrown.
				ret = false;
			}

			return ret;
		}



		/// <summary>
		/// デバイスにクローズを発行します。
		/// </summary>
		public override void CloseDevice()
		{
			_pipe = null;
			if(_device != null)
			{
				_device.Dispose();
				_device = null;
			}
		}


		/// <summary>
		/// 指定バッファを使用してデータを書き込みます。
		/// </summary>
		/// <param name="buffer">送信データです。</param>
		/// <param name="length">送信サイズです。</param>
		public override void WriteDevice(byte[] buffer, int length)
		{
			// Data goes to the interface's out pipe reached through _pipe, not to _pipe itself,
			// and always starts at buffer offset 0.
			_pipe.Interface.OutPipe.Write(buffer, 0, length);
		}


		/// <summary>
		/// 指定バッファを使用してデータを読み込みます。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <returns>受信サイズです。</returns>
		public override int ReadDevice(byte[] buffer)
		{
			// Returns the byte count the pipe reports. The read waits up to the timeout that
			// OpenDevice set on the pipe.
			return _pipe.Read(buffer);
		}


		/// <summary>
		/// 指定バッファを使用してデータを読み込みます。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <param name="length">受信サイズです。</param>
		/// <returns>受信サイズです。</returns>
		public override int ReadDevice(byte[] buffer, int length)
		{
			return _pipe.Read(buffer, 0, length);
		}


		/// <summary>
		/// 指定バッファを使用してデータを読み込みます。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <param name="offset">指定バッファ内のオフセットの先頭位置です。</param>
		/// <param name="length">受信サイズです。</param>
		/// <returns>受信サイズです。</returns>
		public override int ReadDevice(byte[] buffer, int offset, int length)
		{
			return _pipe.Read(buffer, offset, length);
		}

		#endregion "メソッド"

	}//class
}//namespace
