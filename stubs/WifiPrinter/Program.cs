// Stand-in for the stamp printer on the network: runs NetworkStampPrinter on 127.0.0.1 until the
// process is stopped. Arguments: [TCP port (default 0: any free) [MAC address XX:XX:XX:XX:XX:XX]].
// POMRIE_SHEET_HOLDER applies as to the USB stand-in.
using System;
using System.Threading;
using MadWizard.WinUSBNet;

namespace WifiPrinter
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length > 1)
            {
                string[] mac = args[1].Split(':');
                for (int i = 0; i < 6; i++)
                {
                    StampPrinter.MacAddress[i] = Convert.ToByte(mac[i], 16);
                }
            }
            using (NetworkStampPrinter printer = new NetworkStampPrinter(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                Console.WriteLine("{0} on 127.0.0.1:{1}, MAC {2}; search on UDP {3}", printer.HostName, printer.Port,
                    BitConverter.ToString(StampPrinter.MacAddress).Replace('-', ':'), NetworkStampPrinter.SearchPort);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
