/*
 * Wraps a FolderBrowserDialog and forwards its description, new-folder option and selected path.
 * The dialog is always shown with the form passed to the constructor as its owner.
 */
using System.Windows.Forms;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// オーナーフォームの上に表示するフォルダー選択ダイアログ(sealed な FolderBrowserDialog を包む)
    /// </summary>
    public class CenteredFolderBrowserDialog
    {
        private readonly Form _owner;
        private readonly FolderBrowserDialog _dialog = new FolderBrowserDialog();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="owner">オーナーフォーム</param>
        public CenteredFolderBrowserDialog(Form owner)
        {
            _owner = owner;
        }

        /// <summary>説明文</summary>
        public string Description
        {
            get { return _dialog.Description; }
            set { _dialog.Description = value; }
        }

        /// <summary>新しいフォルダーボタンを表示するか</summary>
        public bool ShowNewFolderButton
        {
            get { return _dialog.ShowNewFolderButton; }
            set { _dialog.ShowNewFolderButton = value; }
        }

        /// <summary>選択されたフォルダーのパス</summary>
        public string SelectedPath
        {
            // Read-only here, so an initial folder cannot be preset through this wrapper.
            get { return _dialog.SelectedPath; }
        }

        /// <summary>
        /// モーダルで表示する
        /// </summary>
        public DialogResult ShowDialog()
        {
            // Passing the stored owner makes the dialog modal to that form rather than to whatever
            // window happens to be active.
            return _dialog.ShowDialog(_owner);
        }
    }
}
