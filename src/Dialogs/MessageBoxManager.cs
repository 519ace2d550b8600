/*
 * Holds the Yes and No button captions that CenteredMessageBox reads through GetCaption. Register
 * and Unregister toggle one shared flag, so the overrides apply only between those two calls.
 */
using System.Windows.Forms;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// Register から Unregister までの間、CenteredMessageBox の Yes/No ボタンの表示文字列を差し替える。
    /// </summary>
    public static class MessageBoxManager
    {
        private static bool _registered;

        /// <summary>Yes ボタンの表示文字列</summary>
        public static string Yes { get; set; }

        /// <summary>No ボタンの表示文字列</summary>
        public static string No { get; set; }

        /// <summary>差し替えを有効にする</summary>
        public static void Register()
        {
            _registered = true;
        }

        /// <summary>差し替えを無効にする</summary>
        public static void Unregister()
        {
            _registered = false;
        }

        /// <summary>
        /// ボタンの表示文字列を返す
        /// </summary>
        internal static string GetCaption(DialogResult result)
        {
            switch (result)
            {
                // Without registration, the fixed Japanese captions are used. When registered, Yes
                // or No is returned as set, even if it is null.
                case DialogResult.Yes: return _registered ? Yes : "はい";
                case DialogResult.No: return _registered ? No : "いいえ";
                // The Cancel caption is never overridden.
                case DialogResult.Cancel: return "キャンセル";
                // Any other result is shown by its enum name, for example "Retry".
                default: return result.ToString();
            }
        }
    }
}
