/*
 * Keeps the application's font lists in static state shared by all callers. Font files are added
 * to a private collection, then EnumPrivateFontFamilies and EnumInstalledFontFamilies take
 * snapshots of the private and installed families. FontNames and the lookups read only those
 * snapshots, so fonts added or installed after the last enumeration stay invisible until it is
 * repeated. It also converts font sizes so text keeps its 96 DPI size on scaled displays.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// フォントに関するユーティリティークラス
    /// </summary>
    public static class FontUtility
    {
        #region メンバ変数

        /// <summary>プライベートフォントコレクション</summary>
        private static PrivateFontCollection _privateFontCollection = new PrivateFontCollection();

        /// <summary>プライベートフォントファミリ一覧</summary>
        private static List<FontFamily> _privateFontFamilies = new List<FontFamily>();

        /// <summary>インストール済みフォントファミリ一覧</summary>
        private static List<FontFamily> _installedFontFamilies = new List<FontFamily>();

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 使用可能なフォント名の一覧(プライベートフォント、インストール済みフォントの順)
        /// </summary>
        public static string[] FontNames
        {
            get
            {
                List<string> names = new List<string>();
                foreach (FontFamily family in _privateFontFamilies)
                {
                    names.Add(family.Name);
                }
                // Installed names are added only when not already present, so a private font
                // sharing an installed font's name appears once, at its earlier private position.
                foreach (FontFamily family in _installedFontFamilies)
                {
                    if (!names.Contains(family.Name))
                    {
                        names.Add(family.Name);
                    }
                }
                return names.ToArray();
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// プライベートフォントを登録する
        /// </summary>
        /// <param name="path">フォントファイルのパス</param>
        public static void AddPrivateFont(string path)
        {
            // The file is added to the private collection only; FontNames and the lookups see it
            // after EnumPrivateFontFamilies runs.
            _privateFontCollection.AddFontFile(path);
        }

        /// <summary>
        /// 登録済みのプライベートフォントを列挙する
        /// </summary>
        public static void EnumPrivateFontFamilies()
        {
            // Replaces the previous list with a fresh copy, so calling this again after more
            // AddPrivateFont calls picks up the new families.
            _privateFontFamilies = new List<FontFamily>(_privateFontCollection.Families);
        }

        /// <summary>
        /// インストール済みのフォントを列挙する
        /// </summary>
        public static void EnumInstalledFontFamilies()
        {
            using (InstalledFontCollection collection = new InstalledFontCollection())
            {
                // The families are copied into a new list before the collection is disposed at the
                // end of the using block.
                _installedFontFamilies = new List<FontFamily>(collection.Families);
            }
        }

        /// <summary>
        /// 画面の拡大率(DPI)に依らない100%スケール時のフォントサイズを求める
        /// </summary>
        /// <param name="control">表示先のコントロール</param>
        /// <param name="size">100%スケール時のフォントサイズ</param>
        /// <returns>フォントサイズ</returns>
        public static float CalcNoScalingFontSize(Control control, float size)
        {
            using (Graphics g = control.CreateGraphics())
            {
                return CalcNoScalingFontSize(g, size);
            }
        }

        /// <summary>
        /// 画面の拡大率(DPI)に依らない100%スケール時のフォントサイズを求める
        /// </summary>
        /// <param name="g">描画先のGraphics</param>
        /// <param name="size">100%スケール時のフォントサイズ</param>
        /// <returns>フォントサイズ</returns>
        public static float CalcNoScalingFontSize(Graphics g, float size)
        {
            // Divides by the vertical DPI relative to 96: at 144 DPI a size of 12 becomes 8, and
            // at 96 DPI it is unchanged.
            return size * 96f / g.DpiY;
        }

        /// <summary>
        /// フォント名からフォントファミリを取得する(プライベートフォントを優先する)
        /// </summary>
        /// <param name="name">フォント名</param>
        /// <returns>フォントファミリ。見つからない場合は既定のフォントファミリ</returns>
        public static FontFamily GetFontFamilyFromName(string name)
        {
            // Names are compared with exact string equality, and the private list is searched
            // first, so a private font wins over an installed font of the same name.
            FontFamily family = _privateFontFamilies.Find(f => f.Name == name);
            if (family == null)
            {
                family = _installedFontFamilies.Find(f => f.Name == name);
            }
            // A name found in neither list falls back to the generic sans-serif family instead of
            // returning null.
            return family ?? FontFamily.GenericSansSerif;
        }

        /// <summary>
        /// プライベートフォントが持たない文字の代替フォントファミリを取得する
        /// </summary>
        /// <param name="family">フォントファミリ</param>
        /// <returns>代替フォントファミリ。プライベートフォントでない場合は同じフォントファミリ</returns>
        public static FontFamily GetAlternativeFontFamily(FontFamily family)
        {
            // A family found in the private list is swapped for the generic sans-serif family; any
            // other family comes back unchanged.
            if (_privateFontFamilies.Contains(family))
            {
                return FontFamily.GenericSansSerif;
            }
            return family;
        }

        #endregion
    }
}
