using System;
using System.Drawing;
using System.Threading;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Prints;
using Dordario.Pomrie.Types;
using MadWizard.WinUSBNet;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    [Collection("StampPrinter")]
    public class UsbPrintTests
    {
        /// <summary>
        /// Prints as CompletedPanel.PrintButton_Click does and waits for PrintCompleted, which
        /// comes from the print thread.
        /// </summary>
        private static PrintCompletedEventArgs Print(int sizeCode)
        {
            // A 60x30 mm stamp: transparent (black with alpha 0), with a black bar at x 10-59, y 20-29.
            Bitmap stamp = new Bitmap(480, 240);
            using (Graphics g = Graphics.FromImage(stamp))
            {
                g.FillRectangle(Brushes.Black, 10, 20, 50, 10);
            }
            PrintManager manager = new PrintManager();
            PrintCompletedEventArgs completed = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                manager.PrintCompleted += (sender, e) => { completed = e; done.Set(); };
                // Cloned as CompletedPanel does (libgdiplus loses a flip after a rotation of a bitmap
                // that a Graphics has drawn on, but not of its clone).
                manager.Print(new PrintJob() { Type = PrintType.Usb, PrinterInfo = null, Image = (Image)stamp.Clone(), SizeCode = sizeCode, ClothPrintingEnabled = false });
                Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)), "PrintCompleted was not raised");
            }
            return completed;
        }

        [Fact]
        public void StampReachesThePrinterAsNegativeTurnedAndCompletes()
        {
            StampPrinter.Connected = true;
            StampPrinter.SheetHolder = 5;

            PrintCompletedEventArgs e = Print(5);

            Assert.Null(e.Error);
            Assert.False(e.Cancelled);
            Assert.Null(e.UserState);
            // Landscape, not cloth: turned 270, mirrored, turned 180 = transposed, so printer
            // pixel (x, y) is stamp pixel (y, x). One bit a pixel, 1 = black of the negative.
            Assert.Equal(240, StampPrinter.ReceivedWidth);
            Assert.Equal(480, StampPrinter.ReceivedHeight);
            byte[] expected = new byte[30 * 480];
            for (int y = 0; y < 480; y++)
            {
                for (int x = 0; x < 240; x++)
                {
                    bool ink = y >= 10 && y < 60 && x >= 20 && x < 30;
                    if (!ink)
                    {
                        expected[y * 30 + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            Assert.Equal(expected, StampPrinter.ReceivedImage);
        }

        [Fact]
        public void WrongSheetHolderEndsWithErrorA()
        {
            StampPrinter.Connected = true;
            StampPrinter.SheetHolder = 4;

            PrintCompletedEventArgs e = Print(5);

            Assert.NotNull(e.Error);
            Assert.Equal(PrinterErrorType.A, ((PrintErrorInfo)e.UserState).Type);
        }

        [Fact]
        public void NoPrinterEndsWithErrorF()
        {
            StampPrinter.Connected = false;

            PrintCompletedEventArgs e = Print(5);

            Assert.Equal(PrinterErrorType.F, ((PrintErrorInfo)e.UserState).Type);
        }
    }
}
