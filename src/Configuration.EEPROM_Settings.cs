/*
 * Lets the user set and read the device's real-time clock, two on/off flags of the stick
 * configuration, and single cells of the internal EEPROM. Each set/get button of the clock and the
 * two flags follows the same steps. It starts the info thread with a localized caption and calls a
 * worker that returns a protocol error code. It then appends Error(error) to txt_Info_Box and
 * clears bool_MyInfoThreadIsRunning. The get workers fill their controls only when the code is 0.
 * Both flag getters read the same 34-byte stick configuration, using bytes 20 and 21.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;




namespace DRANOVEL
{
	public partial class Configuration : System.Windows.Forms.Form
	{

		#region private set/get EEPROMs <3,0v

		/// <summary>
		/// Reads the seven clock fields (seconds, minutes, hours, day of week, day, month,
		/// two-digit year), checks each against its bounds and sends them BCD-encoded. Returns
		/// the accumulated count of out-of-range fields (1 more when a field is no number), or the
		/// protocol result when all are in range.
		/// </summary>
		private int set_RTC()
		{
			// Same index order that get_RTC decodes: 0 is seconds, up to 6, the year.
			byte[] Clock = new byte[7];
			int error = 0;
			try
			{
				// Convert.ToByte throws on text that is no number and on values outside 0..255, so
				// "300" seconds lands in the catch as a Format error. The remaining fields and the
				// send are then skipped.
				Clock[0] = System.Convert.ToByte(txt_RTC_Seconds.Text);
				// Zero passes for day of week, which counts Sunday as 0, but not for day and month.
				if (Clock[0] > 59) { MessageBox.Show("Error: Seconds"); error++;}
				Clock[1] = System.Convert.ToByte(txt_RTC_Minutes.Text);
				// Every field is checked before anything is sent, so several messages can appear;
				// minutes 75 and hours 30 give error 2 and nothing is sent.
				if (Clock[1] > 59) { MessageBox.Show("Error: Minutes"); error++;}
				Clock[2] = System.Convert.ToByte(txt_RTC_Hours.Text);
				if (Clock[2] > 23) { MessageBox.Show("Error: Hours"); error++;}
				Clock[3] = System.Convert.ToByte(txt_RTC_Day_of_week.Text);
				if (Clock[3] > 7) { MessageBox.Show("Error: Day_of_week"); error++;}
				Clock[4] = System.Convert.ToByte(txt_RTC_Day.Text);
				if ((Clock[4] < 1) || (Clock[4] > 31)) { MessageBox.Show("Error: Day"); error++;}
				Clock[5] = System.Convert.ToByte(txt_RTC_Month.Text);
				if ((Clock[5] < 1) || (Clock[5] > 12)) { MessageBox.Show("Error: Month"); error++;}
				Clock[6] = System.Convert.ToByte(txt_RTC_Year.Text);
				if (Clock[6] > 99) { MessageBox.Show("Error: Year"); error++;}
				// Only with all seven fields in range is the clock sent, and error then becomes
				// the protocol's return value.
				if (error == 0)
				{
					// Encoding happens after the checks, so the checks compare plain decimal
					// values; e.g. 45 is sent as 0x45.
					for (int n = 0; n < 7; n++)
					{ Clock[n] = MyTools.Convert_Byte_to_BCD(Clock[n]); }
					error = DLE_Protokoll.set_Real_Time_Clock(Clock);
				}
			}
			catch
			{ MessageBox.Show("Error: Format"); error++; }
			return error;
		}

		/// <summary>
		/// The protocol call runs between StartInfoThread and clearing the flag, and the flag is
		/// cleared whatever error comes back.
		/// </summary>
		private void btn_get_RTC_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2601, "Real Time Clock"));
			int error = get_RTC();
			txt_Info_Box.Text += Error(error);
			bool_MyInfoThreadIsRunning = false;
		}

		private int get_RTC() 
		{
			byte[] Clock = new byte[7];
			// On a nonzero error the text boxes keep their previous contents.
			int error = DLE_Protokoll.get_Real_Time_Clock(ref Clock);
			if (error == 0)
			{
				// Each byte is turned from BCD straight into text; read values are not
				// range-checked.
				txt_RTC_Seconds.Text = MyTools.Convert_BCD_to_String(Clock[0]);
				txt_RTC_Minutes.Text = MyTools.Convert_BCD_to_String(Clock[1]);
				txt_RTC_Hours.Text = MyTools.Convert_BCD_to_String(Clock[2]);
				txt_RTC_Day_of_week.Text = MyTools.Convert_BCD_to_String(Clock[3]);
				txt_RTC_Day.Text = MyTools.Convert_BCD_to_String(Clock[4]);
				txt_RTC_Month.Text = MyTools.Convert_BCD_to_String(Clock[5]);
				txt_RTC_Year.Text = MyTools.Convert_BCD_to_String(Clock[6]);
			}
			return error; 
		}


		private void btn_set_None_Storage_Mode_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2702, "None Storage Mode"));
			int error = set_None_Storage_Mode();
			txt_Info_Box.Text += Error(error);
			bool_MyInfoThreadIsRunning = false;
		}

		private int set_None_Storage_Mode()
		{ return DLE_Protokoll.set_None_Storage_Mode(checkBox_None_Storege_Mode_Active.Checked); }

		private void btn_get_None_Storage_Mode_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2702, "None Storage Mode"));
			int error = get_None_Storage_Mode();
			txt_Info_Box.Text += Error(error);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Reads the whole configuration block, even though only one byte is used.
		/// </summary>
		private int get_None_Storage_Mode()
		{
			byte[] Stickconfiguration = new byte[34];
			int error = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			if(error == 0)
			{ get_None_Storage_Mode(Stickconfiguration); }
			return error;
		}

		/// <summary>
		/// Takes a configuration already read; byte 20 at zero clears the box, and any other value
		/// checks it.
		/// </summary>
		private void get_None_Storage_Mode(byte[] Stickconfiguration)
		{
			if (Stickconfiguration[20] == 0)
			{ checkBox_None_Storege_Mode_Active.Checked = false; }
			else
			{ checkBox_None_Storege_Mode_Active.Checked = true; }
		}


		private void btn_set_Transmit_Year_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2703, "Transmit year"));
			int error = set_Transmit_Year();
			txt_Info_Box.Text += Error(error);
			bool_MyInfoThreadIsRunning = false;
		}

		private int set_Transmit_Year()
		{ return DLE_Protokoll.set_Transmit_Year(checkBox_Transmit_Year.Checked); }

		private void btn_get_Transmit_Year_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2703, "Transmit year"));
			int error = get_Transmit_Year();
			txt_Info_Box.Text += Error(error);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Queries the device again rather than reusing the read done by get_None_Storage_Mode.
		/// </summary>
		private int get_Transmit_Year()
		{
			byte[] Stickconfiguration = new byte[34];
			int error = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			if(error == 0)
			{ get_Transmit_Year(Stickconfiguration); }
			return error;
		}

		/// <summary>
		/// Byte 21 at zero clears the box, and any other value checks it.
		/// </summary>
		private void get_Transmit_Year(byte[] Stickconfiguration)
		{
			if (Stickconfiguration[21] == 0)
			{ checkBox_Transmit_Year.Checked = false; }
			else
			{ checkBox_Transmit_Year.Checked = true; }
		}

		#endregion

		#region private intern EEPROM

		/// <summary>
		/// Unlike the handlers above, this one starts no info thread and reports through message
		/// boxes.
		/// </summary>
		private void btn_set_Intern_EEPROM_Click(object sender, EventArgs e)
		{
			try
			{
				// Convert.ToInt16 throws on input outside -32768..32767. The catch then shows the
				// error and leaves the address box unchanged.
				short Address = Convert.ToInt16(txt_Intern_Epprom_Set_Address.Text);
				// The value box is read as hex text, not decimal.
				byte Value = MyTools.Convert_HEX_to_BYTE(txt_Intern_EEPROM_Write_Value.Text);
				// A failed write is shown, and the address stays on the cell that failed.
				int error = DLE_Protokoll.set_Intern_EEPROM(Address, Value);
				if (error != 0) { MessageBox.Show("Write" + Error(error)); return; }
				// checked makes 32767 + 1 throw; the catch shows it, and the box stays at 32767
				// even though the write succeeded.
				Address = checked((short)(Address + 1));
				txt_Intern_Epprom_Set_Address.Text = Convert.ToString(Address);
			}
			catch(Exception ex)
			{ MessageBox.Show(ex.ToString()); }
		}

		private void btn_get_Intern_EEPROM_Click(object sender, EventArgs e)
		{
			try
			{
				// The buffer holds 100 bytes, but only the first 16 are displayed.
				byte[] Data = new byte[100];
				short Address = Convert.ToInt16(txt_Intern_Epprom_Get_Address.Text);
				int error = DLE_Protokoll.get_Intern_EEPROM(Address, ref Data);
				if (error != 0) { MessageBox.Show("Read" + Error(error)); return; }
				string str = "";
				lab_Intern_EEPROM_Read_Value.Text = "Read " + Convert.ToString(Address) + ":";
				lab_Intern_EEPROM_Read_Value.Invalidate();
				// Builds " XX XX ..." with a leading space, one hex pair per byte.
				for (int y = 0; y < 16; y++)
				{ str = str + " " + MyTools.Convert_BYTE_to_HEX(Data[y]); }
				txt_Intern_EEPROM_Read_Value.Text = str;
				// Steps the read address by the 16 bytes shown, e.g. 32 becomes 48.
				txt_Intern_Epprom_Get_Address.Text = Convert.ToString(Address + 16);
			}
			catch(Exception ex)
			{ MessageBox.Show(ex.ToString()); }
		}
		#endregion

		/// <summary>
		/// Public, and set back to false by the handlers after each operation.
		/// </summary>
		public bool bool_MyInfoThreadIsRunning = false;
		private bool bool_trackBar_Permanent_read_ValueChanged_Ignor = false;
		private bool bool_numericUpDown_Permanent_read_Timeout_ValueChanged_Ignor = false;
	}
}
