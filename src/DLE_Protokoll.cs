using System;
using System.Text;

namespace DRANOVEL
{
    /// <summary>
    /// The reader's serial protocol. Every call is one transaction (or a few), one at a time,
    /// because the windows call from the UI thread and from worker threads.
    ///
    /// Command (PC to reader):  02 FF F0 CMD P1 .. Pn CRC, n fixed per command, CRC8 over all
    ///                          bytes before it. The connection request is 02 FF F0 01 F8.
    /// Answer (reader to PC):   02 F0 CMD ACK D1 .. Dm 10 CRC 03, ACK 06 done or 04 NAK, CRC8
    ///                          over 02 up to and including the 10; no byte stuffing.
    /// Tag output:              "CCC NNNNNNNNNNNN" CR LF outside any frame (online mode).
    /// Results:                 0 done, 1007 port cannot be opened, 1008 port not open, 1010 NAK,
    ///                          1011 no complete answer within 1 s, 1012 answer does not fit.
    /// EEPROM (512 bytes):      0x20 serial number (6), 0x2E standard configuration (17),
    ///                          0x50 its customer copy, 0x62 customer copy of the stick
    ///                          configuration (34), 0xA6 stick configuration S[0..33] (16-bit values
    ///                          high byte first), 0x100 BT peer address (12), 0x10C printer BT
    ///                          address (12), 0x118 BT passkey (16, 00-padded).
    ///                          Read with 29 (address high, low, count 1-64), written with 2A
    ///                          (address high, low, value), one byte per command.
    /// Other commands:          01 connection request, 09 version, 0A serial number, 18 factory
    ///                          reset, 19 reset to customer configuration, 30/31 clock (7 BCD
    ///                          bytes), 32 end-cap voltage, 33 battery voltage, 40/41/42 menu
    ///                          language, 50/51 printer line (32 characters), 60 number of
    ///                          datasets, 61 dataset N, 62 datasets start to end (one answer
    ///                          frame each), 63 clear datasets, 70 show event (ID 12 digits, text
    ///                          16 characters). Characters are ISO-8859-1.
    /// </summary>
    internal static class DLE_Protokoll
    {
        const byte STX = 0x02;
        const byte ACK = 0x06;
        const byte NAK = 0x04;
        const int TIMEOUT = 1000;

        const short ADDRESS_SNR = 0x20;
        const short ADDRESS_STANDARD_CUSTOMER = 0x50;
        const short ADDRESS_STICK_CUSTOMER = 0x62;
        const short ADDRESS_STICK = 0xA6;
        const short ADDRESS_BT = 0x100;
        const short ADDRESS_PRINTER_BT = 0x10C;
        const short ADDRESS_BT_PASSKEY = 0x118;

        /// <summary>
        /// Addresses of the standard configuration.
        /// </summary>
        public enum Configuration_PHASE_Code : byte
        {
            Transponder = 51
        }

        private static readonly object Transaction_Lock = new object();
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        #region Frames
        private static int Send(byte CMD, params byte[] Parameter)
        {
            byte[] frame = new byte[5 + Parameter.Length];
            frame[0] = STX;
            frame[1] = 0xFF;
            frame[2] = 0xF0;
            frame[3] = CMD;
            Parameter.CopyTo(frame, 4);
            frame[frame.Length - 1] = new CRC8().calc(ref frame, frame.Length - 1);
            return Handler.Send(frame);
        }

        /// <summary>
        /// Takes the next answer of CMD and hands back its data bytes. Length is the number of
        /// data bytes the answer must have, -1 for any.
        /// </summary>
        private static int Receive(byte CMD, int Length, ref byte[] Data)
        {
            byte[] answer = Handler.Receive(CMD, TIMEOUT);
            if (answer == null) return (int)ResultTypes.ResultTimeout;
            if (answer[3] == NAK) return (int)ResultTypes.ResultNak;

            // 02 F0 CMD ACK, the data, 10 CRC 03
            int count = answer.Length - 7;
            if ((answer[3] != ACK) || ((Length >= 0) && (count != Length))) return (int)ResultTypes.ResultCmdError;
            Data = new byte[count];
            Array.Copy(answer, 4, Data, 0, count);
            return (int)ResultTypes.ResultOk;
        }

        private static int Transaction(byte CMD, int Length, ref byte[] Data, params byte[] Parameter)
        {
            lock (Transaction_Lock)
            {
                int result = Send(CMD, Parameter);
                if (result != (int)ResultTypes.ResultOk) return result;
                return Receive(CMD, Length, ref Data);
            }
        }

        private static int Transaction(byte CMD, params byte[] Parameter)
        {
            byte[] data = null;
            return Transaction(CMD, 0, ref data, Parameter);
        }

        private static int read_EEPROM(int Address, int Count, ref byte[] Data)
        {
            return Transaction(0x29, Count, ref Data, (byte)(Address >> 8), (byte)Address, (byte)Count);
        }

        /// <summary>
        /// Writes the values one byte per command from Address on, stopping at the first error.
        /// </summary>
        private static int write_EEPROM(int Address, params byte[] Values)
        {
            int result = (int)ResultTypes.ResultOk;
            for (int i = 0; (i < Values.Length) && (result == (int)ResultTypes.ResultOk); i++)
            {
                result = Transaction(0x2A, (byte)((Address + i) >> 8), (byte)(Address + i), Values[i]);
            }
            return result;
        }

        private static int set_Stick(int Index, params byte[] Values)
        {
            return write_EEPROM(ADDRESS_STICK + Index, Values);
        }

        private static byte[] Text_Bytes(string Text, int Length, char Pad)
        {
            if (Text == null) Text = "";
            if (Text.Length > Length) Text = Text.Remove(Length);
            return Latin1.GetBytes(Text.PadRight(Length, Pad));
        }

        private static byte[] Join(byte First, byte[] Rest)
        {
            byte[] all = new byte[Rest.Length + 1];
            all[0] = First;
            Rest.CopyTo(all, 1);
            return all;
        }
        #endregion Frames

        #region Connection and identification
        /// <summary>
        /// Sends the connection request; Handler.IsConnectionOk tells afterwards whether the
        /// reader answered.
        /// </summary>
        public static int Connection_Request()
        {
            byte[] data = null;
            int result = Transaction(0x01, 1, ref data);
            Handler.IsConnectionOk = (result == (int)ResultTypes.ResultOk);
            return result;
        }

        public static int get_Version(ref string Version)
        {
            byte[] data = null;
            int result = Transaction(0x09, -1, ref data);
            if (result == (int)ResultTypes.ResultOk) Version = Latin1.GetString(data);
            return result;
        }

        public static int get_SNR(ref string SNR)
        {
            byte[] data = null;
            int result = Transaction(0x0A, 6, ref data);
            if (result == (int)ResultTypes.ResultOk) SNR = Latin1.GetString(data);
            return result;
        }

        public static int get_ComVoltage(ref short ADC)
        {
            byte[] data = null;
            int result = Transaction(0x32, 2, ref data);
            if (result == (int)ResultTypes.ResultOk) ADC = (short)((data[0] << 8) + data[1]);
            return result;
        }

        public static int get_BatVoltage(ref short Voltage)
        {
            byte[] data = null;
            int result = Transaction(0x33, 2, ref data);
            if (result == (int)ResultTypes.ResultOk) Voltage = (short)((data[0] << 8) + data[1]);
            return result;
        }
        #endregion Connection and identification

        #region Configuration
        /// <summary>
        /// Hands back a new array with the 34 bytes of the stick configuration.
        /// </summary>
        public static int get_Stickconfiguration(ref byte[] Stickconfiguration)
        {
            return read_EEPROM(ADDRESS_STICK, 34, ref Stickconfiguration);
        }

        public static int get_Configuration(byte Address, ref byte Value)
        {
            byte[] data = null;
            int result = read_EEPROM(Address, 1, ref data);
            if (result == (int)ResultTypes.ResultOk) Value = data[0];
            return result;
        }

        public static int set_Configuration(byte Address, byte Value)
        {
            return write_EEPROM(Address, Value);
        }

        public static int reset_Configuration()
        {
            return Transaction(0x18);
        }

        public static int reset_to_Customer_Configuration()
        {
            return Transaction(0x19);
        }

        public static int set_Standardkonfiguration_Customer(byte[] Standardconfiguration)
        {
            return write_EEPROM(ADDRESS_STANDARD_CUSTOMER, Standardconfiguration);
        }

        public static int set_Stickkonfiguration_Customer(byte[] Stickconfiguration)
        {
            return write_EEPROM(ADDRESS_STICK_CUSTOMER, Stickconfiguration);
        }

        public static int set_PermreadConfig(short Pause, short Bursts, byte Reads, byte Mode)
        {
            return set_Stick(0, (byte)(Pause >> 8), (byte)Pause, (byte)(Bursts >> 8), (byte)Bursts, Reads, Mode);
        }

        public static int set_Switch_off_Time(ushort Time)
        {
            return set_Stick(6, (byte)(Time >> 8), (byte)Time);
        }

        public static int set_Wirelesssync_Level(byte Level)
        {
            return set_Stick(8, Level);
        }

        public static int set_Used_IOs(byte IOs)
        {
            return set_Stick(9, IOs);
        }

        public static int set_Online_Mode(bool On)
        {
            return set_Stick(10, (byte)(On ? 1 : 0));
        }

        public static int set_RF_Power_Mode(bool High)
        {
            return set_Stick(11, (byte)(High ? 1 : 0));
        }

        public static int set_BT_Mode(byte Mode)
        {
            return set_Stick(12, Mode);
        }

        public static int set_Output_Format_Custom_new(byte Format1, byte Format2, byte Initial_Character, byte Time_Date)
        {
            int result = set_Stick(13, Format1, Format2, Initial_Character);
            if (result != (int)ResultTypes.ResultOk) return result;
            return set_Stick(25, Time_Date);
        }

        public static int set_Access_Level(byte Level)
        {
            return set_Stick(16, Level);
        }

        public static int set_Doublereads(short Time)
        {
            return set_Stick(17, (byte)(Time >> 8), (byte)Time);
        }

        public static int set_Display_Second_Line(byte Line)
        {
            return set_Stick(19, Line);
        }

        public static int set_None_Storage_Mode(bool On)
        {
            return set_Stick(20, (byte)(On ? 1 : 0));
        }

        public static int set_Transmit_Year(bool On)
        {
            return set_Stick(21, (byte)(On ? 1 : 0));
        }

        public static int set_Show_Tag_Time(ushort Time)
        {
            return set_Stick(22, (byte)(Time >> 8), (byte)Time);
        }

        public static int set_Access_MenuClearDatasets(bool Allowed)
        {
            return set_Stick(24, (byte)(Allowed ? 1 : 0));
        }

        public static int set_Printer(byte Printer)
        {
            return set_Stick(26, Printer);
        }

        public static int set_Printer_Custom_Format(byte Fields, byte Separator, byte Initial_Character, byte Layout, byte Tear_Bar)
        {
            return set_Stick(27, Fields, Separator, Initial_Character, Layout, Tear_Bar);
        }

        public static int set_BT_Enable(bool On)
        {
            return set_Stick(32, (byte)(On ? 1 : 0));
        }

        public static int set_LCD_Contrast(byte Contrast)
        {
            return set_Stick(33, Contrast);
        }
        #endregion Configuration

        #region Bluetooth and printer
        public static int get_BT_Add(ref byte[] Address)
        {
            return read_EEPROM(ADDRESS_BT, 12, ref Address);
        }

        public static int set_BT_Add(byte[] Address)
        {
            return write_EEPROM(ADDRESS_BT, Address);
        }

        public static int get_Printer_BT_Add(ref byte[] Address)
        {
            return read_EEPROM(ADDRESS_PRINTER_BT, 12, ref Address);
        }

        public static int set_Printer_BT_Add(byte[] Address)
        {
            return write_EEPROM(ADDRESS_PRINTER_BT, Address);
        }

        public static int get_BT_Passkey(ref string Passkey)
        {
            byte[] data = null;
            int result = read_EEPROM(ADDRESS_BT_PASSKEY, 16, ref data);
            if (result == (int)ResultTypes.ResultOk) Passkey = Latin1.GetString(data).TrimEnd('\0');
            return result;
        }

        public static int set_BT_Passkey(string Passkey)
        {
            return write_EEPROM(ADDRESS_BT_PASSKEY, Text_Bytes(Passkey, 16, '\0'));
        }

        public static int get_Printer_Header_Trailer_Str(byte Index, ref string Line)
        {
            byte[] data = null;
            int result = Transaction(0x50, 32, ref data, Index);
            if (result == (int)ResultTypes.ResultOk) Line = Latin1.GetString(data).TrimEnd(' ');
            return result;
        }

        public static int set_Printer_Header_Trailer_Str(byte Index, string Line)
        {
            return Transaction(0x51, Join(Index, Text_Bytes(Line, 32, ' ')));
        }
        #endregion Bluetooth and printer

        #region Menu language
        public static int get_Custom_Language(ref byte Code)
        {
            byte[] data = null;
            int result = Transaction(0x40, 1, ref data);
            if (result == (int)ResultTypes.ResultOk) Code = data[0];
            return result;
        }

        public static int set_Custom_Language(byte Code)
        {
            return Transaction(0x41, Code);
        }

        public static int set_Custom_Language_Str(byte Index, string Text)
        {
            return Transaction(0x42, Join(Index, Text_Bytes(Text, 16, ' ')));
        }
        #endregion Menu language

        #region Clock, EEPROM, event
        /// <summary>
        /// 7 BCD bytes: second, minute, hour, day of week, day, month, year - 2000.
        /// </summary>
        public static int get_Real_Time_Clock(ref byte[] Clock)
        {
            return Transaction(0x30, 7, ref Clock);
        }

        public static int set_Real_Time_Clock(byte[] Clock)
        {
            return Transaction(0x31, Clock);
        }

        /// <summary>
        /// Hands back a new 18-byte array: the address high and low byte, then the 16 bytes from
        /// there.
        /// </summary>
        public static int get_Intern_EEPROM(short Address, ref byte[] Data)
        {
            byte[] data = null;
            int result = read_EEPROM(Address, 16, ref data);
            if (result == (int)ResultTypes.ResultOk) Data = Join((byte)(Address >> 8), Join((byte)Address, data));
            return result;
        }

        public static int set_Intern_EEPROM(short Address, byte Value)
        {
            return write_EEPROM(Address, Value);
        }

        /// <summary>
        /// Shows Text on the reader's display for the tag ID (its last 12 digits).
        /// </summary>
        public static int show_Tag_Event(long ID, string Text)
        {
            string id = ID.ToString().PadLeft(12, '0');
            id = id.Remove(0, id.Length - 12);
            byte[] parameter = new byte[28];
            Latin1.GetBytes(id).CopyTo(parameter, 0);
            Text_Bytes(Text, 16, ' ').CopyTo(parameter, 12);
            return Transaction(0x70, parameter);
        }
        #endregion Clock, EEPROM, event

        #region Database
        public static int get_DB_Amount_of_Datasets(ref short Amount)
        {
            byte[] data = null;
            int result = Transaction(0x60, 2, ref data);
            if (result == (int)ResultTypes.ResultOk) Amount = (short)((data[0] << 8) + data[1]);
            return result;
        }

        /// <summary>
        /// Hands back a new array with the record: 16 bytes, 17 when the reader transmits the
        /// year.
        /// </summary>
        public static int get_DB_ReadDatasetN(short Number, ref byte[] Dataset)
        {
            lock (Transaction_Lock)
            {
                int result = Send(0x61, (byte)(Number >> 8), (byte)Number);
                if (result != (int)ResultTypes.ResultOk) return result;
                return receive_Dataset(0x61, ref Dataset);
            }
        }

        /// <summary>
        /// Starts the block transfer; each record then comes with
        /// get_DB_ReadDataset_Start_to_End_next_Dataset.
        /// </summary>
        public static int get_DB_ReadDataset_Start_to_End(short Start, short End)
        {
            lock (Transaction_Lock)
            {
                return Send(0x62, (byte)(Start >> 8), (byte)Start, (byte)(End >> 8), (byte)End);
            }
        }

        public static int get_DB_ReadDataset_Start_to_End_next_Dataset(ref byte[] Dataset)
        {
            return receive_Dataset(0x62, ref Dataset);
        }

        private static int receive_Dataset(byte CMD, ref byte[] Dataset)
        {
            byte[] data = null;
            int result = Receive(CMD, -1, ref data);
            if (result != (int)ResultTypes.ResultOk) return result;
            if ((data.Length != 16) && (data.Length != 17)) return (int)ResultTypes.ResultCmdError;
            Dataset = data;
            return result;
        }

        public static int set_DB_ClearData()
        {
            return Transaction(0x63);
        }
        #endregion Database
    }
}
