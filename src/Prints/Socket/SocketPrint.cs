using System.Threading;

namespace Dordario.Pomrie.Prints.Socket
{
    /// <summary>
    /// Wi-Fi (socket) transport. Its socket connection is not here yet, so CreatePrintControl
    /// finds no printer and a Wi-Fi job ends with the printer-not-found error.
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
            return false;
        }
    }
}
