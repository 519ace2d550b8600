/*
 * Routes a print job to a USB or socket transport chosen by the job type, and forwards that
 * transport's sheet-holder, progress, completion and error events to this manager's own
 * subscribers. Print creates one transport, stores it in _print, hooks the four forwarding
 * handlers and starts the job. The stored transport is dropped only when completion is reported.
 * The Wi-Fi settings and MAC address calls reuse the stored transport if one exists. Cancel acts
 * only on the stored transport.
 */
using System;

using Dordario.Pomrie.Types;
using Dordario.Pomrie.Prints.Usb;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Prints.Socket;

namespace Dordario.Pomrie.Prints
{
    public class PrintManager
    {
        public event EventHandler<SheetHolderRequestEventArgs> SheetHolderRequest;
        public event EventHandler<PrintProgressChangedEventArgs> PrintProgressChanged;
        public event EventHandler<PrintCompletedEventArgs> PrintCompleted;
        public event EventHandler<PrintErrorEventArgs> PrintError;
        /// <summary>
        /// Transport of the job in progress, or null when idle. Print sets it, and only the
        /// completion handler clears it.
        /// </summary>
        private PrintBase _print = null;

        public PrintManager()
        {
        }

        public bool GetWifiInfo(byte[] info)
        {
            bool result = false;
            // The settings and address calls always go over USB. A transport created here is not
            // kept, so a later Print call still sets up its own.
            PrintBase print = _print;
            // While a job is held, its transport answers instead, and that may be the socket one.
            if (print == null)
            {
                print = new UsbPrint();
            }

            result = print.GetWifiInfo(info);

            return result;
        }

        public bool SetWifiInfo(byte[] info)
        {
            bool result = false;
            PrintBase print = _print;
            if (print == null)
            {
                print = new UsbPrint();
            }

            result = print.SetWifiInfo(info);

            return result;
        }

        public bool GetMacAddress(byte[] address)
        {
            bool result = false;
            PrintBase print = _print;
            if (print == null)
            {
                print = new UsbPrint();
            }

            result = print.GetMacAddress(address);

            return result;
        }

        public bool Print(PrintJob job)
        {
            bool result = false;
            // A new job starts only when no transport is held. Until PrintCompleted fires, this
            // returns false and leaves the new job untouched.
            if (_print == null)
            {
                if (job.Type == PrintType.Usb)
                {
                    _print = new UsbPrint();
                }
                else if (job.Type == PrintType.WiFi)
                {
                    _print = new SocketPrint();
                }
                // The handlers go on each newly created transport; since transports are replaced
                // rather than reused, none is hooked twice.
                _print.SheetHolderRequest += new EventHandler<SheetHolderRequestEventArgs>(PrintBase_SheetHolderRequest);
                _print.PrintProgressChanged += new EventHandler<PrintProgressChangedEventArgs>(PrintBase_PrintProgressChanged);
                _print.PrintCompleted += new EventHandler<PrintCompletedEventArgs>(PrintBase_PrintCompleted);
                _print.PrintError += new EventHandler<PrintErrorEventArgs>(PrintBase_PrintError);

                // The return value is whatever the transport reports for starting the job.
                result = _print.Print(job);
            }
            return result;
        }

        public void Cancel()
        {
            // With no job held, Cancel does nothing.
            if (_print != null)
            {
                _print.Cancel();
            }
        }
        
        private void RaiseSheetHolderRequest(object sender, SheetHolderRequestEventArgs e)
        {
            if (SheetHolderRequest != null)
            {
                SheetHolderRequest(sender, e);
            }
        }

        private void RaisePrintProgressChanged(object sender, PrintProgressChangedEventArgs e)
        {
            if (PrintProgressChanged != null)
            {
                PrintProgressChanged(sender, e);
            }
        }

        private void RaisePrintCompleted(object sender, PrintCompletedEventArgs e)
        {
            if (PrintCompleted != null)
            {
                PrintCompleted(sender, e);
            }
        }

        private void RaisePrintError(object sender, PrintErrorEventArgs e)
        {
            if (PrintError != null)
            {
                // Unlike the other raisers, this passes the manager itself as sender, not the
                // transport.
                PrintError(this, e);
            }
        }

        void PrintBase_SheetHolderRequest(object sender, SheetHolderRequestEventArgs e)
        {
            RaiseSheetHolderRequest(sender, e);
        }

        void PrintBase_PrintProgressChanged(object sender, PrintProgressChangedEventArgs e)
        {
            RaisePrintProgressChanged(sender, e);
        }

        void PrintBase_PrintCompleted(object sender, PrintCompletedEventArgs e)
        {
            RaisePrintCompleted(sender, e);
            // The field is cleared after subscribers run. A Print call made from inside a
            // PrintCompleted handler still finds the old transport and returns false.
            _print = null;
        }
        
        void PrintBase_PrintError(object sender, PrintErrorEventArgs e)
        {
            // An error leaves _print set, so later Print calls keep returning false until
            // completion is reported.
            RaisePrintError(sender, e);
        }
    }
}
