// Stand-in for the stamp printer on the network (Wi-Fi), on this machine only (127.0.0.1). It
// answers the printer search datagram ("MEP r3" to UDP 49167, as
// Dordario.Pomrie.Dialogs.PrinterSelectionDialog sends it) and serves the printer frames over TCP,
// answered by StampPrinter, the same printer the USB stand-in plays. Run it with
// stubs/WifiPrinter (README), or create one in a test.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MadWizard.WinUSBNet
{
    /// <summary>
    /// The stamp printer as found and reached over the network.
    /// </summary>
    public sealed class NetworkStampPrinter : IDisposable
    {
        /// <summary>
        /// UDP port the printer listens on for the search.
        /// </summary>
        public const int SearchPort = 49167;

        private readonly UdpClient _search;
        private readonly TcpListener _listener;
        private TcpClient _client;

        /// <summary>
        /// Starts listening on 127.0.0.1: the search on SearchPort, the frames on port (0: any free).
        /// </summary>
        public NetworkStampPrinter(int port)
        {
            HostName = Dns.GetHostName();
            _search = new UdpClient(new IPEndPoint(IPAddress.Loopback, SearchPort));
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Start(AnswerSearches);
            Start(ServeConnections);
        }

        /// <value>Name the printer gives in its search reply (this machine's).</value>
        public string HostName { get; private set; }

        /// <value>TCP port of the printer frames.</value>
        public int Port { get; private set; }

        public void Dispose()
        {
            _search.Close();
            _listener.Stop();
            if (_client != null)
            {
                _client.Close();
            }
        }

        private static void Start(ThreadStart loop)
        {
            new Thread(() => { try { loop(); } catch (Exception) { /* closed by Dispose */ } }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Replies to "MEP r3" with 46 bytes: 0-31 host name (UTF-8, NUL-padded), 33-37 the TCP
        /// port as 5 ASCII digits, 39 mode (0), 40-45 the MAC address.
        /// </summary>
        private void AnswerSearches()
        {
            while (true)
            {
                IPEndPoint sender = null;
                byte[] request = _search.Receive(ref sender);
                if (Encoding.ASCII.GetString(request) != "MEP r3")
                {
                    continue;
                }
                byte[] reply = new byte[46];
                byte[] name = Encoding.UTF8.GetBytes(HostName);
                Array.Copy(name, reply, Math.Min(name.Length, 32));
                Encoding.ASCII.GetBytes(Port.ToString("D5"), 0, 5, reply, 33);
                Array.Copy(StampPrinter.MacAddress, 0, reply, 40, 6);
                _search.Send(reply, reply.Length, sender);
            }
        }

        /// <summary>
        /// Serves one connection at a time: each frame read from the stream goes to StampPrinter,
        /// and its reply goes back whole.
        /// </summary>
        private void ServeConnections()
        {
            byte[] replies = new byte[1024];
            while (true)
            {
                _client = _listener.AcceptTcpClient();
                StampPrinter.Open();
                try
                {
                    NetworkStream stream = _client.GetStream();
                    byte[] header;
                    while ((header = ReadFully(stream, 5)) != null)
                    {
                        byte[] body = ReadFully(stream, (header[3] << 8) | header[4]);
                        byte[] frame = new byte[header.Length + body.Length];
                        header.CopyTo(frame, 0);
                        body.CopyTo(frame, header.Length);
                        StampPrinter.Receive(frame);
                        stream.Write(replies, 0, StampPrinter.Reply(replies, 0, replies.Length));
                    }
                }
                catch (Exception)
                {
                    // The host went away mid-frame, or Dispose closed the connection.
                }
                _client.Close();
            }
        }

        /// <summary>
        /// Reads length bytes; null when the host closed the connection first.
        /// </summary>
        private static byte[] ReadFully(Stream stream, int length)
        {
            byte[] buffer = new byte[length];
            for (int count = 0, read; count < length; count += read)
            {
                read = stream.Read(buffer, count, length - count);
                if (read == 0)
                {
                    return null;
                }
            }
            return buffer;
        }
    }
}
