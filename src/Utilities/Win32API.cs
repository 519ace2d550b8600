namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// ウィンドウメッセージの定数
    /// </summary>
    public static class Win32API
    {
        /// <summary>ウィンドウメニュー(コントロールボックス)のコマンド</summary>
        public const int WM_SYSCOMMAND = 0x0112;

        /// <summary>WM_SYSCOMMAND の「閉じる」</summary>
        public const int SC_CLOSE = 0xF060;
    }
}
