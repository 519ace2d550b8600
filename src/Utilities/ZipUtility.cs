/*
 * Opens a ZIP archive with DotNetZip, applies one password to all its entries and extracts
 * everything into a folder, overwriting existing files without asking.
 */
using Ionic.Zip;

namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// ZIPファイルに関するユーティリティークラス
    /// </summary>
    public static class ZipUtility
    {
        /// <summary>
        /// パスワード付きZIPファイルの中身をすべて展開する(既存のファイルは上書きする)
        /// </summary>
        /// <param name="zipFilePath">ZIPファイルのパス</param>
        /// <param name="password">パスワード</param>
        /// <param name="outputDirectory">展開先ディレクトリ</param>
        public static void ExtractAll(string zipFilePath, string password, string outputDirectory)
        {
            // The using block closes the archive even when extraction throws.
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                zip.Password = password;
                zip.ExtractAll(outputDirectory, ExtractExistingFileAction.OverwriteSilently);
            }
        }
    }
}
