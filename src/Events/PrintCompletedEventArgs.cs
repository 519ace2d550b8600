/*
 * Carries the outcome of a print run; the constructor passes the error, the cancellation flag and
 * the user state straight to AsyncCompletedEventArgs.
 */
using System;
using System.ComponentModel;

namespace Dordario.Pomrie.Events
{
    /// <summary>
    /// 印刷完了イベントの引数。UserState は失敗時の PrintErrorInfo、成功時とキャンセル時は null。
    /// </summary>
    public class PrintCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PrintCompletedEventArgs(Exception error, bool cancelled, Object userState)
            : base(error, cancelled, userState)
        {
        }
    }
}
