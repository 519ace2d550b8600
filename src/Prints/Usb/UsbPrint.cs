/*
 * Drives a USB-connected printer. The three Wi-Fi accessors each open their own UsbPrintControl,
 * check the device against WifiPrinterTarget, transfer a fixed-size buffer and dispose the
 * control, returning false on any failure or exception. Print stores the job and runs the base
 * PrintThread on a background thread, and that run's CreatePrintControl call builds and opens the
 * shared _printControl. The accessors never touch _printControl.
 */
using System;
using System.Linq;
using System.Threading;

using Dordario.Pomrie.Events;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Types;


namespace Dordario.Pomrie.Prints.Usb
{
    public class UsbPrint : PrintBase
    {
        #region WebインタフェースAPI
        /// <summary>
        /// [拡張API]有線Wifiプリンタ接続情報の読出し
        /// </summary>
        /// <param name="retData">プリンタデータ格納エリア</param>
        /// <returns>処理結果</returns>
        public override bool GetWifiInfo(byte[] retData)
        {
            // WiFiのプリント制御を作成
            UsbPrintControl printControl = new UsbPrintControl();
            // Fixed 384-byte buffer for the device reply. The Math.Min copy below means a 100-byte
            // retData gets only the first 100 bytes, and a longer one keeps its bytes past 384
            // unchanged.
            byte[] setData = new byte[WifiDataSize];      
            bool result = false;
            bool ret = false;

            try
            {
                // プリンタを開く
                printControl.OpenDevice();

                // プリンタかどうか確かめる
                result = printControl.IsTargetDevice(WifiPrinterTarget, 0);
                if (!result)
                {
                    // プリンタではないので失敗を返す
                    ret = false;
                }
                else
                {
                    // プリンタからデータを取得する
                    result = printControl.GetWiFiData(setData);
                    if (result)
                    {
                        // 取得したデータを配列にコピーする
                        System.Array.Copy(setData, retData, Math.Min(setData.Length, retData.Length));
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }
            catch
            {
                // A null retData or an exception from any device call ends here as false.
                ret = false;
            }

            // プリンタを閉じる
            printControl.Dispose();

            return ret;
        }

        public override bool SetWifiInfo(byte[] setData)
        {
            // WiFiのプリント制御を作成
            UsbPrintControl printControl = new UsbPrintControl();
            byte[] retData = new byte[WifiDataSize];
            bool result = false;
            bool ret = false;

            try
            {
                // プリンタを開く
                printControl.OpenDevice();

                // プリンタかどうか確かめる
                result = printControl.IsTargetDevice(WifiPrinterTarget, 0);
                if (!result)
                {
                    // プリンタではないので失敗を返す
                    ret = false;
                }
                else
                {
                    // 設定するデータをコピーする
                    if (setData.Length < WifiDataSize)
                    {
                        Array.Copy(setData, retData, setData.Length);
                    }
                    else
                    {
                        Array.Copy(setData, retData, retData.Length);
                    }

                    // データをプリンタに設定する
                    result = printControl.SetWiFiData(retData);
                    ret = result;
                }
            }
            catch
            {
                ret = false;
            }

            // プリンタを閉じる
            printControl.Dispose();

            return ret;
        }

        public override bool GetMacAddress(byte[] macAddress)
        {
            // WiFiのプリント制御を作成
            UsbPrintControl printControl = new UsbPrintControl();
            // Same pattern as GetWifiInfo, with a 6-byte buffer.
            byte[] setData = new byte[MacAddressDataSize];
            bool result = false;
            bool ret = false;

            try
            {
                // プリンタを開く
                printControl.OpenDevice();

                // プリンタかどうか確かめる
                result = printControl.IsTargetDevice(WifiPrinterTarget, 0);
                if (!result)
                {
                    // プリンタではないので失敗を返す
                    ret = false;
                }
                else
                {
                    // プリンタからデータを取得する
                    result = printControl.GetMacAddress(setData);
                    if (result)
                    {
                        // 取得したデータを配列にコピーする
                        System.Array.Copy(setData, macAddress, Math.Min(setData.Length, macAddress.Length));
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }
            catch
            {
                ret = false;
            }

            // プリンタを閉じる
            printControl.Dispose();

            return ret;
        }
        #endregion


        public override bool Print(PrintJob job)
        {
            _job = job;
            // A background thread does not keep the process alive. Print returns true before any
            // print step runs.
            Thread thread = new Thread(PrintThread);
            thread.IsBackground = true;
            thread.Start();
            return true;
        }

        protected override bool CreatePrintControl()
        {
            bool result = false;
            try
            {
                // Assigned before OpenDevice so that PrintThread's End step can dispose it even
                // when opening fails.
                _printControl = new UsbPrintControl();
                result = _printControl.OpenDevice();
            }
            catch
            {
                result = false;
            }
            return result;
        }
    }
}
