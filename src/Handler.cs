using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace DRANOVEL
{
    /// <summary>
    /// Owns the serial port to the reader. A receive thread splits what arrives into answer frames
    /// (02 F0 CMD ACK data 10 CRC 03), which wait here until DLE_Protokoll takes them, and tag
    /// lines (every other byte, up to CR LF). Each command sent, each answer and each tag line is
    /// also logged with a sequence number for the Monitor window and the main window.
    /// </summary>
    internal static class Handler
    {
        const byte STX = 0x02;
        const byte ETX = 0x03;
        const byte DLE = 0x10;
        const byte ADDRESS_PC = 0xF0;
        /// <summary>
        /// The largest entry the Monitor takes (its buffer is 600 bytes); a longer run of bytes
        /// without frame end or line end is passed on in pieces of this size.
        /// </summary>
        internal const int MAX_ENTRY = 600;

        private static SerialPort port = null;
        private static Thread receive_Thread = null;
        private static readonly List<byte[]> Answers = new List<byte[]>();
        private static readonly Log Command_Log = new Log();
        private static readonly Log Answer_Log = new Log();
        private static readonly Log Incomming_Log = new Log();

        private static bool Connection_Ok = false;

        /// <summary>
        /// True while the port is open and the reader answers the connection request; set by
        /// DLE_Protokoll.Connection_Request.
        /// </summary>
        public static bool IsConnectionOk
        {
            get { return Connection_Ok && IsOpen; }
            set { Connection_Ok = value; }
        }

        public static bool IsOpen
        {
            get
            {
                SerialPort p = port;
                return (p != null) && p.IsOpen;
            }
        }

        #region Port
        /// <summary>
        /// Opens the port with 8 data bits, no parity, 1 stop bit and starts the receive thread.
        /// Returns 0, or 1007 when the port cannot be opened.
        /// </summary>
        public static int Open(string PortName, int BaudRate)
        {
            Close();
            try
            {
                SerialPort p = new SerialPort(PortName, BaudRate, Parity.None, 8, StopBits.One);
                p.ReadTimeout = 100;
                p.Open();
                // What the reader sent while the port was closed is no answer to this connection.
                p.DiscardInBuffer();
                port = p;

                receive_Thread = new Thread(Receive_Thread);
                receive_Thread.IsBackground = true;
                receive_Thread.Start(p);
                return (int)ResultTypes.ResultOk;
            }
            catch
            {
                return (int)ResultTypes.ResultCantOpenConnection;
            }
        }

        public static void Close()
        {
            SerialPort p = port;
            port = null;
            IsConnectionOk = false;
            // The receive thread leaves within its read timeout. The port is closed after that,
            // so the thread never reads from a handle that the next port has taken over.
            if (receive_Thread != null) receive_Thread.Join();
            receive_Thread = null;
            if (p != null)
            {
                try { p.Close(); }
                catch { }
            }
        }

        /// <summary>
        /// Sends one command frame. Answers of the same command still waiting are dropped first,
        /// so a late answer of an earlier request is never taken for this one.
        /// </summary>
        public static int Send(byte[] Frame)
        {
            SerialPort p = port;
            if ((p == null) || !p.IsOpen) return (int)ResultTypes.ResultConnectionNotAvailable;

            lock (Answers)
            {
                Answers.RemoveAll(a => a[2] == Frame[3]);
            }
            try
            {
                p.Write(Frame, 0, Frame.Length);
            }
            catch
            {
                return (int)ResultTypes.ResultConnectionNotAvailable;
            }
            Command_Log.Add(Frame, Frame.Length);
            return (int)ResultTypes.ResultOk;
        }

        /// <summary>
        /// Takes the oldest answer frame of command CMD, waiting up to Timeout ms for it. Returns
        /// null when none came.
        /// </summary>
        public static byte[] Receive(byte CMD, int Timeout)
        {
            DateTime end = DateTime.Now.AddMilliseconds(Timeout);
            lock (Answers)
            {
                while (true)
                {
                    int i = Answers.FindIndex(a => a[2] == CMD);
                    if (i >= 0)
                    {
                        byte[] answer = Answers[i];
                        Answers.RemoveAt(i);
                        return answer;
                    }
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0) return null;
                    System.Threading.Monitor.Wait(Answers, left);
                }
            }
        }

        private static void Receive_Thread(object o)
        {
            SerialPort p = (SerialPort)o;
            byte[] buf = new byte[MAX_ENTRY];
            List<byte> frame = new List<byte>();
            List<byte> line = new List<byte>();

            while (port == p)
            {
                int n;
                try
                {
                    n = p.Read(buf, 0, buf.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch
                {
                    break;
                }

                for (int i = 0; i < n; i++)
                {
                    byte b = buf[i];
                    if ((frame.Count == 0) && (b != STX))
                    {
                        add_Line_Byte(line, b);
                        continue;
                    }
                    frame.Add(b);
                    int c = frame.Count;

                    // A frame ends at the first ETX after DLE and a CRC that checks.
                    if ((b == ETX) && (c >= 7) && (frame[c - 3] == DLE))
                    {
                        byte[] answer = frame.ToArray();
                        if (new CRC8().isOk(ref answer, c - 1))
                        {
                            Answer_Log.Add(answer, c);
                            lock (Answers)
                            {
                                Answers.Add(answer);
                                System.Threading.Monitor.PulseAll(Answers);
                            }
                            frame.Clear();
                        }
                    }
                    // An STX not followed by the PC address, or a run too long for a frame, was
                    // no frame: its bytes belong to the tag line.
                    else if (((c == 2) && (b != ADDRESS_PC)) || (c >= MAX_ENTRY))
                    {
                        foreach (byte x in frame) add_Line_Byte(line, x);
                        frame.Clear();
                    }
                }
            }
        }

        private static void add_Line_Byte(List<byte> line, byte b)
        {
            line.Add(b);
            int c = line.Count;
            if (((c >= 2) && (line[c - 2] == 0x0D) && (b == 0x0A)) || (c >= MAX_ENTRY))
            {
                Incomming_Log.Add(line.ToArray(), c);
                line.Clear();
            }
        }
        #endregion Port

        #region Logs
        /// <summary>
        /// Each getter returns the oldest entry newer than seq, copies it into buf from index 0,
        /// sets size and moves seq on to its number. False when there is none.
        /// </summary>
        public static bool get_last_Command(ref int seq, ref byte[] buf, ref int size)
        {
            return Command_Log.Get(ref seq, ref buf, ref size);
        }

        public static bool get_last_Answer(ref int seq, ref byte[] buf, ref int size)
        {
            return Answer_Log.Get(ref seq, ref buf, ref size);
        }

        /// <summary>
        /// The tag lines: every byte received outside an answer frame, one entry per line.
        /// </summary>
        public static bool get_last_Incomming(ref int seq, ref byte[] buf, ref int size)
        {
            return Incomming_Log.Get(ref seq, ref buf, ref size);
        }

        /// <summary>
        /// The last 1000 entries of one direction, numbered from 1.
        /// </summary>
        private class Log
        {
            private readonly Queue<KeyValuePair<int, byte[]>> Entries = new Queue<KeyValuePair<int, byte[]>>();
            private int Last_Nr = 0;

            public void Add(byte[] Data, int Size)
            {
                byte[] entry = new byte[Size];
                Array.Copy(Data, entry, Size);
                lock (Entries)
                {
                    Entries.Enqueue(new KeyValuePair<int, byte[]>(++Last_Nr, entry));
                    if (Entries.Count > 1000) Entries.Dequeue();
                }
            }

            public bool Get(ref int seq, ref byte[] buf, ref int size)
            {
                lock (Entries)
                {
                    foreach (KeyValuePair<int, byte[]> e in Entries)
                    {
                        if (e.Key <= seq) continue;
                        seq = e.Key;
                        size = Math.Min(e.Value.Length, buf.Length);
                        Array.Copy(e.Value, buf, size);
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion Logs
    }
}
