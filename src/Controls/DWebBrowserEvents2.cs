using System.Runtime.InteropServices;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// WebBrowser(ActiveX)のイベントインターフェース。CustomWebBrowserが受け取るイベントだけを宣言する
    /// </summary>
    [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DWebBrowserEvents2
    {
        /// <summary>ページ遷移の開始</summary>
        [DispId(250)]
        void BeforeNavigate2([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object url, [In] ref object flags,
            [In] ref object targetFrameName, [In] ref object postData, [In] ref object headers, [In, Out] ref bool cancel);

        /// <summary>ページ遷移の失敗</summary>
        [DispId(271)]
        void NavigateError([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object url, [In] ref object frame,
            [In] ref object statusCode, [In, Out] ref bool cancel);
    }
}
