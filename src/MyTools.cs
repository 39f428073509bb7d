/*
 * Static helpers used across the program that share no state and work only on their arguments.
 * They cover text config files written and read line by line at a path joined with a backslash,
 * running control changes on a window's own thread, and conversions between bytes and two-digit
 * hex, packed BCD and one-byte-per-character strings. They also hold character class checks, an
 * in-place string sort built on a case-insensitive comparer, and simple statistics over byte and
 * int ranges. Overloads without a start or size call the ranged form with start 0. The ranged
 * statistics return 0 instead of throwing when the range lies outside the array.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace DRANOVEL
{
	class MyTools
	{
		/// <summary>
		/// Writes each array entry as its own line at strPath\strFile and returns true once the
		/// file is written and closed.
		/// </summary>
		public static bool ConfigSave(string strPath, string strFile, string[] strConfig)
		{
			// The folder and file name are joined with a literal backslash, so ConfigRead finds
			// the file only when given the same two parts; a strPath that already ends in a
			// backslash gives two backslashes.
			string strAdress =strPath + "\\" + strFile;

			StreamWriter SW = null;
			try
			{
				// StreamWriter overwrites any existing file. Every exception, including a null
				// array, is reported only as false, and the file is closed.
				SW = new StreamWriter(strAdress);

				for(int i = 0; i< strConfig.Length; i++)
				{
					SW.WriteLine(Convert.ToString(strConfig[i]));
				}
				SW.Close();

				return true;			
			}
			catch
			{
				if(SW != null) SW.Close();
				return false;
			}
		}

		/// <summary>
		/// Reads strPath\strFile in two passes: the first counts the lines, the second allocates an
		/// array of exactly that size and fills it. An empty file gives a zero-length array. Unlike
		/// ConfigSave, exceptions such as a missing file reach the caller.
		/// </summary>
		public static string[] ConfigRead(string strPath, string strFile)
		{
			string strAdress =strPath + "\\" + strFile;
			StreamReader SR = new StreamReader(strAdress);

			int strLength = 0;

			while(SR.ReadLine()!= null)
			{
				strLength ++;
			}

			SR.Close();

			// A new reader is opened so the second pass starts again at the first line.
			SR = new StreamReader(strAdress);

			string[] strReadLine = new string[strLength];

			for(int i = 0; i<strLength; i++)
			{
				strReadLine[i] = SR.ReadLine();
			}

			SR.Close();

			return strReadLine;
		}

		/// <summary>
		/// Runs Job on the thread that owns Window and waits for it. Worker threads change controls
		/// through this: Mono paints a control on the thread that changes it, and two threads
		/// painting at once break the window. A window already closed is left alone.
		/// </summary>
		public static void Invoke(Control Window, MethodInvoker Job)
		{
			try
			{
				// Control.Invoke blocks until Job has run on the owner thread, so its effects are
				// visible when this returns. The two caught types are the ones Invoke raises once
				// the window is disposed or has no handle.
				Window.Invoke(Job);
			}
			catch (ObjectDisposedException) { }
			catch (InvalidOperationException) { }
		}
		
		/// <summary>
		/// Creates strPath\strFolder if it is missing and returns the joined path whether or not
		/// creation worked, so a failure shows only as a message box and the returned path may not
		/// exist.
		/// </summary>
		public static string CheckAndCreateDirectory(string strPath, string strFolder)
		{
			string strAdress = strPath +"\\"+strFolder;

			try
			{
				if(!Directory.Exists(strAdress))
				{
					Directory.CreateDirectory(strAdress);
				}
			}
			catch (DirectoryNotFoundException)
			{
				MessageBox.Show(strAdress + ": Zielverzeichnis nicht gefunden");
			}
			catch (FileNotFoundException)
			{
				MessageBox.Show(strAdress + ": Die zu kopierende Datei wird nicht gefunden"); 
			}
			catch (ArgumentException) 
			{
				MessageBox.Show(strAdress + ": Ziel- oder Quellverzeichnis nicht angegeben");
			}
			catch (IOException ex) 
			{
				// IOException comes last because DirectoryNotFoundException and
				// FileNotFoundException derive from it; C# rejects a general catch placed before a
				// more specific one. Other types, such as UnauthorizedAccessException, reach the
				// caller.
				MessageBox.Show(strAdress + ": " + ex.ToString());
			}
			return strAdress;
		}
	
		/// <summary>
		/// Keeps the first two characters, left-pads a shorter string with '0', then adds 16 times
		/// the first digit and the second digit. "7f" gives 112 + 15 = 127, "A" becomes "0A" and
		/// gives 10, and "1234" becomes "12" and gives 18. A character that is not hex adds
		/// nothing, so "G5" gives 5.
		/// </summary>
		public static byte	Convert_HEX_to_BYTE(string String)
		{
			byte bytTemp = 0;

			if(String.Length>2)
			{
				String = String.Remove(2);
			}
			if(String.Length<2)
			{
				String = String.PadLeft(2,'0');
			}
			// Remove(1,1) leaves only the first character, the high nibble.
			switch(String.Remove(1,1))
			{									// [Temp]0
				case "0"	:
					break;
				case "1"	:
					bytTemp += 16;
					break;
				case "2"	:
					bytTemp += 32;
					break;
				case "3"	:
					bytTemp += 48;
					break;
				case "4"	:
					bytTemp += 64;
					break;
				case "5"	:
					bytTemp += 80;
					break;
				case "6"	:
					bytTemp += 96;
					break;
				case "7"	:
					bytTemp += 112;
					break;
				case "8"	:
					bytTemp += 128;
					break;
				case "9"	:
					bytTemp += 144;
					break;
				case "a"	:
				case "A"	:
					bytTemp += 160;
					break;
				case "b"	:
				case "B"	:
					bytTemp += 176;
					break;
				case "c"	:
				case "C"	:
					bytTemp += 192;
					break;
				case "d"	:
				case "D"	:
					bytTemp += 208;
					break;
				case "e"	:
				case "E"	:
					bytTemp += 224;
					break;
				case "f"	:
				case "F"	:
					bytTemp += 240;
					break;
			}
			// Remove(0,1) leaves only the second character, the low nibble.
			switch(String.Remove(0,1))			//0[Temp]
			{
				case "0"	:
					break;
				case "1"	:
					bytTemp += 1;
					break;
				case "2"	:
					bytTemp += 2;
					break;
				case "3"	:
					bytTemp += 3;
					break;
				case "4"	:
					bytTemp += 4;
					break;
				case "5"	:
					bytTemp += 5;
					break;
				case "6"	:
					bytTemp += 6;
					break;
				case "7"	:
					bytTemp += 7;
					break;
				case "8"	:
					bytTemp += 8;
					break;
				case "9"	:
					bytTemp += 9;
					break;
				case "a"	:
				case "A"	:
					bytTemp += 10;
					break;
				case "b"	:
				case "B"	:
					bytTemp += 11;
					break;
				case "c"	:
				case "C"	:
					bytTemp += 12;
					break;
				case "d"	:
				case "D"	:
					bytTemp += 13;
					break;
				case "e"	:
				case "E"	:
					bytTemp += 14;
					break;
				case "f"	:
				case "F"	:
					bytTemp += 15;
					break;
			}
			return bytTemp;
		}
		/// <summary>
		/// Returns exactly two upper-case hex digits. Byte/16 is 0 to 15 for any byte, so one case
		/// always matches: 200 gives 12 and 8, so "C8".
		/// </summary>
		public static string	Convert_BYTE_to_HEX(byte Byte)
		{
			string strTemp = ""; 
			switch(Byte/16)
			{
				case 0		:	
					strTemp = "0";
					break;
				case 1		:	
					strTemp = "1";
					break;
				case 2		:	
					strTemp = "2";
					break;
				case 3		:	
					strTemp = "3";
					break;
				case 4		:	
					strTemp = "4";
					break;
				case 5		:	
					strTemp = "5";
					break;
				case 6		:	
					strTemp = "6";
					break;
				case 7		:	
					strTemp = "7";
					break;
				case 8		:	
					strTemp = "8";
					break;
				case 9		:	
					strTemp = "9";
					break;
				case 10		:	
					strTemp = "A";
					break;
				case 11		:	
					strTemp = "B";
					break;
				case 12		:	
					strTemp = "C";
					break;
				case 13		:	
					strTemp = "D";
					break;
				case 14		:	
					strTemp = "E";
					break;
				case 15		:	
					strTemp = "F";
					break;
			}
			switch(Byte & 0x0F)
			{
				case 0		:	
					strTemp += "0";
					break;
				case 1		:	
					strTemp += "1";
					break;
				case 2		:	
					strTemp += "2";
					break;
				case 3		:	
					strTemp += "3";
					break;
				case 4		:	
					strTemp += "4";
					break;
				case 5		:	
					strTemp += "5";
					break;
				case 6		:	
					strTemp += "6";
					break;
				case 7		:	
					strTemp += "7";
					break;
				case 8		:	
					strTemp += "8";
					break;
				case 9		:	
					strTemp += "9";
					break;
				case 10		:	
					strTemp += "A";
					break;
				case 11		:	
					strTemp += "B";
					break;
				case 12		:	
					strTemp += "C";
					break;
				case 13		:	
					strTemp += "D";
					break;
				case 14		:	
					strTemp += "E";
					break;
				case 15		:	
					strTemp += "F";
					break;
			}
			return strTemp;
		}
		/// <summary>
		/// With high false, a zero high nibble writes nothing, so 0x05 gives "5" and 0x00 gives
		/// "0". With high true the result matches the one-argument overload.
		/// </summary>
		public static string	Convert_BYTE_to_HEX(byte Byte, bool high)
		{
			string strTemp = ""; 
			switch(Byte/16)
			{
				case 0		:	
					if(high)
					{
						strTemp = "0";
					}
					break;
				case 1		:	
					strTemp = "1";
					break;
				case 2		:	
					strTemp = "2";
					break;
				case 3		:	
					strTemp = "3";
					break;
				case 4		:	
					strTemp = "4";
					break;
				case 5		:	
					strTemp = "5";
					break;
				case 6		:	
					strTemp = "6";
					break;
				case 7		:	
					strTemp = "7";
					break;
				case 8		:	
					strTemp = "8";
					break;
				case 9		:	
					strTemp = "9";
					break;
				case 10		:	
					strTemp = "A";
					break;
				case 11		:	
					strTemp = "B";
					break;
				case 12		:	
					strTemp = "C";
					break;
				case 13		:	
					strTemp = "D";
					break;
				case 14		:	
					strTemp = "E";
					break;
				case 15		:	
					strTemp = "F";
					break;
			}
			switch(Byte & 0x0F)
			{
				case 0		:	
					strTemp += "0";
					break;
				case 1		:	
					strTemp += "1";
					break;
				case 2		:	
					strTemp += "2";
					break;
				case 3		:	
					strTemp += "3";
					break;
				case 4		:	
					strTemp += "4";
					break;
				case 5		:	
					strTemp += "5";
					break;
				case 6		:	
					strTemp += "6";
					break;
				case 7		:	
					strTemp += "7";
					break;
				case 8		:	
					strTemp += "8";
					break;
				case 9		:	
					strTemp += "9";
					break;
				case 10		:	
					strTemp += "A";
					break;
				case 11		:	
					strTemp += "B";
					break;
				case 12		:	
					strTemp += "C";
					break;
				case 13		:	
					strTemp += "D";
					break;
				case 14		:	
					strTemp += "E";
					break;
				case 15		:	
					strTemp += "F";
					break;
			}
			return strTemp;
		}
		/// <summary>
		/// Unpacks two BCD digits: 0x42 gives 4*10 + 2 = 42. Nibbles above 9 are not rejected, so
		/// 0xFF gives 150 + 15 = 165.
		/// </summary>
		public static byte		Convert_BCD_to_Byte(byte BCD)
		{
			int TempInt;
			TempInt = (BCD>>4) * 10 + (BCD & 0x0F);

			return (byte)TempInt;
		}
		/// <summary>
		/// The value is cast to byte first, so in an unchecked context 300 becomes 44 and then
		/// 0x44.
		/// </summary>
		public static byte		Convert_Byte_to_BCD(int Value)
		{
			return Convert_Byte_to_BCD((byte)Value);
		}
		/// <summary>
		/// Only the last two decimal digits survive: 123 gives tens 2 and units 3, so (2&lt;&lt;4)
		/// + 3 = 0x23.
		/// </summary>
		public static byte		Convert_Byte_to_BCD(byte Value)
		{
			int TempInt; 
			TempInt = ((Value % 100)/10) << 4; 
			TempInt += Value % 10;

			return (byte)TempInt;
		}
		/// <summary>
		/// Each character code becomes one byte. Convert.ToByte(char) throws OverflowException for
		/// codes above 255.
		/// </summary>
		public static byte[]	Convert_String_to_byteArray(string strData)
		{
			char[] TempData = strData.ToCharArray();
			byte[] TempField = new byte[TempData.Length];

			for(int i = 0; i < TempData.Length; i++)
			{
				TempField[i] = Convert.ToByte(TempData[i]);
			}
			return TempField;
		}
		public static void		Convert_String_to_byteArray(string strData, ref byte[] abytData)
		{
			Convert_String_to_byteArray(strData, ref abytData, 0);
		}
		/// <summary>
		/// Writes from index start and stops at the end of the string or the array, whichever comes
		/// first. For a 10-byte array, start 8 and "abc", only 'a' and 'b' land at 8 and 9. Bytes
		/// past the string keep their old values.
		/// </summary>
		public static void		Convert_String_to_byteArray(string strData, ref byte[] abytData, int start)
		{
			char[] TempData = strData.ToCharArray();
			for(int i = 0; ((i<TempData.Length) && (i < abytData.Length-start)); i++)
			{
				abytData[i+start] = Convert.ToByte(TempData[i]);
			}
		}
		public static string	Convert_byteArray_to_String(byte[] abytData)
		{
			return Convert_byteArray_to_String(abytData, 0, abytData.Length);
		}
		/// <summary>
		/// A Start past the end gives a negative size, and the loop below then returns an empty
		/// string.
		/// </summary>
		public static string	Convert_byteArray_to_String(byte[] abytData, int Start)
		{
			return Convert_byteArray_to_String(abytData, Start, abytData.Length-Start);
		}
		/// <summary>
		/// Appends one character per byte code. The index is read inside the try, so positions past
		/// the array end add a space: Start 3 and Size 4 on a 5-byte array give two characters and
		/// two spaces.
		/// </summary>
		public static string	Convert_byteArray_to_String(byte[] abytData, int Start, int Size)
		{
			string TempStr = "";
			while(Size >0)
			{
				try 
				{
					TempStr += Convert.ToChar(abytData[Start]);
				}
				catch
				{
					TempStr += " ";
				}
				Start ++;
				Size --;
			}
			return TempStr;
		}
		/// <summary>
		/// Trims or pads to two characters like Convert_HEX_to_BYTE, then parses each digit as
		/// decimal: "42" gives 0x42. A non-digit makes the parse throw and the result is 255, which
		/// no pair of decimal digits produces.
		/// </summary>
		public static byte		Convert_String_to_BCD(string String)
		{
			int TempInt;

			if(String.Length>2)
			{
				String = String.Remove(2);
			}
			if(String.Length<2)
			{
				String = String.PadLeft(2,'0');
			}
			
			try
			{
				TempInt = (Convert.ToByte(String.Remove(1, 1))<<4) + Convert.ToByte(String.Remove(0, 1));
			}
			catch
			{
				TempInt = 255;
			}

			return (byte)TempInt;
		}
		/// <summary>
		/// Each nibble is written as a decimal number, so a nibble above 9 adds two characters:
		/// 0x3C gives "3" + "12" = "312".
		/// </summary>
		public static string	Convert_BCD_to_String(byte BCD)
		{
			string TempStr = "";

			TempStr += Convert.ToString(BCD>>4);
			TempStr += Convert.ToString(BCD & 0x0F);

			return TempStr;
		}
		/// <summary>
		/// Upper-cases the text, then keeps only codes 48 to 57 ('0'-'9') and 65 to 70 ('A'-'F').
		/// "0x1f-2" becomes "0X1F-2" and then "01F2".
		/// </summary>
		public static string	Convert_String_to_HexString(string Temp)
		{
			string Str = "";
			char[] TempHexStr;
			
			Temp = Temp.ToUpper();
			TempHexStr = Temp.ToCharArray();
		
			for(int i=0; i<Temp.Length; i++)
			{
				int value = Convert.ToInt32(TempHexStr[i]);
				if(value > 47 && value < 48+10)
				{
					Str += Convert.ToString(TempHexStr[i]);
				}
				if(value > 64 && value < 65+6)
				{
					Str += Convert.ToString(TempHexStr[i]);
				}
			}
			return Str;
		}

		/// <summary>
		/// Convert.ToByte throws OverflowException for characters above code 255.
		/// </summary>
		public static byte Convert_ASCII_to_BYTE(char bytASCII)
		{
			return Convert_ASCII_to_BYTE(Convert.ToByte(bytASCII));
		}
		/// <summary>
		/// Returns the value of one hex digit of either case: 'c' is 99 - (97 - 10) = 12. Any other
		/// byte returns 0, the same as '0'.
		/// </summary>
		public static byte Convert_ASCII_to_BYTE(byte bytASCII)
		{
			// '0'-'9'
			if(bytASCII < ((byte)('0')) )		return	0;
			if(bytASCII < ((byte)('9')+1) )		return	(byte)(bytASCII-((byte)('0')));
			// ':' - '@' (not allowed)
			if(bytASCII < ((byte)('A')) )		return	0;
			// 'A'-'F'
			if(bytASCII < ((byte)('F')+1) )		return	(byte)(bytASCII-((byte)('A')-10));
			// 'G' - '`' (not allowed)
			if(bytASCII < ((byte)('a')) )		return	0;
			// 'a'-'f'
			if(bytASCII < ((byte)('f')+1) )		return	(byte)(bytASCII-((byte)('a')-10));

			return 0;
		}
		/// <summary>
		/// True only for codes 0x20 (space) through 0x7E; control characters and 0x7F and above
		/// return false.
		/// </summary>
		public static bool check_ASCII_CHAR_Value(char value)
		{
			if(value<0x20)			return false;
			if(value<0x7F)			return true ;
			return false;
		}
		/// <summary>
		/// Unlike Convert_ASCII_to_BYTE, only upper-case 'A'-'F' pass, so 'a' returns false.
		/// </summary>
		public static bool check_ASCII_HEX_Value(char value)
		{
			//0-9
			if(value<0x30)			return false;
			if(value<0x3A)			return true;
			//alpha
			if(value<0x41)			return false;		// ':' - '@'
			if(value<0x47)			return true;		// 'A'-'F'
			return false;
		}
		public static bool check_ASCII_HEX_Value(byte value)
		{
			//0-9
			if(value<0x30)			return false;
			if(value<0x3A)			return true;
			//alpha
			if(value<0x41)			return false;		// ':' - '@'
			if(value<0x47)			return true;		// 'A'-'F'
			return false;
		}
		/// <summary>
		/// True only for '0' through '9'.
		/// </summary>
		public static bool check_ASCII_NR_Value(char value)
		{
			//0-9
			if(value<0x30)			return false;
			if(value<0x3A)			return true;
			return false;
		}
		public static bool check_ASCII_NR_Value(byte value)
		{
			//0-9
			if(value<0x30)			return false;
			if(value<0x3A)			return true;

			return false;
		}
		/// <summary>
		/// Returns a new array holding Array1 followed by Array2, so [1,2] and [3] give [1,2,3].
		/// Neither input is changed or reassigned.
		/// </summary>
		public static byte[] cmp_byte_Arays(ref byte[] Array1, ref byte[] Array2)
		{
			byte[] bytArray1;
			int i, start;

			bytArray1 = new byte[Array1.Length+Array2.Length];
			start = Array1.Length;

			for(i = 0; i<Array1.Length; i++)
			{
				bytArray1[i] = Array1[i];
			}
			for(i = 0; i<Array2.Length; i++)
			{
				bytArray1[start++] = Array2[i];
			}
			return bytArray1;
		}



		/// <summary>
		/// Walks adjacent pairs and swaps any pair that cmp_strings_ABC says is out of order. After
		/// a swap it steps back so the moved string keeps sinking left until it is in place. Trace
		/// ["b","c","a"]: "c"/"a" swap to b,a,c, step back, "b"/"a" swap to a,b,c, then the pass
		/// ends. Fewer than two entries return at once.
		/// </summary>
		public static void sort_strings(ref string[] astrData)
		{
			int i, l;
			string temp;

			l = astrData.Length;

			if(l < 2) return;

			for(i=0; i<l-1; i++)
			{
				if(cmp_strings_ABC(astrData[i], astrData[i+1]) == false)
				{
					temp = astrData[i];
					astrData[i] = astrData[i+1];
					astrData[i+1] = temp;
					// With the loop's i++, i -= 2 revisits the pair one place to the left. At i =
					// 0 there is no such pair, so the loop moves on.
					if(i>0)	i -= 2;
				}
			}


		}
		/// <summary>
		/// Returns true when str1 should stay before str2. The comparison ignores case by
		/// upper-casing both strings, and a null sorts after any non-null value. When one string is
		/// a prefix of the other, the shorter one comes first. Equal strings return true, so
		/// sort_strings leaves equal neighbours where they are.
		/// </summary>
		private static bool cmp_strings_ABC(string str1, string str2)
		{
			int i;
			int l;
			char[] string1;
			char[] string2;

			// When both are null this returns true, so sort_strings leaves them unswapped.
			if(str2 == null) return true;
			if(str1 == null) return false;
			

			// Compared as characters, so text above code 255 sorts too.
			string1 = str1.ToUpper().ToCharArray();
			// ToUpper follows the current culture, so the order can depend on the machine's
			// culture settings.
			string2 = str2.ToUpper().ToCharArray();

			if(string1.Length > string2.Length)
				l  = string2.Length;
			else
				l  = string1.Length;

			for(i = 0; i<l; i++)
			{
				if(string1[i] == string2[i]) continue;
				if(string1[i]<string2[i])
					return true;
				return false;
			}
			if(str1.Length <= str2.Length)
				return true;
			return false;
		}
		/// <summary>
		/// Returns the first Size characters, or the string unchanged when it is no longer than
		/// Size.
		/// </summary>
		public static string string_cut(string strTemp, int Size)
		{
			if(strTemp.Length <= Size)
				return strTemp;
			return strTemp.Remove(Size);
		}
		public static double calc_Average(ref byte[] bytData, int size)
		{
			return calc_Average(ref bytData, 0, size);
		}
		/// <summary>
		/// Returns the mean of size bytes from start: [2,4,9] with start 1 and size 2 gives 6.5. A
		/// range outside the array, or size 0 or less, returns 0, which an all-zero range also
		/// returns.
		/// </summary>
		public static double calc_Average(ref byte[] bytData, int start, int size)
		{
			if(start >= bytData.Length) return 0;
			if(start + size > bytData.Length) return 0;
			if(size <= 0) return 0;

			double dblsum = 0;

			for(int i = 0; i<size; i++)
			{
				dblsum += bytData[start+i];
			}
			return dblsum / size;
		}
		/// <summary>
		/// Takes a start and an exclusive stop index, not a count like the byte overloads. stop
		/// &lt; start returns 0.
		/// </summary>
		public static double calc_Average(int[] intData, int start, int stop)
		{
			if(start >= intData.Length) return 0;
			if(stop > intData.Length) return 0;

			if(stop < start) return 0;


			double dblsum = 0;

			// stop is exclusive, so stop == Length takes the array up to its end. start == stop
			// divides 0 by 0 and returns NaN.
			for(int i = start; i<stop; i++)
			{
				dblsum += intData[i];
			}
			return dblsum / (stop - start);
		}
		public static double calc_Variance(ref byte[] bytData, int size)
		{
			return calc_Variance(ref bytData, 0, size);
		}
		/// <summary>
		/// Population variance, dividing by size and not size - 1. For [2,4,9] the mean is 5 and
		/// the squares are 9, 1 and 16, so 26/3 ≈ 8.67. A rejected range returns 0 here directly.
		/// </summary>
		public static double calc_Variance(ref byte[] bytData, int start, int size)
		{
			if(start >= bytData.Length) return 0;
			if(start + size > bytData.Length) return 0;
			if(size <= 0) return 0;

			double dblavreage, dblvariance;

			dblavreage = calc_Average(ref bytData, start, size);
			dblvariance = 0;

			for(int i = 0; i<size; i++)
			{
				dblvariance += Math.Pow((bytData[start+i]-dblavreage), 2);
			}
			return dblvariance / size;
		}
		public static double calc_Standard_Deviation(ref byte[] bytData, int size)
		{
			return Math.Sqrt(calc_Variance(ref bytData, size));
		}
		/// <summary>
		/// Square root of the population variance, so a rejected range gives sqrt(0) = 0.
		/// </summary>
		public static double calc_Standard_Deviation(ref byte[] bytData, int start, int size)
		{
			return Math.Sqrt(calc_Variance(ref bytData, start, size));
		}
		public static int calc_Maximum(ref byte[] bytData, int size)
		{
			return calc_Maximum(ref bytData, 0, size);
		}
		/// <summary>
		/// Largest byte in the range, starting from its first element. A rejected range returns 0.
		/// </summary>
		public static int calc_Maximum(ref byte[] bytData, int start, int size)
		{
			if(start >= bytData.Length) return 0;
			if(start + size > bytData.Length) return 0;
			if(size <= 0) return 0;

			byte max;
			max = bytData[start];

			for(int i = 1; i<size; i++)
			{
				if(max < bytData[start+i])
				{
					max = bytData[start+i];
				}
			}
			return max;
		}
		public static int calc_Spitze_Spitze(ref byte[] bytData, int size)
		{
			return calc_Spitze_Spitze(ref bytData, 0, size);
		}
		/// <summary>
		/// Largest minus smallest byte, both found in one pass: [5,1,7] gives 7 - 1 = 6, always
		/// between 0 and 255.
		/// </summary>
		public static int calc_Spitze_Spitze(ref byte[] bytData, int start, int size)
		{
			if(start >= bytData.Length) return 0;
			if(start + size > bytData.Length) return 0;
			if(size <= 0) return 0;

			byte temp_max, temp_min;
			temp_max = bytData[start];
			temp_min = bytData[start];

			for(int i = 1; i<size; i++)
			{
				if(temp_max < bytData[start+i])
				{
					temp_max = bytData[start+i];
				}
				if(temp_min > bytData[start+i])
				{
					temp_min = bytData[start+i];
				}
			}
			return temp_max - temp_min;
		}

		//calculates for arrays the maximum and minimum value
		public static int Array_find_MIN(ref int[] aData)
		{
			// A null array returns 0, but an empty array throws at aData[0].
			if(aData == null)	return 0;
			int i;
			int min = aData[0];
			for(i = 1; i<aData.Length; i++)
			{
				if(min>aData[i])
				{
					min = aData[i];
				}
			}
			return min;
		}
		public static int Array_find_MIN(ref int[] aData, int Start, int End)
		{
			if(aData == null)			return 0;
			// Start must index an element, so Start == Length returns 0 as well. End is
			// exclusive.
			if(aData.Length <= Start)	return 0;
			if(aData.Length < End)		return 0;

			int i;
			int min = aData[Start];
			// The loop starts at Start, so the first element is compared with itself. With End <=
			// Start no step runs and aData[Start] is returned.
			for(i = Start; i<End; i++)
			{
				if(min>aData[i])
				{
					min = aData[i];
				}
			}
			return min;
		}


		public static int Array_find_MAX(ref int[] aData)
		{
			if(aData == null)	return 0;
			int i;
			int max = aData[0];
			for(i = 1; i<aData.Length; i++)
			{
				if(max<aData[i])
				{
					max = aData[i];
				}
			}
			return max;
		}
		public static int Array_find_MAX(ref int[] aData, int Start, int End)
		{
			if(aData == null)			return 0;
			// Same range rules as Array_find_MIN: Start must index an element and End is
			// exclusive.
			if(aData.Length <= Start)	return 0;
			if(aData.Length < End)		return 0;

			int i;
			int max = aData[Start];
			for(i = Start; i<End; i++)
			{
				if(max<aData[i])
				{
					max = aData[i];
				}
			}
			return max;
		}
	}
} 
