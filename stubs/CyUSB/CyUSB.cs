// Stand-in for the CyUSB library and the Cypress FX2 evaluation board behind it, which are a
// device and can't be had here. It holds only the members the program calls, written from those
// calls. The board is the text file fx2board.txt in the working directory: the board is plugged in
// while the file exists, and the file holds the chip's registers, one line a register in the
// program's own form "0xAA:0xDDDD". A register that has no line reads 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 0x01;
        public const byte DIR_TO_DEVICE = 0x00;
        public const byte DIR_FROM_DEVICE = 0x80;
        public const byte TGT_DEVICE = 0x00;
    }

    /// <summary>
    /// The USB devices on the bus. Once a handler is subscribed, a timer on the UI thread polls for
    /// the board file and raises DeviceAttached or DeviceRemoved when it appears or goes away; the
    /// polling ends with that thread's message loop.
    /// </summary>
    public class USBDeviceList
    {
        const string BoardFile = "fx2board.txt";
        const int BoardVid = 0x0456;
        const int BoardPid = 0x7050;

        readonly string boardPath = Path.GetFullPath(BoardFile);
        Timer poll;
        bool plugged;

        EventHandler attached;
        EventHandler removed;

        public USBDeviceList(byte deviceMask)
        {
            plugged = File.Exists(boardPath);
        }

        public event EventHandler DeviceAttached
        {
            add { attached += value; StartPolling(); }
            remove { attached -= value; }
        }

        public event EventHandler DeviceRemoved
        {
            add { removed += value; StartPolling(); }
            remove { removed -= value; }
        }

        public CyFX2Device this[int vid, int pid]
        {
            get
            {
                if (vid != BoardVid || pid != BoardPid || !File.Exists(boardPath)) return null;
                return new CyFX2Device(boardPath);
            }
        }

        void StartPolling()
        {
            if (poll != null) return;
            poll = new Timer { Interval = 200 };
            poll.Tick += Poll_Tick;
            poll.Start();
            Application.ThreadExit += StopPolling;
        }

        void StopPolling(object sender, EventArgs e)
        {
            Application.ThreadExit -= StopPolling;
            poll.Dispose();
        }

        void Poll_Tick(object sender, EventArgs e)
        {
            bool now = File.Exists(boardPath);
            if (now == plugged) return;
            plugged = now;
            EventHandler handler = now ? attached : removed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    public class CyFX2Device
    {
        public CyControlEndPoint ControlEndPt { get; private set; }

        internal CyFX2Device(string boardPath)
        {
            ControlEndPt = new CyControlEndPoint(boardPath);
        }

        /// <summary>
        /// Holds (1) or releases (0) the FX2's CPU; the stand-in board has no CPU to hold.
        /// </summary>
        public void Reset(int hold)
        {
        }

        /// <summary>
        /// True only when the file exists and reads as Intel HEX: each record a ':' and hex bytes
        /// whose sum is 0 modulo 256, with its length byte matching, up to the end-of-file record.
        /// </summary>
        public bool LoadExternalRam(string fileName)
        {
            if (!File.Exists(fileName)) return false;
            foreach (string line in File.ReadAllLines(fileName).Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                if (line[0] != ':' || line.Length < 11 || line.Length % 2 == 0) return false;
                int sum = 0;
                for (int i = 1; i < line.Length; i += 2)
                {
                    int value;
                    if (!int.TryParse(line.Substring(i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value)) return false;
                    sum += value;
                }
                if ((sum & 0xFF) != 0 || line.Length != 11 + 2 * Convert.ToInt32(line.Substring(1, 2), 16)) return false;
                if (line.Substring(7, 2) == "01") return true;
            }
            return false;
        }
    }

    /// <summary>
    /// The control endpoint. Vendor request 0xB0 to the device writes Index into register Value
    /// (register 0 is the chip's soft reset, which clears every register); from the device it
    /// reads register Value into the buffer, high byte first.
    /// </summary>
    public class CyControlEndPoint
    {
        const byte RegisterRequest = 0xB0;
        readonly string boardPath;

        public byte Direction { get; set; }
        public byte Target { get; set; }
        public byte ReqCode { get; set; }
        public ushort Value { get; set; }
        public ushort Index { get; set; }

        internal CyControlEndPoint(string boardPath)
        {
            this.boardPath = boardPath;
        }

        public bool XferData(ref byte[] buf, ref int len)
        {
            if (!File.Exists(boardPath) || ReqCode != RegisterRequest) return false;
            SortedDictionary<int, int> registers = ReadRegisters();
            if (Direction == CyConst.DIR_FROM_DEVICE)
            {
                int data;
                registers.TryGetValue(Value, out data);
                buf[0] = (byte)(data >> 8);
                buf[1] = (byte)data;
                return true;
            }
            if (Value == 0) registers.Clear();
            else registers[Value] = Index;
            File.WriteAllLines(boardPath, registers.Select(r => string.Format("0x{0:x2}:0x{1:x4}", r.Key, r.Value)));
            return true;
        }

        SortedDictionary<int, int> ReadRegisters()
        {
            var registers = new SortedDictionary<int, int>();
            foreach (string line in File.ReadAllLines(boardPath).Where(l => l.Trim().Length > 0))
            {
                string[] parts = line.Split(':');
                registers[Convert.ToInt32(parts[0].Trim(), 16)] = Convert.ToInt32(parts[1].Trim(), 16);
            }
            return registers;
        }
    }
}
