using System.Threading;

using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Prints.Socket
{
    /// <summary>
    /// Wi-Fi transport: the printer frames of USB over a TCP connection to the printer chosen in
    /// PrinterSelectionDialog (the job's WifiPrinterInfo).
    /// </summary>
    public class SocketPrint : PrintBase
    {
        /// <summary>
        /// Runs PrintThread on a background thread and returns true at once, as UsbPrint does.
        /// </summary>
        public override bool Print(PrintJob job)
        {
            _job = job;
            Thread thread = new Thread(PrintThread);
            thread.IsBackground = true;
            thread.Start();
            return true;
        }

        protected override bool CreatePrintControl()
        {
            bool result = false;
            try
            {
                WifiPrinterInfo printerInfo = (WifiPrinterInfo)_job.PrinterInfo;
                _printControl = new SocketPrintControl();
                result = _printControl.OpenDevice(printerInfo.IpAddress, printerInfo.Port);
            }
            catch
            {
                result = false;
            }
            return result;
        }
    }
}
