/*
 * Runs the application under the Visual Basic application framework as a single instance. Startup
 * first loads the printer info and the local config, registers and lists fonts, and creates the
 * working folders. Only after that does it let the framework go on to create the main form.
 * Shutdown saves the local config before the base shutdown runs, and a failure during startup
 * shows an error box and ends the process.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie
{
    /// <summary>アプリケーションクラス</summary>
    public class MainApplication : WindowsFormsApplicationBase
    {
        #region メソッド
        //-----------------------------------------------------------------------------------------
        /// <summary>コンストラクタ</summary>
        public MainApplication()
        {
            // With IsSingleInstance set, the framework lets only one copy run, and a later launch
            // is handed to the running instance instead of starting again.
            IsSingleInstance = true;
        }

        /// <summary>スプラッシュスクリーンを生成する</summary>
        protected override void OnCreateSplashScreen()
        {
            // Assigning SplashScreen before the base call gives the framework a form to show while
            // the main form is prepared; if it stays null, no splash is shown.
            SplashScreen = new SplashScreen();
            base.OnCreateSplashScreen();
        }

        /// <summary>主フォームを作成する前にアプリケーションが開始するときに発生する</summary>
        /// <param name="eventArgs">イベント引数</param>
        /// <returns>アプリケーションを実行し続ける場合はTrue、それ以外はFalse</returns>
        protected override bool OnStartup(StartupEventArgs eventArgs)
        {
            //初期化
            bool result = Initialize();
            // When Initialize fails, false is returned without calling the base method, so the
            // framework stops before it creates the main form.
            if (result == true)
            {
                //基底クラスのメソッドを実行する
                result = base.OnStartup(eventArgs);
            }

            //結果を返す
            return result;
        }

        /// <summary>MainFormを作成する</summary>
        protected override void OnCreateMainForm()
        {
            // The framework runs the message loop on MainForm, so by default the application ends
            // when this form closes.
            this.MainForm = new MainForm();
            base.OnCreateMainForm();
        }

        /// <summary>アプリケーションが終了するときに発生する</summary>
        protected override void OnShutdown()
        {
            //後始末
            Uninitialize();

            //基底クラスのメソッドを実行する
            base.OnShutdown();
        }

        //-----------------------------------------------------------------------------------------
        /// <summary>初期化する</summary>
        /// <returns>true:成功 false:失敗(アプリの起動を中止する時に使用。)</returns>
        private bool Initialize()
        {
            //デバッグ出力
            DebugUtility.Output();

            //戻り値
            bool result = false;

            // Any exception from the steps below is caught, reported and ends the process. Printer
            // info and config are loaded first, so a load failure stops startup before any font is
            // registered or any folder is created.
            try
            {
                //プリンタ情報をロードする
                PrinterInfoManager.Load(PathUtility.PrinterInfoFileName);

                //ローカル設定ファイルをロードする
                ApplicationConfig.Load(PathUtility.ApplicationConfigFileName);

                //プライベートフォントを登録する
                if (Directory.Exists(PathUtility.PrivateFontPath) == true)
                {
                    // The "*" pattern lists every file directly in the folder but not in
                    // subfolders, and each file goes to AddPrivateFont whatever its extension.
                    string[] fontPaths = Directory.GetFiles(PathUtility.PrivateFontPath, "*");
                    foreach (string fontPath in fontPaths)
                    {
                        FontUtility.AddPrivateFont(fontPath);
                    }
                }
                //プライベートフォントを列挙する
                FontUtility.EnumPrivateFontFamilies();

                //インストール済みフォントを列挙する
                FontUtility.EnumInstalledFontFamilies();

                //TEMPフォルダを作る
                Directory.CreateDirectory(PathUtility.TempPath);

                //マイピクチャフォルダを作る
                Directory.CreateDirectory(PathUtility.SaveDataPath);

                //ダウンロードフォルダを作る
                Directory.CreateDirectory(PathUtility.DownloadDataPath);

                //スタンプサイズ別フォルダを作る
                foreach (string name in Define.StampSizeFolderNames)
                {
                    // CreateDirectory does nothing for a folder that already exists, so these
                    // calls are harmless on every start; this loop makes one subfolder under
                    // SaveDataPath for each name in StampSizeFolderNames.
                    Directory.CreateDirectory(Path.Combine(PathUtility.SaveDataPath, name));
                }

                //成功
                result = true;
            }
            catch (Exception ex)
            {
                //デバッグ出力
                DebugUtility.Output(ex);

                //文字列を生成する
                string message = "起動中にエラーが発生しました。アプリケーションを起動できませんでした。\r\n" + ex.Message;
                string caption = "pomrie";

                //MessageBoxを表示する
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                //プロセスを終了する
                System.Environment.Exit(0);
            }
            
            //結果を返す
            return result;
        }

        /// <summary>後始末をする</summary>
        private void Uninitialize()
        {
            //デバッグ出力
            DebugUtility.Output();

            // A failed save is swallowed so that base.OnShutdown still runs and the application
            // exits normally.
            try
            {
                //ローカル設定ファイルをセーブする
                ApplicationConfig.Save(PathUtility.ApplicationConfigFileName);
            }
            catch
            {
                //無視
            }
        }

        #endregion
    }
}
