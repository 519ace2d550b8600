namespace Dordario.Pomrie.Prints.Socket
{
	/// <summary>
	/// Wi-Fi(TCP/IP)印刷機器へのアクセスコントロールクラス
	/// </summary>
	public class SocketPrintControl : PrintControlBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SocketPrintControl()
			: base()
		{
			_communication = new SocketCommunication();
		}

		/// <summary>
		/// デバイスのオープン
		/// </summary>
		/// <param name="hostName">TCP/IP接続先ホスト名</param>
		/// <param name="portNo">TCP/IP接続先ポート番号</param>
		/// <returns>成功 true / 失敗 false</returns>
		public override bool OpenDevice(string hostName, int portNo)
		{
			_isCancel = false;
			if (_communication == null)
			{
				_communication = new SocketCommunication();
			}
			return _communication.OpenDevice(hostName, portNo);
		}

		public override void Dispose()
		{
			CloseDevice();
			base.Dispose();
		}
	}
}
