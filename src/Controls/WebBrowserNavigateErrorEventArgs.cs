/*
 * Carries the URL, frame, status code and cancel flag of a failed page navigation. Every property
 * has a public setter, so a handler can overwrite any of them after construction.
 */
using System;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// ページ遷移失敗イベントのデータ
    /// </summary>
    public class WebBrowserNavigateErrorEventArgs : EventArgs
    {
        public WebBrowserNavigateErrorEventArgs(string url, string frame, int statusCode, bool cancel)
        {
            Url = url;
            Frame = frame;
            StatusCode = statusCode;
            Cancel = cancel;
        }

        public string Url { get; set; }

        public string Frame { get; set; }

        public int StatusCode { get; set; }

        public bool Cancel { get; set; }
    }
}
