/*
 * Extends the WinForms WebBrowser so that the ActiveX control's DWebBrowserEvents2 callbacks
 * BeforeNavigate2 and NavigateError are raised as .NET events. When the control builds its event
 * sink, a private helper is connected to the ActiveX instance's connection point. The helper turns
 * each COM callback into event args and raises the matching event through the protected On
 * methods. It then writes the handler's Cancel value back into the COM ref parameter. DetachSink
 * disconnects the helper before the base teardown runs.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 继承标准Web浏览器控件，增加页面跳转事件
    /// </summary>
    public class CustomWebBrowser : WebBrowser
    {
        #region 定义

        /// <summary>
        /// Keeps the helper subscribed to the ActiveX connection point; it is non-null only between
        /// CreateSink and DetachSink.
        /// </summary>
        private AxHost.ConnectionPointCookie _cookie;
        /// <summary>
        /// The helper derives from StandardOleMarshalObject, so COM calls into it go through
        /// standard marshaling to the apartment that created it.
        /// </summary>
        private WebBrowser2EventHelper _helper;

        /// <summary>
        /// 页面跳转开始时事件
        /// </summary>
        public event EventHandler<WebBrowserNavigatingEventArgs> BeforeNavigate2;

        /// <summary>
        /// 页面跳转失败时事件
        /// </summary>
        public event EventHandler<WebBrowserNavigateErrorEventArgs> NavigateError;

        /// <summary>
        /// ActiveContorol初期化时
        /// </summary>
        protected override void CreateSink()
        {
            // CreateSinkロジックはbase.CreateSinkを実行しているのでbaseに対して実行する
            base.CreateSink();

            // DWebBrowserEvents2のアダプタクラスを作成
            _helper = new WebBrowser2EventHelper(this);
            // Cookieを作成
            _cookie = new AxHost.ConnectionPointCookie(this.ActiveXInstance, _helper, typeof(DWebBrowserEvents2));
        }

        /// <summary>
        /// ActiveContorolが解放されるとき
        /// </summary>
        protected override void DetachSink()
        {
            // The null check lets DetachSink run more than once without disconnecting twice.
            if (_cookie != null)
            {
                // Disconnectはアクティブ コントロールに対して実行する
                _cookie.Disconnect();
                // Cleared so that a later DetachSink skips the disconnect.
                _cookie = null;
            }

            // DetachSinkロジックはbase.DetachSinkを実行しているのでbaseに対して実行する
            base.DetachSink();
        }

        #endregion

        #region WebBrowser2EventHelper

        /// <summary>
        /// Navigateコマンドに渡したSHDocVw.DWebBrowserEvents2のインターフェースの実装
        /// 実行されたコマンドをCustomWebBrowserのイベントに繋げる
        /// </summary>
        private class WebBrowser2EventHelper : StandardOleMarshalObject, DWebBrowserEvents2
        {
            /// <summary>
            /// Back reference used to reach the owner's ActiveXInstance and its protected On
            /// methods.
            /// </summary>
            private CustomWebBrowser _parent;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public WebBrowser2EventHelper(CustomWebBrowser parent)
            {
                _parent = parent;
            }

            /// <summary>
            /// 実行されたコマンドを確認し、イベントに渡す
            /// </summary>
            /// <param name="disp">接続先のCOMオブジェクト。WebBrowseを参照</param>
            /// <param name="url">遷移先URL</param>
            /// <param name="flags">遷移の状態を表すフラグ</param>
            /// <param name="targetFrameName">遷移先のフレーム名</param>
            /// <param name="postData">メソッド</param>
            /// <param name="headers">ヘッダ</param>
            /// <param name="cancel">
            /// 遷移を指示するフラグ。
            /// trueで遷移をキャンセル。
            /// このフラグは初期値がfalseで渡され
            /// イベントの中でフラグの値をtrueにすることでコマント自体をキャンセルできる
            /// </param>
            public void BeforeNavigate2(object disp, ref object url, ref object flags, ref object targetFrameName,
                ref object postData, ref object headers, ref bool cancel)
            {
                // The URL arrives boxed; a non-string value becomes null and is dropped by the
                // check below.
                var urlstr = url as string;

                //about:blank は無視（リダイレクト対策＋.net2.0が発行しているので？）
                if (string.IsNullOrEmpty(urlstr) || urlstr.Equals("about:blank", StringComparison.OrdinalIgnoreCase))
                {
                    // Returning without touching cancel leaves the navigation going ahead as the
                    // control decided.
                    return;
                }

                //Navigate先をイベントに繋げる
                if (disp != null && disp.Equals(_parent.ActiveXInstance))
                {
                    // Only callbacks whose disp is this control's own ActiveX instance are raised;
                    // any other disp is passed through with no event.
                    var e = new WebBrowserNavigatingEventArgs(new Uri(urlstr), targetFrameName as string);
                    _parent.OnBeforeNavigate2(e);
                    // Copying Cancel back into the ref parameter is what lets a handler stop the
                    // navigation.
                    cancel = e.Cancel;
                }
            }

            /// <summary>
            /// 実行されたコマンドを確認し、イベントに渡す
            /// </summary>
            /// <param name="disp"></param>
            /// <param name="url"></param>
            /// <param name="frame"></param>
            /// <param name="statusCode"></param>
            /// <param name="cancel"></param>
            public void NavigateError(object disp, ref object url, ref object frame, ref object statusCode, ref bool cancel)
            {
                // No disp or URL filter here, so every error callback is raised. url and frame are
                // expected to be strings or null and statusCode a boxed int, and the incoming
                // cancel seeds e.Cancel.
                var e = new WebBrowserNavigateErrorEventArgs((string)url, (string)frame, (int)statusCode, cancel);
                _parent.OnNavigateError(e);
                // Writes the handler's decision back so that the control can act on it.
                cancel = e.Cancel;
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// 页面跳转开始事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnBeforeNavigate2(WebBrowserNavigatingEventArgs e)
        {
            // With no subscribers e.Cancel keeps its starting value, so the navigation is not
            // cancelled.
            if (BeforeNavigate2 != null)
            {
                // Handlers run synchronously inside the COM callback, so their Cancel setting is
                // read as soon as they return.
                BeforeNavigate2(this, e);
            }
        }

        /// <summary>
        /// 页面跳转失败事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnNavigateError(WebBrowserNavigateErrorEventArgs e)
        {
            if (NavigateError != null)
            {
                // As above, the helper reads e.Cancel right after this call returns.
                NavigateError(this, e);
            }
        }

        #endregion
    }
}
