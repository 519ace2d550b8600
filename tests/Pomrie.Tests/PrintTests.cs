/*
 * Drives the main form's finish step with a 120 px test image and checks the one-bit image the
 * printer receives. The constructor builds a one-byte-a-pixel image whose ink is a 30 px square,
 * sets the static printer and configuration state, and raises the edit-panel change that opens the
 * finish step. Print scripts the dialogs that follow the print button, and Ink reads the packed
 * result, so each test can check where the square landed. The Wi-Fi tests reach the printer
 * settings through the main menu; Dispose puts back the print selection and cloth flag they
 * change.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Prints;
using Dordario.Pomrie.Types;
using MadWizard.WinUSBNet;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>
    /// Printing from the finish step of a 15x15 mm stamp (120 px) on the stand-in printer, over USB
    /// and, after the printer settings, over Wi-Fi. The stamp's ink is the square x, y 10-39.
    /// </summary>
    public class PrintTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts its own application and
        /// form, and Dispose closes it.
        /// </summary>
        private readonly MainForm _form = new StartedApplication().Start();

        public PrintTests()
        {
            ApplicationConfig.SelectStamp(0);
            ApplicationConfig.SelectPrint(0);
            ApplicationConfig.ClothPrintingEnabled = false;
            StampPrinter.Connected = true;
            // The sheet-holder test replaces this with 4 and gets the sheet-holder message, so 1
            // is the value a print of this stamp goes through with.
            StampPrinter.SheetHolder = 1;
            DataPacketBase packet = new DataPacketBase { image = new byte[120 * 120], stampSize = new Size(120, 120), displaySize = new Size(300, 300) };
            for (int i = 0; i < packet.image.Length; i++)
            {
                // Byte i is column i % 120 and row i / 120, and it is 0 (ink) only where both are
                // in 10-39: i = 2415 is column 15, row 20 and gets 0, while i = 5 gets 255.
                packet.image[i] = (byte)(i % 120 >= 10 && i % 120 < 40 && i / 120 >= 10 && i / 120 < 40 ? 0 : 255);
            }
            _form.Show();
            // Raising the change event with the Completed type opens the finish step with this
            // packet directly, without going through the editing steps.
            Ui.Raise(_form.CurrentEditPanel, "OnEditPanelChanged", new EditPanelChangedEventArgs(EditPanelType.Completed, packet));
        }

        public void Dispose()
        {
            ApplicationConfig.SelectPrint(0);
            ApplicationConfig.ClothPrintingEnabled = false;
            _form.Close();
        }

        /// <summary>Whether the printer's pixel is ink: one bit a pixel, 0 = ink of the negative.</summary>
        private static bool Ink(int x, int y)
        {
            // Each row is 15 bytes (120 bits), high bit first: for (20, 100) the byte is 100 * 15
            // + 2 = 1502 and the mask is 0x80 >> 4 = 0x08.
            return (StampPrinter.ReceivedImage[y * 15 + x / 8] & (0x80 >> (x % 8))) == 0;
        }

        /// <summary>
        /// Presses print, answers the use question when it is given, confirms, takes the printer
        /// chosen by the step when it is given, and answers the message that ends the job.
        /// </summary>
        private void Print(string endMessage, Func<Form, bool> use = null, Func<Form, bool> printer = null)
        {
            // The handlers are in the order the dialogs come, and optional handlers that were not
            // given are null and are removed before the list reaches Ui.WithDialogs.
            Func<Form, bool>[] steps = { use, Ui.Answer("製版します", DialogResult.OK), printer, Ui.Answer(endMessage, DialogResult.OK) };
            Ui.WithDialogs(() => Ui.Click(_form.CurrentEditPanel, "_printButton"), steps.Where(step => step != null).ToArray());
        }

        [Fact]
        public void UsbPrintReachesThePrinterMirroredAsANegative()
        {
            Print("製版を完了しました");

            // not cloth, square: mirrored, then turned 180, so the ink is at the bottom left
            Assert.Equal(120, StampPrinter.ReceivedWidth);
            // Mirroring and then turning maps the square's x and y 10-39 to x 10-39 and y 80-109,
            // so (20, 100) is ink while (100, 100) and (20, 20) are paper.
            Assert.True(Ink(20, 100) && !Ink(100, 100) && !Ink(20, 20));
        }

        [Fact]
        public void WrongSheetHolderAndNoPrinterEndWithTheirMessages()
        {
            StampPrinter.SheetHolder = 4;
            Print("シートホルダーを確認してください");

            // SheetHolder is still 4 here, but the message is the missing-printer one, so a
            // missing connection is reported before the sheet holder.
            StampPrinter.Connected = false;
            Print("プリンターが見つかりません");
        }

        [Fact]
        public void WifiAndClothChosenInPrinterSettingsReachThePrintJob()
        {
            string searchAddress = Environment.GetEnvironmentVariable("POMRIE_PRINTER_SEARCH_ADDRESS");
            // The printer search is pointed at the local machine so that it finds the
            // NetworkStampPrinter started below, and USB is switched off for the rest of the test.
            Environment.SetEnvironmentVariable("POMRIE_PRINTER_SEARCH_ADDRESS", "127.0.0.1");
            StampPrinter.Connected = false;
            try
            {
                Ui.WithDialogs(() => SettingsMenu().PerformClick(), form =>
                {
                    PrinterSettingDialog dialog = form as PrinterSettingDialog;
                    if (dialog == null) return false;
                    ((ComboBox)dialog.Controls.Find("_printToComboBox", true)[0]).SelectedIndex = 1;
                    ((CheckBox)dialog.Controls.Find("_clothPrintingCheckBox", true)[0]).Checked = true;
                    Ui.Click(dialog, "_okButton");
                    return true;
                });
                Assert.Equal(PrintType.WiFi, ApplicationConfig.SelectedPrint.Type);

                using (new NetworkStampPrinter(0))
                {
                    // cloth: turned 180 only, so the ink is at the bottom right
                    Print("製版を完了しました", Ui.Answer("用途を選択してください", DialogResult.No), form =>
                    {
                        ListView printers = form is PrinterSelectionDialog ? form.Controls.OfType<ListView>().Single() : null;
                        // The handler returns false until the selection dialog lists a printer,
                        // and only then selects the first one and accepts.
                        if (printers == null || printers.Items.Count == 0) return false;
                        printers.Items[0].Selected = true;
                        ((Button)form.AcceptButton).PerformClick();
                        return true;
                    });
                }
                // When the image is only turned 180°, x and y 10-39 both become 80-109, so (100,
                // 100) is ink and (20, 100) is paper.
                Assert.True(Ink(100, 100) && !Ink(20, 100));
            }
            finally
            {
                Environment.SetEnvironmentVariable("POMRIE_PRINTER_SEARCH_ADDRESS", searchAddress);
            }
        }

        [Fact]
        public void OtherMacEndsWithErrorF()
        {
            using (NetworkStampPrinter printer = new NetworkStampPrinter(0))
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                PrintCompletedEventArgs completed = null;
                PrintManager manager = new PrintManager();
                // The handler stores the arguments before it sets the event, so completed is
                // already assigned when WaitOne returns true.
                manager.PrintCompleted += (sender, e) => { completed = e; done.Set(); };
                // the printer's own address read over USB first, as the Wi-Fi settings do
                Assert.True(manager.GetMacAddress(new byte[6]));
                // The address in the job is not the one the printer reports over USB, and the job
                // ends with error type F.
                WifiPrinterInfo info = new WifiPrinterInfo() { IpAddress = "127.0.0.1", Port = printer.Port, MacAddress = "02:00:5E:00:00:01" };
                Assert.True(manager.Print(new PrintJob() { Type = PrintType.WiFi, PrinterInfo = info, Image = new Bitmap(120, 120), SizeCode = 1 }));

                Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)));
                Assert.Equal(PrinterErrorType.F, ((PrintErrorInfo)completed.UserState).Type);
            }
        }

        [Fact]
        public void WifiSettingsAreReadFromThePrinterAndWrittenBack()
        {
            Encoding.UTF8.GetBytes("office").CopyTo(StampPrinter.WifiConfig, 0);
            string[] seen = new string[2];
            for (int i = 0; i < 2; i++)
            {
                // Each pass opens printer settings, presses the Wi-Fi button, records and replaces
                // the name, and then cancels printer settings; the second pass still reads the
                // first pass's name.
                Ui.WithDialogs(() => SettingsMenu().PerformClick(), Ui.Press<PrinterSettingDialog>("_wifiSettingButton"), form =>
                {
                    if (!(form is WifiSettingDialog)) return false;
                    Control ssid = form.Controls.Find("_ssidTextBox", true)[0];
                    seen[i] = ssid.Text;
                    ssid.Text = "home" + i;
                    Ui.Click(form, "_okButton");
                    return true;
                }, Ui.Press<PrinterSettingDialog>("_cancelButton"));
            }

            // The second pass reads home0 and not home0e, so writing the shorter name clears the
            // rest of the old office bytes.
            Assert.Equal(new[] { "office", "home0" }, seen);
            // The name field is the first 32 bytes, padded with NUL characters that are trimmed
            // before the comparison.
            Assert.Equal("home1", Encoding.UTF8.GetString(StampPrinter.WifiConfig, 0, 32).TrimEnd('\0'));
        }

        /// <summary>Setting menu → プリンター設定.</summary>
        private ToolStripItem SettingsMenu()
        {
            return ((ToolStripMenuItem)_form.MainMenu.Items[2]).DropDownItems.Cast<ToolStripItem>().First(i => i.Text.StartsWith("プリンター設定"));
        }
    }
}
