using System;

namespace Dordario.Pomrie.Events
{
    /// <summary>
    /// 印刷エラーイベントの引数
    /// </summary>
    public class PrintErrorEventArgs : EventArgs
    {
    }
}
