// Stand-in for the USB library MadWizard.WinUSBNet (not served by any package registry): only the
// members that Dordario.Pomrie.Prints.Usb.UsbCommunication calls. Its one device is StampPrinter.
using System;
using System.Collections.Generic;

namespace MadWizard.WinUSBNet
{
    /// <summary>
    /// Identity of an attached device, as enumerated by USBDevice.GetDevices.
    /// </summary>
    public class USBDeviceInfo
    {
        public int VID { get; private set; }
        public int PID { get; private set; }

        internal USBDeviceInfo(int vid, int pid)
        {
            VID = vid;
            PID = pid;
        }
    }

    /// <summary>
    /// An opened device: one interface whose first pipe is the IN pipe, plus its OUT pipe.
    /// </summary>
    public class USBDevice : IDisposable
    {
        /// <summary>
        /// Lists the stamp printer while StampPrinter.Connected is true, otherwise nothing.
        /// </summary>
        public static USBDeviceInfo[] GetDevices(string guidString)
        {
            return StampPrinter.Connected ? new[] { new USBDeviceInfo(StampPrinter.VendorId, StampPrinter.ProductId) } : new USBDeviceInfo[0];
        }

        public USBDevice(USBDeviceInfo info)
        {
            StampPrinter.Open();
            Interfaces = new USBInterfaceCollection(new USBInterface());
        }

        public USBInterfaceCollection Interfaces { get; private set; }

        public void Dispose()
        {
        }
    }

    public class USBInterfaceCollection
    {
        private readonly USBInterface[] _interfaces;

        internal USBInterfaceCollection(params USBInterface[] interfaces)
        {
            _interfaces = interfaces;
        }

        public USBInterface this[int index]
        {
            get { return _interfaces[index]; }
        }
    }

    public class USBInterface
    {
        internal USBInterface()
        {
            OutPipe = new USBPipe(this);
            Pipes = new USBPipeCollection(new USBPipe(this), OutPipe);
        }

        public USBPipeCollection Pipes { get; private set; }
        public USBPipe OutPipe { get; private set; }
    }

    public class USBPipeCollection
    {
        private readonly List<USBPipe> _pipes;

        internal USBPipeCollection(params USBPipe[] pipes)
        {
            _pipes = new List<USBPipe>(pipes);
        }

        public IEnumerator<USBPipe> GetEnumerator()
        {
            return _pipes.GetEnumerator();
        }
    }

    public class USBPipePolicy
    {
        public int PipeTransferTimeout { get; set; }
    }

    /// <summary>
    /// Writes hand one frame to the printer; reads take its replies as a byte stream.
    /// </summary>
    public class USBPipe
    {
        internal USBPipe(USBInterface usbInterface)
        {
            Interface = usbInterface;
            Policy = new USBPipePolicy();
        }

        public USBInterface Interface { get; private set; }
        public USBPipePolicy Policy { get; private set; }

        public void Write(byte[] buffer, int offset, int length)
        {
            byte[] frame = new byte[length];
            Array.Copy(buffer, offset, frame, 0, length);
            StampPrinter.Receive(frame);
        }

        public int Read(byte[] buffer)
        {
            return Read(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Returns up to length bytes of the printer's replies. With none waiting, a real read
        /// would wait PipeTransferTimeout and fail, so this throws at once.
        /// </summary>
        public int Read(byte[] buffer, int offset, int length)
        {
            return StampPrinter.Reply(buffer, offset, length);
        }
    }
}
