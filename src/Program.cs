/*
 * Starts the application on a single-threaded apartment thread, as Windows Forms needs, and passes
 * the command-line arguments to MainApplication.Run.
 */
using System;

namespace Dordario.Pomrie
{
    /// <summary>プログラムの開始点</summary>
    public static class Program
    {
        #region メソッド

        /// <summary>アプリケーションのメイン エントリ ポイントです。</summary>
        /// <param name="args">コマンドライン引数</param>
        [STAThread]
        public static void Main(string[] args)
        {
            new MainApplication().Run(args);
        }

        #endregion
    }
}
