namespace DRANOVEL
{
    internal class CRC16
    {
        public short Crc
        {
            // Crc packs high:low, while calc returns low:high, so the two differ in byte order.
            get { return (short)(bytCrcHigh << 8 | bytCrcLow); }
        }

        public byte BytCrcHigh
        {
            get { return bytCrcHigh; }
        }

        public byte BytCrcLow
        {
            get { return bytCrcLow; }
        }

        public void init()
        {
            bytCrcHigh = 0;
            bytCrcLow = 0;
        }

        public void update(byte b)
        {
            // Byte-wise CRC-16 step with the polynomial applied through shifts instead of a table.
            // The low byte is the register's next input.
            b = (byte)(b ^ bytCrcLow);
            b = (byte)(b ^ (b << 4));
            bytCrcLow = (byte)(bytCrcHigh ^ (byte)(b >> 4) ^ (byte)(b << 3));
            bytCrcHigh = (byte)(b ^ (b >> 5));
        }

        public ushort calc(ref byte[] pBuffer, int numBytes)
        {
            // A buffer shorter than numBytes returns 0; isOk checks the length itself.
            if(pBuffer.Length < numBytes ) return 0;

            init();

            for (int i = 0; i < numBytes; i++)
            {
                update(pBuffer[i]);
            }
            return (ushort)(bytCrcLow << 8 | bytCrcHigh);
        }

        public bool isOk(ref byte[] pBuffer, int numBytes)
        {
            // Running calc over data followed by its own transmitted CRC gives 0 when the frame is
            // intact. A buffer shorter than numBytes is not intact.
            return (((pBuffer.Length >= numBytes) && (calc(ref pBuffer, numBytes) == 0)) ? true : false);
        }

        private byte bytCrcHigh = 0;
        private byte bytCrcLow = 0;
    }
}
