// Stand-in for the USB stamp printer (VID 0x07CF, PID 0x4200) behind MadWizard.WinUSBNet. It reads
// the frames that Dordario.Pomrie.Prints.PrintControlBase writes and answers them from what was
// sent and from its state. Settings: POMRIE_PRINTER=none (no printer attached) and
// POMRIE_SHEET_HOLDER=<size code> (the sheet holder set in it, 0 = none; default 4, 30x30 mm),
// read at start and kept in Connected and SheetHolder, which a test may set.
using System;
using System.Collections.Generic;

namespace MadWizard.WinUSBNet
{
    /// <summary>
    /// The one device of the stand-in library: a stamp printer.
    /// </summary>
    public static class StampPrinter
    {
        internal const int VendorId = 0x07CF;
        internal const int ProductId = 0x4200;

        private const byte Ack = 0x06;
        private const byte Nak = 0x15;
        private const byte Eot = 0x04;

        /// <summary>
        /// Polls of the media request before the sheet holder goes in.
        /// </summary>
        private const int PollsBeforeInsert = 2;

        /// <summary>
        /// Polls of the print start before printing is done.
        /// </summary>
        private const int PollsBeforePrinted = 2;

        private static readonly List<byte> _replies = new List<byte>();

        /// <summary>
        /// Seconds the current media request waits for the holder; -1 while none is pending.
        /// </summary>
        private static int _mediaTimeout = -1;
        private static int _mediaPolls;
        private static bool _sheetInserted;
        private static int _printPolls = -1;
        private static int _announcedLength = -1;

        /// <value>Whether the printer is attached (POMRIE_PRINTER=none: not).</value>
        public static bool Connected { get; set; } = Environment.GetEnvironmentVariable("POMRIE_PRINTER") != "none";

        /// <value>Size code of the sheet holder set in the printer; 0 when none is (POMRIE_SHEET_HOLDER).</value>
        public static byte SheetHolder { get; set; } = byte.Parse(Environment.GetEnvironmentVariable("POMRIE_SHEET_HOLDER") ?? "4");

        /// <value>Width announced by the last print data info (1B 50).</value>
        public static int ReceivedWidth { get; private set; }

        /// <value>Raw image of the last print data frame (1B 56).</value>
        public static byte[] ReceivedImage { get; private set; }

        /// <value>The printer's Wi-Fi settings block (20 00).</value>
        public static byte[] WifiConfig { get; } = new byte[384];

        /// <value>The printer's wireless LAN MAC address (20 01).</value>
        public static byte[] MacAddress { get; } = { 0x02, 0x00, 0x5E, 0x07, 0xCF, 0x42 };

        /// <summary>
        /// A new connection starts with no reply waiting.
        /// </summary>
        internal static void Open()
        {
            _replies.Clear();
        }

        /// <summary>
        /// Answers one frame: [ID hi][ID lo][flag 00 Get/01 Set][len hi][len lo][body].
        /// </summary>
        internal static void Receive(byte[] frame)
        {
            int id = (frame[0] << 8) | frame[1];
            bool set = frame[2] == 0x01;
            int length = (frame[3] << 8) | frame[4];
            byte[] body = new byte[length];
            Array.Copy(frame, 5, body, 0, length);

            switch (id)
            {
                case 0x1B49: // DeviceInfo: target 0x0180, build 0x0001
                    Answer(id, Ack, 0x01, 0x80, 0x00, 0x01);
                    break;
                case 0x1B46: // PrinterStatus: no error
                    Answer(id, Ack);
                    break;
                case 0x1BA0:
                    MediaRequest(set, body);
                    break;
                case 0x1B50: // PrintDataInfo: WW WW HH HH NN NN NN NN
                    ReceivedWidth = (body[0] << 8) | body[1];
                    _announcedLength = (body[4] << 24) | (body[5] << 16) | (body[6] << 8) | body[7];
                    Answer(id, Ack);
                    break;
                case 0x1B56: // PrintDataImage: the whole image, as long as announced
                    ReceivedImage = body;
                    Answer(id, length == _announcedLength ? Ack : Nak);
                    break;
                case 0x1B01:
                    PrintStart(set);
                    break;
                case 0x1BA5: // MediaEject: the sheet holder comes out at once
                    _sheetInserted = false;
                    _mediaTimeout = -1;
                    Answer(id, Ack);
                    break;
                case 0x2000:
                    if (set)
                    {
                        Array.Copy(body, WifiConfig, Math.Min(length, WifiConfig.Length));
                        Answer(id, Ack);
                    }
                    else
                    {
                        Answer(id, Ack, WifiConfig);
                    }
                    break;
                case 0x2001:
                    Answer(id, Ack, MacAddress);
                    break;
                default:
                    Answer(id, Nak);
                    break;
            }
        }

        /// <summary>
        /// Set with a 2-byte timeout asks for the sheet holder, Set without a body cancels. Get
        /// answers NAK 01 while waiting, ACK with the holder's size code once it is in, and NAK 00
        /// when the timeout has passed (one poll a second).
        /// </summary>
        private static void MediaRequest(bool set, byte[] body)
        {
            if (set)
            {
                _mediaTimeout = body.Length == 2 ? (body[0] << 8) | body[1] : -1;
                _mediaPolls = 0;
                Answer(0x1BA0, Ack);
                return;
            }
            _mediaPolls++;
            if (!_sheetInserted && _mediaTimeout >= 0 && SheetHolder != 0 && _mediaPolls >= PollsBeforeInsert)
            {
                _sheetInserted = true;
            }
            if (_sheetInserted)
            {
                Answer(0x1BA0, Ack, SheetHolder);
            }
            else if (_mediaTimeout >= 0 && _mediaPolls <= _mediaTimeout)
            {
                Answer(0x1BA0, Nak, 0x01);
            }
            else
            {
                _mediaTimeout = -1;
                Answer(0x1BA0, Nak, 0x00);
            }
        }

        /// <summary>
        /// Set starts printing when a sheet is in and the image has come; Get answers NAK while
        /// printing and ACK when done, which frees the sheet holder.
        /// </summary>
        private static void PrintStart(bool set)
        {
            if (set)
            {
                bool ready = _sheetInserted && ReceivedImage != null && ReceivedImage.Length == _announcedLength;
                _printPolls = ready ? 0 : -1;
                Answer(0x1B01, ready ? Ack : Nak);
                return;
            }
            if (_printPolls < 0)
            {
                // Nothing is printing: EOT with PRINTER_ERROR_PROTOCOL.
                Answer(0x1B01, Eot, 0x01, 0x00);
                return;
            }
            _printPolls++;
            if (_printPolls < PollsBeforePrinted)
            {
                Answer(0x1B01, Nak);
            }
            else
            {
                _printPolls = -1;
                _sheetInserted = false;
                _mediaTimeout = -1;
                Answer(0x1B01, Ack);
            }
        }

        /// <summary>
        /// Queues a reply: [ID hi][ID lo][result][len hi][len lo][body].
        /// </summary>
        private static void Answer(int id, byte result, params byte[] body)
        {
            _replies.AddRange(new[] { (byte)(id >> 8), (byte)id, result, (byte)(body.Length >> 8), (byte)body.Length });
            _replies.AddRange(body);
        }

        /// <summary>
        /// Takes up to length bytes of the queued replies.
        /// </summary>
        internal static int Reply(byte[] buffer, int offset, int length)
        {
            if (_replies.Count == 0)
            {
                throw new TimeoutException("The printer sent nothing within the pipe transfer timeout.");
            }
            int count = Math.Min(length, _replies.Count);
            _replies.CopyTo(0, buffer, offset, count);
            _replies.RemoveRange(0, count);
            return count;
        }
    }
}
