using System;
using MadWizard.WinUSBNet;
using Microsoft.VisualBasic;

namespace Dordario.Pomrie.Prints
{
    /// <summary>
    /// 通信基底クラスです。
    /// </summary>
    public abstract class CommunicationBase
    {
		/// <summary>
		/// デバイスにオープンを発行します。
		/// </summary>
		/// <returns>接続の有無を返します。</returns>
        public virtual bool OpenDevice()
        {
            // Every member throws unless overridden, so callers must use a subclass that
            // implements the operations it needs.
            throw new System.NotImplementedException();
        }

		/// <summary>
		/// デバイスにオープンを発行する。
		/// </summary>
		/// <param name="hostName">ホスト名です。</param>
		/// <param name="portNo">ポート番号です。</param>
		/// <returns>接続の有無を返します。</returns>
        public virtual bool OpenDevice(string hostName, int portNo)
        {
            // The host-name and port overload serves network transports; the USB subclass does not
            // override it and still throws.
            throw new System.NotImplementedException();
        }

		/// <summary>
		/// デバイスにクローズを発行する。
		/// </summary>
        public virtual void CloseDevice()
        {
            throw new System.NotImplementedException();
        }

		/// <summary>
		/// 指定バッファを使用してデータを書き込む。
		/// </summary>
		/// <param name="buffer">送信データです。</param>
		/// <param name="length">送信サイズです。</param>
        public virtual void WriteDevice(byte[] buffer, int length)
        {
            throw new System.NotImplementedException();
        }

		/// <summary>
		/// 指定バッファを使用してデータを読み込む。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <returns>受信サイズです。</returns>
        public virtual int ReadDevice(byte[] buffer)
        {
            throw new System.NotImplementedException();
        }

		/// <summary>
		/// 指定バッファを使用してデータを読み込む。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <param name="length">受信サイズです。</param>
		/// <returns>受信サイズです。</returns>
        public virtual int ReadDevice(byte[] buffer, int length)
        {
            // Returns the number of bytes actually received, which may be less than the length
            // requested.
            throw new System.NotImplementedException();
        }

		/// <summary>
		/// 指定バッファを使用してデータを読み込む。
		/// </summary>
		/// <param name="buffer">読み込んだ受信データです。</param>
		/// <param name="offset">指定バッファ オフセットの先頭位置です。</param>
		/// <param name="length">受信サイズです。</param>
		/// <returns>受信サイズです。</returns>
        public virtual int ReadDevice(byte[] buffer, int offset, int length)
        {
            // Reads into buffer starting at offset; offset plus length must fit within the buffer.
            throw new System.NotImplementedException();
        }
    }
}
