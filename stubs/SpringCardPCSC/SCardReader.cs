// Stand-in for the PC/SC reader library and the reader devices behind it, with only the members that
// the card reader tester calls. The readers and what happens on them are read from the plain text file
// named by the environment variable PCSC_READERS_FILE, a line per event:
//
//   reader name | states [| ATR in hex]
//
// where states are words among empty, present, inuse, mute, unpowered, exclusive, or "pause N" to wait
// N milliseconds. The readers are the names in the order they first appear; the monitor thread of each
// plays that reader's lines to its callback. Nothing is written to stdout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace SpringCardPCSC
{
    public delegate void ReaderStatusChangeCallback(SCardReader sender, int status, CardBuffer atr);

    public static class SCARD
    {
        public const int STATE_EMPTY = 0x0010;
        public const int STATE_PRESENT = 0x0020;
        public const int STATE_EXCLUSIVE = 0x0080;
        public const int STATE_INUSE = 0x0100;
        public const int STATE_MUTE = 0x0200;
        public const int STATE_UNPOWERED = 0x0400;

        private static readonly string[] _words = { "empty", "present", "exclusive", "inuse", "mute", "unpowered" };
        private static readonly int[] _bits = { STATE_EMPTY, STATE_PRESENT, STATE_EXCLUSIVE, STATE_INUSE, STATE_MUTE, STATE_UNPOWERED };
        private static readonly string[] _names = { "Empty", "Present", "Exclusive", "In use", "Mute", "Unpowered" };

        public static string ReaderStatusToString(int status)
        {
            List<string> parts = new List<string>();
            for (int i = 0; i < _bits.Length; i++)
                if ((status & _bits[i]) != 0)
                    parts.Add(_names[i]);
            return parts.Count == 0 ? "Unaware" : string.Join(", ", parts);
        }

        internal static int ParseStatus(string words)
        {
            int status = 0;
            foreach (string w in words.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = Array.IndexOf(_words, w.ToLowerInvariant());
                if (i < 0)
                    throw new FormatException("Unknown reader state: " + w);
                status |= _bits[i];
            }
            return status;
        }
    }

    public class CardBuffer
    {
        private readonly byte[] _bytes;

        public CardBuffer(string hex)
        {
            hex = hex.Replace(" ", "");
            _bytes = new byte[hex.Length / 2];
            for (int i = 0; i < _bytes.Length; i++)
                _bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
        }

        public string AsString()
        {
            return BitConverter.ToString(_bytes).Replace("-", " ");
        }
    }

    public class SCardReader
    {
        private Thread _monitor;
        private volatile bool _stop;

        public SCardReader(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The status last played by the monitor.</summary>
        public int Status { get; private set; }

        public static string[] Readers
        {
            get
            {
                List<string> names = new List<string>();
                foreach (string[] line in ReadLines())
                    if (!names.Contains(line[0]))
                        names.Add(line[0]);
                return names.ToArray();
            }
        }

        private static IEnumerable<string[]> ReadLines()
        {
            string file = Environment.GetEnvironmentVariable("PCSC_READERS_FILE");
            if (string.IsNullOrEmpty(file))
                yield break;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                string[] parts = line.Split('|');
                for (int i = 0; i < parts.Length; i++)
                    parts[i] = parts[i].Trim();
                yield return parts;
            }
        }

        public void StartMonitor(ReaderStatusChangeCallback callback)
        {
            List<string[]> events = new List<string[]>();
            foreach (string[] line in ReadLines())
                if (line[0] == Name)
                    events.Add(line);
            _stop = false;
            _monitor = new Thread(() =>
            {
                foreach (string[] e in events)
                {
                    if (_stop)
                        return;
                    if (e[1].StartsWith("pause "))
                    {
                        Thread.Sleep(int.Parse(e[1].Substring(6)));
                        continue;
                    }
                    Status = SCARD.ParseStatus(e[1]);
                    callback(this, Status, e.Length > 2 && e[2].Length > 0 ? new CardBuffer(e[2]) : null);
                }
            });
            _monitor.IsBackground = true;
            _monitor.Start();
        }

        /// <summary>Asks the monitor to stop after its current event; does not wait for it.</summary>
        public void StopMonitor()
        {
            _stop = true;
        }
    }

    /// <summary>A session with the card on a reader.</summary>
    public class SCardChannel
    {
        private readonly SCardReader _reader;

        public SCardChannel(SCardReader reader)
        {
            _reader = reader;
        }

        public bool Connected { get; private set; }

        /// <summary>Opens the session; fails when no card answers on the reader.</summary>
        public bool Connect()
        {
            int status = _reader.Status;
            Connected = (status & SCARD.STATE_PRESENT) != 0 && (status & (SCARD.STATE_MUTE | SCARD.STATE_EXCLUSIVE | SCARD.STATE_UNPOWERED)) == 0;
            return Connected;
        }

        public void Disconnect()
        {
            Connected = false;
        }
    }
}
