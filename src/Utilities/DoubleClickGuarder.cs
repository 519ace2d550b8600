using System;
using System.Windows.Forms;

namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// ダブルクリックガードクラスです。
    /// このクラスは、インスタンス生成時に渡した画面オブジェクトを使用不可にし、
    /// インスタンスの破棄時に、その画面オブジェクトの使用可否状態を元に戻します。
    /// </summary>
    public class DoubleClickGuarder : IDisposable
    {
        /// <summary>
        /// A null form makes the guard do nothing in both constructor and Dispose.
        /// </summary>
        private Form _form;

        /// <summary>
        /// The form's enabled state before the guard, given back on Dispose.
        /// </summary>
        private bool _formEnabled;

        /// <summary>
        /// ダブルクリックガードクラスを初期化します。
        /// このクラスは、インスタンス生成時に渡した画面オブジェクトを使用不可にし、
        /// インスタンスの破棄時に、その画面オブジェクトの使用可否状態を元に戻します。
        /// </summary>
        /// <param name="form">画面オブジェクト</param>
        public DoubleClickGuarder(Form form)
        {
            // ダブルクリック制御を開始
            this._form = form;
            // Disabling the form stops a second click from starting the same action again while
            // the first runs.
            if (this._form != null)
            {
                // マウスカーソルを砂時計に変更
                Cursor.Current = Cursors.WaitCursor;

                // 画面にグレーアウトをかける
                this._formEnabled = this._form.Enabled;
                this._form.Enabled = false;
            }
        }

        /// <summary>
        /// 使用されているリソースを解放します。
        /// </summary>
        public void Dispose()
        {
            // ダブルクリック制御を終了
            if (this._form != null)
            {
                // 画面の描画
                Application.DoEvents();

                // 画面のグレーアウトを解除
                this._form.Enabled = this._formEnabled;

                // マウスカーソルを元に戻す
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
