using System.IO;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    public class WindowsApiStandInTests
    {
        [Fact]
        public void IniFileReadsBackWhatItWroteAndDefaultsForMissingKey()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            IniFile ini = new IniFile(path);

            Assert.True(ini.WriteString("Setting", "ImagePath1", "/写真/a b"));
            Assert.Equal("/写真/a b", ini.ReadString("Setting", "ImagePath1", "none"));
            Assert.Equal("none", ini.ReadString("Setting", "ImagePath2", "none"));
            File.Delete(path);
        }

        [Fact]
        public void GetFilesListsNumbersByValue()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "10.png"), "");
            File.WriteAllText(Path.Combine(dir, "2.png"), "");

            string[] files = PathUtility.GetFiles(dir, ".png");

            Assert.Equal(new[] { "2.png", "10.png" }, System.Array.ConvertAll(files, Path.GetFileName));
            Directory.Delete(dir, true);
        }
    }
}
