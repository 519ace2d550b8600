using System.IO;
using System.Net.Sockets;

namespace Dordario.Pomrie.Prints.Socket
{
	/// <summary>
	/// TCP/IPソケット通信クラスです。フレームはUSBと同じです。
	/// </summary>
	public class SocketCommunication : CommunicationBase
	{
		#region "内部定数/ﾌｨｰﾙﾄﾞ"

		/// <summary>
		/// Three minutes in milliseconds, as the USB pipe transfer timeout.
		/// </summary>
		private const int ReceiveTimeout = 3 * 60 * 1000;

		private TcpClient _client;
		private NetworkStream _stream;

		#endregion "内部定数/ﾌｨｰﾙﾄﾞ"

		#region "メソッド"

		/// <summary>
		/// デバイスにオープンを発行します。
		/// </summary>
		/// <param name="hostName">ホスト名です。</param>
		/// <param name="portNo">ポート番号です。</param>
		/// <returns>接続の有無を返します。</returns>
		public override bool OpenDevice(string hostName, int portNo)
		{
			CloseDevice();
			try
			{
				_client = new TcpClient(hostName, portNo);
				_client.ReceiveTimeout = ReceiveTimeout;
				_stream = _client.GetStream();
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// デバイスにクローズを発行します。
		/// </summary>
		public override void CloseDevice()
		{
			_stream = null;
			if(_client != null)
			{
				_client.Close();
				_client = null;
			}
		}

		/// <summary>
		/// 指定バッファを使用してデータを書き込みます。
		/// </summary>
		/// <param name="buffer">送信データです。</param>
		/// <param name="length">送信サイズです。</param>
		public override void WriteDevice(byte[] buffer, int length)
		{
			_stream.Write(buffer, 0, length);
		}

		/// <summary>
		/// 指定バッファを使用してデータを読み込みます。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <returns>受信サイズです。</returns>
		public override int ReadDevice(byte[] buffer)
		{
			return ReadDevice(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// 指定バッファを使用してデータを読み込みます。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <param name="length">受信サイズです。</param>
		/// <returns>受信サイズです。</returns>
		public override int ReadDevice(byte[] buffer, int length)
		{
			return ReadDevice(buffer, 0, length);
		}

		/// <summary>
		/// 指定バッファを使用してデータを読み込みます。TCPはバイトの流れなので、
		/// 指定サイズが揃うまで読み続けます。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <param name="offset">指定バッファ内のオフセットの先頭位置です。</param>
		/// <param name="length">受信サイズです。</param>
		/// <returns>受信サイズです。</returns>
		public override int ReadDevice(byte[] buffer, int offset, int length)
		{
			int count = 0;
			while(count < length)
			{
				// A timeout throws IOException; a closed connection reads 0 and throws too, as a
				// failed USB read does.
				int read = _stream.Read(buffer, offset + count, length - count);
				if(read == 0)
				{
					throw new IOException("The printer closed the connection.");
				}
				count += read;
			}
			return count;
		}

		#endregion "メソッド"
	}
}
