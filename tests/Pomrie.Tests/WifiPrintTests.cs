using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Prints;
using Dordario.Pomrie.Types;
using MadWizard.WinUSBNet;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// Wi-Fi printing against the network stand-in on 127.0.0.1. It shares StampPrinter with the
    /// USB tests, hence the collection.
    /// </summary>
    [Collection("StampPrinter")]
    public class WifiPrintTests
    {
        private const string StandInMac = "02:00:5E:07:CF:42";

        /// <summary>
        /// Prints a 15x15 mm stamp over Wi-Fi, with no USB printer attached, and waits for
        /// PrintCompleted.
        /// </summary>
        private static PrintCompletedEventArgs Print(NetworkStampPrinter printer, string macAddress)
        {
            StampPrinter.Connected = false;
            StampPrinter.SheetHolder = 1;
            PrintManager manager = new PrintManager();
            PrintCompletedEventArgs completed = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                manager.PrintCompleted += (sender, e) => { completed = e; done.Set(); };
                WifiPrinterInfo info = new WifiPrinterInfo() { IpAddress = "127.0.0.1", Port = printer.Port, MacAddress = macAddress };
                manager.Print(new PrintJob() { Type = PrintType.WiFi, PrinterInfo = info, Image = new Bitmap(120, 120), SizeCode = 1 });
                Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)), "PrintCompleted was not raised");
            }
            return completed;
        }

        [Fact]
        public void JobReachesTheNetworkPrinterAndCompletes()
        {
            using (NetworkStampPrinter printer = new NetworkStampPrinter(0))
            {
                PrintCompletedEventArgs e = Print(printer, StandInMac);

                Assert.Null(e.Error);
                Assert.Equal(120, StampPrinter.ReceivedWidth);
                Assert.Equal(120 * 120 / 8, StampPrinter.ReceivedImage.Length);
            }
        }

        [Fact]
        public void OtherMacEndsWithErrorF()
        {
            using (NetworkStampPrinter printer = new NetworkStampPrinter(0))
            {
                PrintCompletedEventArgs e = Print(printer, "02:00:5E:00:00:01");

                Assert.Equal(PrinterErrorType.F, ((PrintErrorInfo)e.UserState).Type);
            }
        }

        [Fact]
        public void SearchOnLoopbackFindsThePrinter()
        {
            Environment.SetEnvironmentVariable("POMRIE_PRINTER_SEARCH_ADDRESS", "127.0.0.1");
            using (NetworkStampPrinter printer = new NetworkStampPrinter(0))
            using (PrinterSelectionDialog dialog = new PrinterSelectionDialog())
            {
                dialog.Show();
                // Replies are taken for 3 s.
                for (DateTime end = DateTime.Now.AddSeconds(3.5); DateTime.Now < end; Thread.Sleep(10))
                {
                    Application.DoEvents();
                }
                dialog.Controls.OfType<ListView>().Single().Items[0].Selected = true;
                ((Button)dialog.AcceptButton).PerformClick();

                WifiPrinterInfo found = dialog.SelectedWifiPrinterInfo;
                Assert.Equal(printer.HostName, found.HostName);
                Assert.Equal("127.0.0.1", found.IpAddress);
                Assert.Equal(printer.Port, found.Port);
                Assert.Equal(StandInMac, found.MacAddress);
            }
        }
    }
}
