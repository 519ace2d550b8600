/*
 * Keeps the current stamp and print-target choices, the cloth printing switch and up to two
 * favourite image folders, and reads and writes them as keys of the single Setting section of an
 * ini file. Only the two indices are stored. The stamp and print target objects are looked up on
 * every read from the first printer in PrinterInfoManager.PrinterInfoList, so they follow that
 * list and become null when the printer, the list or the index is missing. Save writes every key
 * back, including empty favourite slots.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Dordario.Pomrie.Configurations
{
    /// <summary>
    /// アプリケーションの設定。選択中のプリンタ、スタンプ、印刷先と画像のお気に入りフォルダを保持し、
    /// ローカル設定ファイル(.ini)に読み書きする
    /// </summary>
    public static class ApplicationConfig
    {
        #region 定数

        /// <summary>設定ファイルのセクション名</summary>
        private const string SECTION = "Setting";

        /// <summary>お気に入りフォルダの最大数</summary>
        private const int IMAGE_PATH_COUNT = 2;

        #endregion

        #region メンバ変数

        /// <summary>選択中のスタンプのインデックス</summary>
        private static int _stampIndex = 0;

        /// <summary>選択中の印刷先のインデックス</summary>
        private static int _printIndex = 0;

        #endregion

        #region 公開プロパティ

        /// <summary>選択中のプリンタ</summary>
        public static PrinterInfo SelectedPrinter
        {
            // The first listed printer is always the selected one; with an empty list every
            // selection below is null.
            get { return PrinterInfoManager.PrinterInfoList.Count > 0 ? PrinterInfoManager.PrinterInfoList[0] : null; }
        }

        /// <summary>選択中のスタンプ</summary>
        public static StampInfo SelectedStamp
        {
            // The stored index is not checked when it is set, so GetItem does the range test on
            // each read: index 3 on a two-stamp list gives null.
            get { return GetItem(SelectedPrinter == null ? null : SelectedPrinter.StampInfoList, _stampIndex); }
        }

        /// <summary>選択中の印刷先</summary>
        public static PrintInfo SelectedPrint
        {
            get { return GetItem(SelectedPrinter == null ? null : SelectedPrinter.PrintInfoList, _printIndex); }
        }

        /// <summary>布用シートでの印刷を選べるか</summary>
        public static bool ClothPrintingEnabled
        {
            get;
            set;
        }

        /// <summary>画像のお気に入りフォルダ(最大2件)</summary>
        public static List<string> ImagePath
        {
            get;
            private set;
        } = new List<string>();

        #endregion

        #region 公開メソッド

        /// <summary>
        /// 設定ファイルを読み込む。ファイルやキーがなければ既定値のまま
        /// </summary>
        /// <param name="fileName">設定ファイル名</param>
        public static void Load(string fileName)
        {
            IniFile ini = new IniFile(fileName);
            // ReadInt falls back to 0 when the key is missing or its text is not an integer, e.g.
            // StampIndex=abc.
            _stampIndex = ReadInt(ini, "StampIndex", 0);
            _printIndex = ReadInt(ini, "PrintIndex", 0);
            // Any non-zero number counts as enabled, so 2 reads as true; Save writes it back as 1.
            ClothPrintingEnabled = ReadInt(ini, "ClothPrintingEnabled", 0) != 0;
            ImagePath.Clear();
            for (int i = 0; i < IMAGE_PATH_COUNT; i++)
            {
                string path = ini.ReadString(SECTION, "ImagePath" + (i + 1), string.Empty);
                // Empty slots are skipped, so with only ImagePath2 set, that folder ends up at
                // position 0 of the list.
                if (path.Length > 0)
                {
                    ImagePath.Add(path);
                }
            }
        }

        /// <summary>
        /// 設定ファイルに書き込む
        /// </summary>
        /// <param name="fileName">設定ファイル名</param>
        public static void Save(string fileName)
        {
            // The folder has to exist before the ini file is written into it.
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            IniFile ini = new IniFile(fileName);
            ini.WriteString(SECTION, "StampIndex", _stampIndex.ToString());
            ini.WriteString(SECTION, "PrintIndex", _printIndex.ToString());
            ini.WriteString(SECTION, "ClothPrintingEnabled", ClothPrintingEnabled ? "1" : "0");
            for (int i = 0; i < IMAGE_PATH_COUNT; i++)
            {
                // Slots beyond the list are written as empty strings, so a removed folder does not
                // come back on the next Load.
                ini.WriteString(SECTION, "ImagePath" + (i + 1), i < ImagePath.Count ? ImagePath[i] : string.Empty);
            }
        }

        /// <summary>
        /// 印刷先を選択する
        /// </summary>
        /// <param name="index">PrintInfoListのインデックス(-1は未選択)</param>
        public static void SelectPrint(int index)
        {
            // There is no range check: -1 or any out-of-range index makes SelectedPrint null until
            // a valid index is chosen.
            _printIndex = index;
        }

        /// <summary>
        /// スタンプを選択する
        /// </summary>
        /// <param name="index">StampInfoListのインデックス</param>
        /// <returns>選択したスタンプ</returns>
        public static StampInfo SelectStamp(int index)
        {
            _stampIndex = index;
            return SelectedStamp;
        }

        /// <summary>
        /// 大きさが一致するスタンプを選択する
        /// </summary>
        /// <param name="width">幅</param>
        /// <param name="height">高さ</param>
        /// <param name="unit">単位(呼び出し元はPixelだけを渡し、StampSizeと比べる)</param>
        /// <returns>選択したスタンプ。一致するものがなければnull(選択は変わらない)</returns>
        public static StampInfo SelectStamp(int width, int height, GraphicsUnit unit)
        {
            // Needs at least one listed printer; takes the first stamp whose StampSize equals
            // width by height exactly, e.g. 300 and 200 match only Size(300, 200).
            int index = SelectedPrinter.StampInfoList.FindIndex(s => s.StampSize == new Size(width, height));
            return index < 0 ? null : SelectStamp(index);
        }

        /// <summary>
        /// フォルダ名からスタンプを探す
        /// </summary>
        /// <param name="folderName">フォルダ名</param>
        /// <returns>スタンプ。見つからなければnull</returns>
        public static StampInfo FindStamp(string folderName)
        {
            // The folder name comparison ignores case, returns the first match and leaves the
            // selection unchanged.
            return SelectedPrinter.StampInfoList.Find(s => string.Compare(s.FolderName, folderName, true) == 0);
        }

        #endregion

        #region 非公開メソッド

        /// <summary>設定ファイルから整数を読む</summary>
        private static int ReadInt(IniFile ini, string key, int defaultValue)
        {
            int value;
            // The default is passed to ReadString as text, so a missing key parses back to the
            // same number.
            return int.TryParse(ini.ReadString(SECTION, key, defaultValue.ToString()), out value) ? value : defaultValue;
        }

        /// <summary>リストの要素を返す。範囲外ならnull</summary>
        private static T GetItem<T>(List<T> list, int index) where T : class
        {
            // A null list, a negative index and an index past the end all yield null instead of
            // throwing.
            return list != null && index >= 0 && index < list.Count ? list[index] : null;
        }

        #endregion
    }
}
