/*
 * Builds the program's file-system locations from the executing module's path, the system temp
 * folder and Windows special folders, and lists files and directories in a sorted order. The
 * properties do not cache anything; each access computes the path again. Writable data, the ini
 * file and the log go under a fixed two-level subfolder of CommonApplicationData. Font and Basic
 * are siblings of the binary's folder. The listing methods log any exception through DebugUtility
 * and still sort and return whatever was collected.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace Dordario.Pomrie.Utilities {
  /// <summary>
  /// パスに関するユーティリティークラス
  /// </summary>
  public static class PathUtility {

    #region 公開プロパティ

    /// <summary>
    /// Tempディレクトリ
    /// </summary>
    public static string TempPath {
      // The three-argument Path.Combine nests the two fixed folder names under the user's temp
      // path.
      get { return Path.Combine(Path.GetTempPath(), "DORDARIO", "STC-PC10"); }
    }

    /// <summary>
    /// デスクトップディレクトリ
    /// </summary>
    public static string DesktopPath {
      get { return Environment.GetFolderPath(Environment.SpecialFolder.Desktop); }
    }

    /// <summary>
    /// 画像ディレクトリ
    /// </summary>
    public static string MyPicturesPath {
      get { return Environment.GetFolderPath(Environment.SpecialFolder.MyPictures); }
    }

    /// <summary>
    /// ヘルプファイル名
    /// </summary>
    public static string HelpFileName {
      // The help file sits beside the module, with its extension replaced by chm.
      get { return Path.ChangeExtension(ModuleFileName, "chm"); }
    }

    /// <summary>
    /// プリンタ情報ファイル名
    /// </summary>
    public static string PrinterInfoFileName {
      get { return Path.Combine(BinPath, "PrinterInfo.config"); }
    }

    /// <summary>
    /// アプリケーションファイル名
    /// </summary>
    public static string ApplicationConfigFileName {
      get {
        // Only the file name is kept, so Tool.exe in any folder gives Tool.ini inside the shared
        // data folder.
        string fileName = Path.GetFileName(Path.ChangeExtension(ModuleFileName, "ini"));
        return Path.Combine(CommonApplicationDataPath, "DORDARIO", "STC-PC10", fileName);
      }
    }

    /// <summary>
    /// デバッグログファイル名
    /// </summary>
    public static string DebugLogFileName {
      get {
        string fileName = Path.GetFileName(Path.ChangeExtension(ModuleFileName, "log"));
        return Path.Combine(CommonApplicationDataPath, "DORDARIO", "STC-PC10", fileName);
      }
    }

    /// <summary>
    /// binディレクトリ
    /// </summary>
    public static string BinPath {
      // Every path derived from the binary's location depends on this folder of the executing
      // module.
      get { return Path.GetDirectoryName(ModuleFileName); }
    }

    /// <summary>
    /// Fontディレクトリ
    /// </summary>
    public static string PrivateFontPath {
      // ApplicationPath is the parent of the bin folder, so the Font and Basic folders are
      // siblings of bin.
      get { return Path.Combine(ApplicationPath, "Font"); }
    }

    /// <summary>
    /// Basicディレクトリ
    /// </summary>
    public static string BasicDataPath {
      get { return Path.Combine(ApplicationPath, "Basic"); }
    }

    /// <summary>
    /// 書き出しディレクトリ
    /// </summary>
    public static string DownloadDataPath {
      get { return Path.Combine(CommonApplicationDataPath, "DORDARIO", "STC-PC10", "Download"); }
    }

    /// <summary>
    /// セーブディレクトリ
    /// </summary>
    public static string SaveDataPath {
      get { return Path.Combine(CommonApplicationDataPath, "DORDARIO", "STC-PC10", "Save"); }
    }

    /// <summary>
    /// ユーザーデータディレクトリ
    /// </summary>
    private static string CommonApplicationDataPath {
      get { return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); }
    }

    /// <summary>
    /// アプリケーションディレクトリ
    /// </summary>
    private static string ApplicationPath {
      get { return Directory.GetParent(BinPath).FullName; }
    }
    #endregion

    #region 共通部プロパティ

    /// <summary>
    /// 実行中のファイル名(実行形式名)。フルパス
    /// </summary>
    private static string ModuleFileName {
      get {
        Assembly asm = Assembly.GetExecutingAssembly();
        // The first module of the executing assembly supplies the full path; FullyQualifiedName
        // includes the directory.
        Module mod = asm.GetModules()[0];
        return mod.FullyQualifiedName;
      }
    }
    #endregion

    #region 公開メソッド

    /// <summary>
    /// ファイルの一覧を取得します。
    /// 拡張子は ".hoge1;.hoge2"のような形式で指定可能(ワイルドカード *.hogeは無効)
    /// </summary>
    /// <param name="path">対象ディレクトリパス</param>
    /// <param name="searchPattern">拡張子</param>
    /// <returns>ファイル一覧</returns>
    public static string[] GetFiles(string path, string searchPattern) {
      // The pattern is split on ';', so ".png;.JPG" gives {".png", ".JPG"}.
      return GetFiles(path, searchPattern.Split(';'));
    }

    /// <summary>
    /// ファイルの一覧を取得します。
    /// 拡張子は ".hoge1";".hoge2"のような形式で指定可能(ワイルドカード *.hogeは無効)
    /// </summary>
    /// <param name="path">対象ディレクトリパス</param>
    /// <param name="searchPatterns">拡張子</param>
    /// <returns>ファイル一覧</returns>
    public static string[] GetFiles(string path, string[] searchPatterns) {
      List<string> files = new List<string>();
      try {
        if (Directory.Exists(path)) {
          // Only the files directly in this directory are listed; subdirectories are not searched.
          string[] _files = Directory.GetFiles(path);
          foreach (string _file in _files) {
            foreach (string searchPattern in searchPatterns) {
              // Extensions are compared case-insensitively and include the leading dot, so "*.png"
              // never matches. The break stops a file from being added twice when patterns repeat.
              if (string.Compare(Path.GetExtension(_file), searchPattern, true) == 0) {
                files.Add(_file);
                break;
              }
            }
          }
        }
      }
      catch (Exception ex) {
        // An exception is logged, not thrown, and the files collected before it are still
        // returned.
        DebugUtility.Output(ex);
      }
      finally {
        // Sorting in finally applies to partial results as well.
        files.Sort(new ExplorerComparer());
      }

      return files.ToArray();
    }

    /// <summary>
    /// ディレクトリの一覧を取得します。
    /// </summary>
    /// <param name="path">対象ディレクトリパス</param>
    /// <returns>ディレクトリ一覧</returns>
    public static string[] GetDirectories(string path) {
      List<string> dirs = new List<string>();
      try {
        if (Directory.Exists(path)) {
          string[] _dirs = Directory.GetDirectories(path);
          foreach (string _dir in _dirs) {
            DirectoryInfo di = new DirectoryInfo(_dir);
            // Directories with the System attribute are left out.
            if ((di.Attributes & FileAttributes.System) != FileAttributes.System) {
              dirs.Add(_dir);
            }
          }
        }
      }
      catch (Exception ex) {
        DebugUtility.Output(ex);
      }
      finally {
        dirs.Sort(new ExplorerComparer());
      }
      return dirs.ToArray();
    }

    /// <summary>
    /// 親ディレクトリを取得します
    /// 取得できない場合は指定パスをそのまま返します
    /// </summary>
    /// <param name="path">path</param>
    /// <returns>親ディレクトリ名</returns>
    public static string GetParentDirectoryName(string path) {
      // For a root such as "C:\", GetDirectoryName returns null, and the path itself is returned.
      string name = Path.GetDirectoryName(path);
      if (string.IsNullOrEmpty(name)) {
        name = path;
      }
      return name;
    }

    /// <summary>
    /// カレントディレクトリを取得します。
    /// </summary>
    /// <param name="path">path</param>
    /// <returns>カレントディレクトリ名</returns>
    public static string GetCurrentDirectoryName(string path) {
      // A path that ends in a separator has an empty file name and is returned unchanged;
      // "C:\Data" gives "Data".
      string name = Path.GetFileName(path);
      if (string.IsNullOrEmpty(name)) {
        name = path;
      }
      return name;
    }

    #endregion
  }
}
