using System.Drawing;
using System.Linq;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Utilities;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    public class PrinterInfoTests
    {
        [Fact]
        public void ShippedPrinterInfoLoadsElevenSizesWithTheirCodes()
        {
            Assert.True(PrinterInfoManager.Load(PathUtility.PrinterInfoFileName));

            PrinterInfo printer = Assert.Single(PrinterInfoManager.PrinterInfoList);
            Assert.Equal(11, printer.StampInfoList.Count);
            StampInfo wide = printer.StampInfoList.Single(s => s.Size == new Size(90, 45));
            Assert.Equal(new Size(720, 360), wide.StampSize);
            Assert.Equal(7, wide.SizeCode);
            Assert.Equal(4, printer.StampInfoList.Single(s => s.Size == new Size(30, 30)).SizeCode);
            Assert.Equal("Usb,WiFi", string.Join(",", printer.PrintInfoList.Select(p => p.Type)));
        }
    }
}
