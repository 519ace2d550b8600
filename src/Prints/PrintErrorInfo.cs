/*
 * Carries a printer error's phase, type and message. They are set directly through SetError or
 * built from a printer status word by SelectPrinterHardError, which returns a new instance and
 * leaves the one it is called on unchanged.
 */
namespace Dordario.Pomrie.Prints
{
    /// <summary>
    /// 印刷エラー情報。PrintCompletedEventArgs.UserState で渡される。
    /// </summary>
    public class PrintErrorInfo
    {
        /// <summary>
        /// エラーが起きた段階
        /// </summary>
        private PrinterErrorPhaseType _phase = PrinterErrorPhaseType.ErrorNone;

        /// <summary>
        /// エラー内容
        /// </summary>
        private string _message = string.Empty;

        /// <value>エラーの種類</value>
        public PrinterErrorType Type { get; private set; }

        /// <summary>
        /// エラーの設定
        /// </summary>
        /// <param name="phase">エラーが起きた段階</param>
        /// <param name="type">エラーの種類</param>
        /// <param name="message">エラー内容</param>
        public void SetError(PrinterErrorPhaseType phase, PrinterErrorType type, string message)
        {
            _phase = phase;
            Type = type;
            _message = message;
        }

        /// <summary>
        /// プリンタステータスのビットからエラーの種類を選んだ新しいエラー情報を返す。
        /// 温度異常は C、カバーオープンは B、紙流れと紙なしは A、それ以外（0 を含む）は E。
        /// </summary>
        /// <param name="phase">エラーが起きた段階</param>
        /// <param name="hardError">プリンタステータス（PrintControlBase.PRINTER_ERROR_*）</param>
        /// <returns>エラー情報</returns>
        public PrintErrorInfo SelectPrinterHardError(PrinterErrorPhaseType phase, ushort hardError)
        {
            // E is the default, so a status of 0, or one with only other bits set, still yields an
            // error of type E.
            PrinterErrorType type = PrinterErrorType.E;
            // The checks run in priority order when several bits are set: thermal wins over cover
            // and media, which win over jam and disappearance. For example, a status with both the
            // thermal and jam bits gives C.
            if ((hardError & PrintControlBase.PRINTER_ERROR_THERMAL) != 0)
            {
                type = PrinterErrorType.C;
            }
            else if ((hardError & (PrintControlBase.PRINTER_ERROR_COVER_OPEN | PrintControlBase.PRINTER_ERROR_ON_MEDIA)) != 0)
            {
                type = PrinterErrorType.B;
            }
            else if ((hardError & (PrintControlBase.PRINTER_ERROR_JAM | PrintControlBase.PRINTER_ERROR_DISAPPEARANCE_MEDIA)) != 0)
            {
                type = PrinterErrorType.A;
            }

            PrintErrorInfo info = new PrintErrorInfo();
            // The status is written as four uppercase hex digits, so 0x20 becomes [0020].
            info.SetError(phase, type, "プリンタステータス [" + hardError.ToString("X4") + "]");
            return info;
        }
    }
}
