/*
 * Runs one print job against a printer. It reorients and inverts the job's image and converts it
 * to raw printer data. It then drives a printer control through device checks, media insertion, a
 * size check, data transfer and printing. Subclasses supply Print, which decides how PrintThread
 * is started, and CreatePrintControl, which must set _printControl before PrintThread uses it.
 * Progress, sheet-holder and completion notices go out through the events, and each PrintThread
 * run ends by raising PrintCompleted once.
 */
using System;
using System.Drawing;
using Dordario.Pomrie.Utilities;

using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;



namespace Dordario.Pomrie.Prints
{
    /// <summary>
    /// Holds the shared print pipeline in PrintThread; subclasses only create the control and start
    /// the run.
    /// </summary>
    public abstract class PrintBase
    {
        // USBはハードストレージ種別に関係なく384バイト固定
        protected const UInt32 WifiDataSize = 384;
        // MACアドレスデータサイズ
        protected const UInt32 MacAddressDataSize = 6;

        /// <summary>
        /// Job being printed; Print sets it and PrintThread reads it. PrintThread rotates its Image
        /// in place and replaces it with a negative, so printing changes the caller's job object.
        /// </summary>
        protected PrintJob _job;
        /// <summary>
        /// Control created by CreatePrintControl; PrintThread disposes it at the end of each run,
        /// and Cancel reaches it from another thread. It stays null until the first
        /// CreatePrintControl call.
        /// </summary>
        protected PrintControlBase _printControl;

        /// <summary>
        /// The outcome is reported through PrintCompleted, not through the return value; UsbPrint
        /// returns true as soon as its thread starts.
        /// </summary>
        public abstract bool Print(PrintJob job);
        /// <summary>
        /// Must assign _printControl and return whether the device opened. PrintThread disposes
        /// _printControl even when this returns false, so the field should be set before any step
        /// that can fail.
        /// </summary>
        protected abstract bool CreatePrintControl();

        public event EventHandler<SheetHolderRequestEventArgs> SheetHolderRequest;  //プリンタへ印面情報送信前に発生するイベント
        public event EventHandler<PrintProgressChangedEventArgs> PrintProgressChanged;  //進行状態変更時に発生するイベント
        public event EventHandler<PrintCompletedEventArgs> PrintCompleted;  //完了時に発生するイベント
        public event EventHandler<PrintErrorEventArgs> PrintError;  //エラー時コール

        // Wifiプリンタ情報
        protected static readonly ushort[] WifiPrinterTarget = { 0x0180 };
        // USBプリンタID
        protected static readonly ushort[] PrinterTarget = { 0x0180, 0x0181 };


        // 通信系パケットのタイムアウト値
        protected const Int16 MediaTimeout = 30;    // 30sec
        protected const Int16 MediaCancel = -1;     // 割込み時の設定値

        // メディアセット待ち用リトライ間隔
        protected const int RetryInterval = 1000;   // 1sec


        /// <summary>
        /// [拡張API]有線Wifiプリンタ接続情報の読出し
        /// </summary>
        /// <param name="data">プリンタデータ格納エリア</param>
        /// <returns>処理結果</returns>
        public virtual bool GetWifiInfo(byte[] data)
        {
            return false;
        }
        /// <summary>
        /// Like GetWifiInfo, the base version returns false and leaves data untouched; UsbPrint
        /// overrides all three.
        /// </summary>
        public virtual bool SetWifiInfo(byte[] data)
        {
            return false;
        }
        public virtual bool GetMacAddress(byte[] data)
        {
            return false;
        }

        /// <summary>
        /// 印刷処理を中止する
        /// </summary>
        public void Cancel()
        {
            // Before the first print run there is no control, so Cancel does nothing.
            if (_printControl != null)
            {
                _printControl.Cancel();
            }
        }

        protected void RaiseSheetHolderRequest(SheetHolderRequestEventArgs e)
        {
            // Each Raise method checks for subscribers because invoking a null delegate throws.
            // Handlers run on the thread that calls the Raise method, which for PrintThread is the
            // print thread.
            if (SheetHolderRequest != null)
            {
                SheetHolderRequest(this, e);
            }
        }

        protected void RaisePrintProgressChanged(PrintProgressChangedEventArgs e)
        {
            if (PrintProgressChanged != null)
            {
                PrintProgressChanged(this, e);
            }
        }

        protected void RaisePrintCompleted(PrintCompletedEventArgs e)
        {
            if (PrintCompleted != null)
            {
                PrintCompleted(this, e);
            }
        }

        protected void RaisePrintError(PrintErrorEventArgs e)
        {
            if (PrintError != null)
            {
                PrintError(this, e);
            }
        }

        /// <summary>
        /// Runs the whole job synchronously. Each failing step records an error phase and type in
        /// errorInfo, builds completedEventArgs and jumps to End.
        /// </summary>
        protected virtual void PrintThread()
        {
            PrintCompletedEventArgs completedEventArgs = null;
            PrintErrorInfo errorInfo = new PrintErrorInfo();
            try
            {
                // Landscape images get a quarter turn so the data sent is portrait. For example, a
                // 600x400 image becomes 400x600 here and keeps that size through the 180-degree
                // turn below. Without cloth printing the image is also mirrored.
                if (_job.Image.Width > _job.Image.Height)
                {
                    if (_job.ClothPrintingEnabled)
                    {
                        _job.Image.RotateFlip(RotateFlipType.Rotate90FlipNone); //時計進行方向へ90度回転
                    }
                    else
                    {
                        _job.Image.RotateFlip(RotateFlipType.Rotate270FlipNone); //反時計進行方向へ90度回転
                        _job.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);  	//反転
                    }
                }
                else
                {
                    if (!_job.ClothPrintingEnabled)
                    {
                        _job.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);  	//反転
                    }
                }

                // Applied to every image after the branch above. For a portrait image without
                // cloth printing, the horizontal mirror followed by this turn amounts to a
                // vertical flip.
                _job.Image.RotateFlip(RotateFlipType.Rotate180FlipNone); //180度回転
                // The negative replaces the job's image, so later reads of _job.Image, including
                // the width and height sent by SendPrintInfo, use it.
                _job.Image = ImageUtility.CreateNegativeImage(_job.Image);
                // Conversion happens before the control is created, so an exception here reaches
                // the catch with _printControl possibly still null.
                byte[] printerRawData = ImageUtility.ConvertBitmapToPrinterRaw((Bitmap)_job.Image);

                bool result = false;

                // プリンタを生成する
                result = CreatePrintControl();
                if (!result)
                {
                    // プリンタの生成に失敗した。
                    errorInfo.SetError(PrinterErrorPhaseType.ErrorOther, PrinterErrorType.F, "ドライバーが見つかりませんでした");                    
                    Exception ex = new Exception("対象のプリンタが作成されませんでした");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }

                // Wi-Fi jobs must first match the MAC address stored in the job's printer info.
                // The USB target check below still runs for every job type.
                if (_job.Type == PrintType.WiFi)
                {
                    // [WiFi印刷]ターゲットのプリンタのMacアドレスを確認する
                    byte[] macAdress = new byte[MacAddressDataSize];
                    result = _printControl.GetMacAddress(macAdress);
                    if (result)
                    {
                        // Throws InvalidCastException if a Wi-Fi job carries another printer info
                        // type; the catch then reports it as an unexpected error.
                        WifiPrinterInfo wifiInfo = (WifiPrinterInfo)_job.PrinterInfo;
                        // Each byte becomes two uppercase hex digits joined by colons, so 0x0A
                        // becomes "0A". The comparison below is case-sensitive, so the stored
                        // address must use the same form.
                        string printerMacAddress = string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}",
                            macAdress[0], macAdress[1], macAdress[2], macAdress[3], macAdress[4], macAdress[5]);

                        result = (string.Compare(wifiInfo.MacAddress, printerMacAddress) == 0);
                    }
                    if (!result)
                    {
                        // ターゲットのプリンタではなかった
                        errorInfo.SetError(PrinterErrorPhaseType.Error1, PrinterErrorType.F, "対象のプリンタが接続されていません");
                        Exception ex = new Exception("対象のプリンタが接続されていません");
                        completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                        goto End;
                    }
                }

                // ターゲットデバイスの確かめ
                result = _printControl.IsTargetDevice(PrinterTarget, 0);
                if (!result)
                {
                    // ターゲットのプリンタではなかった
                    errorInfo.SetError(PrinterErrorPhaseType.Error1, PrinterErrorType.E, "対象のプリンタが接続されていません");
                    Exception ex = new Exception("対象のプリンタが接続されていません");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }


                // hardError is shared by the status, print and print-wait calls. On failure,
                // SelectPrinterHardError turns its value into the returned error info for the
                // given phase.
                UInt16 hardError = 0;
                // プリンタステータスの取得する
                result = _printControl.GetPrinterStatus(ref hardError);
                if (!result)
                {
                    // プリンタステータスに失敗した
                    errorInfo = errorInfo.SelectPrinterHardError(PrinterErrorPhaseType.Error2, hardError);
                    Exception ex = new Exception("プリンタステータスでエラーが発生しました");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }

                // 印刷情報取得
                SheetHolderRequestEventArgs holderEventArgs = new SheetHolderRequestEventArgs();
                // Raised after the device checks and before media insertion is requested.
                RaiseSheetHolderRequest(holderEventArgs);

                // 印刷するとき
                // メディアセットで待たせる時間（秒単位）
                result = _printControl.InsertMedia(MediaTimeout);
                if (!result)
                {
                    // メディアセット要求に失敗した
                    errorInfo.SetError(PrinterErrorPhaseType.Error3, PrinterErrorType.E, "メディア挿入リクエストでエラーが発生しました");
                    Exception ex = new Exception("タイムアウト設定時にエラーが発生しました");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, null);
                    goto End;
                }

                // メディアセットを待つ
                byte cover = 0;
                // cover receives a status code from the wait. On failure it separates a timeout
                // from other errors, and on success PRINTER_WAIT_CANCEL ends the run as cancelled.
                result = _printControl.WaitMediaInserted(RetryInterval, ref cover);
                // 経過状態を通知する
                PrintProgressChangedEventArgs processChangedEvent = new PrintProgressChangedEventArgs(0, null);
                // Progress 0 is raised before result is checked, so listeners see it even when the
                // wait failed.
                RaisePrintProgressChanged(processChangedEvent);

                if (!result)
                {
                    if (cover == PrintControlBase.PRINTER_WAIT_TIMEOUT)
                    {
                        // 待ち処理でタイムアウトが発生した。
                        errorInfo.SetError(PrinterErrorPhaseType.Error4, PrinterErrorType.D, "メディア挿入待ちでタイムアウトが発生しました");
                        Exception ex = new Exception("タイムアウトしました");
                        completedEventArgs = new PrintCompletedEventArgs(null, false, errorInfo);
                        goto End;
                    }
                    else
                    {
                        // 待ち処理でエラーが発生した。
                        errorInfo.SetError(PrinterErrorPhaseType.Error4, PrinterErrorType.E, "メディア挿入待ちでエラーが発生しました");
                        Exception ex = new Exception("メディア挿入待ち中にエラーが発生しました");
                        completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                        goto End;
                    }
                }

                // Printer cover opening and colsing
                if (cover == PrintControlBase.PRINTER_WAIT_CANCEL)
                {
                    // Cancelled Event
                    result = _printControl.InsertMedia(MediaCancel);
                    // Send Completed Event
                    completedEventArgs = new PrintCompletedEventArgs(null, true, null);
                    // Only this path completes with true as the second argument and with no error
                    // info.
                    goto End;
                }

                byte sizeCode = 0;

                // サイズ取得
                result = _printControl.WaitMediaSize(RetryInterval, ref sizeCode);
                // 要求シートサイズかどうかチェック
                if (sizeCode != _job.SizeCode)
                {
                    // サイズが異なっていた
                    errorInfo.SetError(PrinterErrorPhaseType.Error5, PrinterErrorType.A, "メディアサイズ取得で要求サイズと異なるメディアが検出されました");
                    Exception ex = new Exception("メディアサイズ取得でサイズ不明エラーが発生しました");
                    // Any size code other than 0xFF leads to an eject and a wait for it. The eject
                    // outcome does not change the reported error, since every branch builds the
                    // same completed args.
                    if (sizeCode != 0xFF)
                    {
                        // 露光済みだった場合
                        completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                        result = _printControl.EjectMedia();
                        if (!result)
                        {
                            // 排出に失敗した
                            completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                        }
                        else
                        {
                            UInt16 state = 0;
                            result = _printControl.WaitMediaEjected(RetryInterval, ref state);
                            if (!result)
                            {
                                // 排出に失敗した
                                completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                            }
                        }
                    }
                    else
                    {
                        // 未露光だった場合
                        completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    }
                    goto End;
                }

                // The size mismatch is tested before this result, so a failed WaitMediaSize is
                // reported here only when sizeCode still equals the job's size code.
                if (!result)
                {
                    // サイズ取得要求に失敗した
                    errorInfo.SetError(PrinterErrorPhaseType.Error5, PrinterErrorType.A, "サイズ取得でエラーが発生しました");
                    Exception ex = new Exception("サイズ取得でエラーが発生しました");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }

                // プリンタステータスの取得する
                result = _printControl.GetPrinterStatus(ref hardError);
                if (!result)
                {
                    // プリンタステータスに失敗した
                    errorInfo = errorInfo.SelectPrinterHardError(PrinterErrorPhaseType.Error6, hardError);
                    Exception ex = new Exception("プリンタステータスでエラーが発生しました");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }


                // プリンタ情報を送信する
                result = _printControl.SendPrintInfo(_job.Image.Width, _job.Image.Height, printerRawData.Length);
                // A header with the image width, height and raw byte count is sent before the data
                // itself.
                if (!result)
                {
                    // プリンタ情報送信に失敗した
                    errorInfo.SetError(PrinterErrorPhaseType.Error7, PrinterErrorType.E, "印面情報設定でエラーが発生しました");
                    Exception ex = new Exception("印面情報設定でエラーが発生しました");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }

                // プリンタデータを送信する
                result = _printControl.SendPrintData(printerRawData);
                if (!result)
                {
                    // 印刷データ送信に失敗した
                    errorInfo.SetError(PrinterErrorPhaseType.Error8, PrinterErrorType.E, "プリンタデータ送信時にエラーが発生しました");
                    Exception ex = new Exception("プリンタデータ送信時にエラーが発生しました");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }

                // 印刷を開始する
                result = _printControl.PrintMedia(ref hardError);
                if (!result)
                {
                    // 印刷開始に失敗した
                    errorInfo = errorInfo.SelectPrinterHardError(PrinterErrorPhaseType.Error9, hardError);
                    Exception ex = new Exception("印刷開始時にエラーが発生しました");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }

                // 経過状態を通知する
                processChangedEvent = new PrintProgressChangedEventArgs(51, null);
                // The second progress notice, value 51, follows a successful print start.
                RaisePrintProgressChanged(processChangedEvent);

                // 印刷終了を待つ
                result = _printControl.WaitMediaPrinted(RetryInterval, ref hardError);
                if (!result)
                {
                    // 待ち処理でエラーが発生した。
                    errorInfo = errorInfo.SelectPrinterHardError(PrinterErrorPhaseType.Error9, hardError);
                    Exception ex = new Exception("印刷終了待ち中にエラーが発生しました");
                    completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
                    goto End;
                }

                // 印刷終了完了通知を返す。
                completedEventArgs = new PrintCompletedEventArgs(null, false, null);

            // When an exception is thrown, this label is skipped, so the catch disposes the
            // control on that path.
            End:
                // プリンタ情報を破棄する
                _printControl.Dispose();
            }
            catch (Exception ex)
            {
                // The control may be null if the exception came before CreatePrintControl first
                // ran.
                if (_printControl != null)
                {
                    _printControl.Dispose();
                }
                errorInfo.SetError(PrinterErrorPhaseType.ErrorOther, PrinterErrorType.F, "予期せぬエラーが発生しました");
                completedEventArgs = new PrintCompletedEventArgs(ex, false, errorInfo);
            }
            // completedEventArgs is set on every path through the try and in the catch, so
            // PrintCompleted always gets non-null args.
            RaisePrintCompleted(completedEventArgs);
        }
    }
}
