/*
 * Reads and writes a connected device's output format, custom output layout, start character and
 * Bluetooth settings, translating between the form's controls and the values exchanged through
 * DLE_Protokoll. Each button handler announces its action with StartInfoThread, calls a set_ or
 * get_ worker, appends Error(RV) for the returned code to txt_Info_Box and clears
 * bool_MyInfoThreadIsRunning. Several getters fetch a 34-byte configuration block and pass it to
 * an overload that decodes single bytes into controls. Custom-format change handlers write marker
 * text into lab_Output_Example, whose TextChanged handler rebuilds a sample output line, and peer
 * addresses are kept in a five-slot history in Form1.config.
 */
using System;
using System.Windows.Forms;

namespace DRANOVEL
{
	public partial class Configuration : Form
	{
		/// <summary>
		/// Passes a device output-format code to m_form1 unchanged, then shows it in the radio
		/// buttons. Codes 1 and 33 both select ASCII and differ only in the SCP checkbox; a code
		/// not listed here, such as 5, leaves the radio buttons as they were.
		/// </summary>
		private void get_OutputFormat(byte Value)
		{
			m_form1.set_output_format(Value);
			checked
			{
				switch (Value)
				{
				case 1:
					radioButton_ASCII.Checked = true;
					checkBox_SCP_Format.Enabled = true;
					checkBox_SCP_Format.Checked = false;
					break;
				case 2:
					radioButton_ByteStructure.Checked = true;
					break;
				case 3:
					radioButton_CompactCoding.Checked = true;
					break;
				case 4:
					radioButton_ISO_Format.Checked = true;
					break;
				case 6:
					radioButton_RawData.Checked = true;
					break;
				case 7:
					radioButton_ShortAscii15.Checked = true;
					break;
				case 8:
					radioButton_NLIS.Checked = true;
					break;
				case 9:
					radioButton_Custom_Format.Checked = true;
					break;
				case 23:
					radioButton_ShortAscii16.Checked = true;
					break;
				case 33:
					radioButton_ASCII.Checked = true;
					checkBox_SCP_Format.Enabled = true;
					checkBox_SCP_Format.Checked = true;
					break;
				}
			}
		}

		private void btn_set_Output_Format_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2301, "Output Format"));
			int RV = set_OutputFormat();
			txt_Info_Box.Text += Error(RV);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Builds the format code from the radio buttons and sends it under configuration number
		/// 50. The checks run in sequence, so if several were checked the last one wins, and if
		/// none is checked 0 is sent. ASCII sends 33 instead of 1 when the SCP checkbox is ticked.
		/// </summary>
		private int set_OutputFormat()
		{
			byte Output_Format = 0;
			checked
			{
				if (radioButton_ASCII.Checked)
				{
					Output_Format = !checkBox_SCP_Format.Checked ? (byte)1 : (byte)33;
				}
				if (radioButton_ByteStructure.Checked)
				{
					Output_Format = 2;
				}
				if (radioButton_CompactCoding.Checked)
				{
					Output_Format = 3;
				}
				if (radioButton_ISO_Format.Checked)
				{
					Output_Format = 4;
				}
				if (radioButton_RawData.Checked)
				{
					Output_Format = 6;
				}
				if (radioButton_ShortAscii15.Checked)
				{
					Output_Format = 7;
				}
				if (radioButton_NLIS.Checked)
				{
					Output_Format = 8;
				}
				if (radioButton_Custom_Format.Checked)
				{
					Output_Format = 9;
				}
				if (radioButton_ShortAscii16.Checked)
				{
					Output_Format = 23;
				}
				int RV = DLE_Protokoll.set_Configuration(50, Output_Format);
				// m_form1 keeps its previous format unless the device returned 0 for the new one.
				if (RV == 0)
				{
					m_form1.set_output_format(Output_Format);
				}
				return RV;
			}
		}

		/// <summary>
		/// set_OutputFormat reads the SCP checkbox only for ASCII, so the checkbox is enabled only
		/// while ASCII is selected.
		/// </summary>
		private void radioButton_ASCII_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_ASCII.Checked)
			{
				checkBox_SCP_Format.Enabled = true;
			}
			else
			{
				checkBox_SCP_Format.Enabled = false;
			}
		}

		/// <summary>
		/// The custom layout controls and the preview label are usable only while the custom format
		/// is selected.
		/// </summary>
		private void radioButton_Custom_Format_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_Custom_Format.Checked)
			{
				groupBox_Custom_Format.Enabled = true;
				lab_Output_Example.Enabled = true;
			}
			else
			{
				groupBox_Custom_Format.Enabled = false;
				lab_Output_Example.Enabled = false;
			}
		}

		/// <summary>
		/// Follows radioButton_ISO_Format: the start-character group is enabled only while ISO
		/// format is selected.
		/// </summary>
		private void radioButton_FrenchFormat_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_ISO_Format.Checked)
			{
				groupBox_Start_character.Enabled = true;
			}
			else
			{
				groupBox_Start_character.Enabled = false;
			}
		}

		private void btn_get_Custom_Format_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2305, "Custom Format"));
			int RV = get_Custom_Format();
			txt_Info_Box.Text += Error(RV);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Reads the device's configuration block and decodes the custom-format bytes only when the
		/// read returned 0, so on failure the controls keep their values.
		/// </summary>
		private int get_Custom_Format()
		{
			byte[] StickInfo = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref StickInfo);
			if (RV == 0)
			{
				get_Custom_Format(StickInfo);
			}
			return RV;
		}

		/// <summary>
		/// Decodes the custom layout from configuration bytes 13 and 14 (bit fields), 15 (initial
		/// character) and 25 (time and date bits), the inverse of the packing in set_Custom_Format.
		/// An exception from any assignment, such as an index beyond a combo box's items, is
		/// swallowed and skips the remaining assignments, leaving later controls unchanged.
		/// </summary>
		private void get_Custom_Format(byte[] Stickconfiguration)
		{
			// m_form1 receives the raw bytes before any decoding, so it is updated even if a
			// control assignment below fails.
			m_form1.set_output_Custom(Stickconfiguration[13], Stickconfiguration[14], Stickconfiguration[15]);
			checked
			{
				try
				{
					// Byte 13: bit 0 ID format, bit 1 number format, bits 2-3 tag type, bit 4
					// reserved, bit 5 retagging, bit 6 user, bit 7 data block.
					comboBox_Custom_Format_ID_Format.SelectedIndex = Stickconfiguration[13] & 1;
					comboBox_Custom_Format_Number_Format.SelectedIndex = (Stickconfiguration[13] >> 1) & 1;
					// The two-bit tag type field can hold 3, which has no entry here and is shown
					// as index 0.
					switch ((Stickconfiguration[13] >> 2) & 3)
					{
					case 0:
					case 1:
					case 2:
						comboBox_Custom_Format_Tag_Type.SelectedIndex = (Stickconfiguration[13] >> 2) & 3;
						break;
					default:
						comboBox_Custom_Format_Tag_Type.SelectedIndex = 0;
						break;
					}
					comboBox_Custom_Format_Reserved.SelectedIndex = (Stickconfiguration[13] >> 4) & 1;
					comboBox_Custom_Format_Retagging.SelectedIndex = (Stickconfiguration[13] >> 5) & 1;
					comboBox_Custom_Format_User.SelectedIndex = (Stickconfiguration[13] >> 6) & 1;
					comboBox_Custom_Format_Data_Block.SelectedIndex = (Stickconfiguration[13] >> 7) & 1;
					// Byte 14: bit 0 extended, bit 1 country, bit 2 leading zeros, bit 3 command
					// prompt, bit 4 animal flag, bits 5-7 field delimiter.
					comboBox_Custom_Format_Extended.SelectedIndex = Stickconfiguration[14] & 1;
					comboBox_Custom_Format_Country.SelectedIndex = (Stickconfiguration[14] >> 1) & 1;
					comboBox_Custom_Format_Leading_Zeros.SelectedIndex = (Stickconfiguration[14] >> 2) & 1;
					comboBox_Custom_Format_Command_Prompt.SelectedIndex = (Stickconfiguration[14] >> 3) & 1;
					comboBox_Custom_Format_Animal_Flag.SelectedIndex = (Stickconfiguration[14] >> 4) & 1;
					// The three-bit delimiter field spans 0 to 7, but Filed_delimiter handles only
					// 0 to 4; values 5 to 7 are shown as index 0.
					switch ((Stickconfiguration[14] >> 5) & 7)
					{
					case 0:
					case 1:
					case 2:
					case 3:
					case 4:
						comboBox_Custom_Format_Field_csv.SelectedIndex = (Stickconfiguration[14] >> 5) & 7;
						break;
					default:
						comboBox_Custom_Format_Field_csv.SelectedIndex = 0;
						break;
					}
					// Byte 15 is the initial character itself: 0 means none, four characters have
					// their own combo entries, and any other value selects index 5 with the
					// character written into txt_initial.
					switch (Stickconfiguration[15])
					{
					case 0:
						comboBox_Custom_Format_Initial_Character.SelectedIndex = 0;
						txt_initial.Text = "";
						break;
					case 35:
						comboBox_Custom_Format_Initial_Character.SelectedIndex = 1;
						txt_initial.Text = "#";
						break;
					case 76:
						comboBox_Custom_Format_Initial_Character.SelectedIndex = 2;
						txt_initial.Text = "L";
						break;
					case 88:
						comboBox_Custom_Format_Initial_Character.SelectedIndex = 3;
						txt_initial.Text = "X";
						break;
					case 71:
						comboBox_Custom_Format_Initial_Character.SelectedIndex = 4;
						txt_initial.Text = "G";
						break;
					default:
						comboBox_Custom_Format_Initial_Character.SelectedIndex = 5;
						// Printable ASCII (32 to 126) is shown as the character, anything else as
						// 0x followed by hex, which set_Custom_Format parses back when the text is
						// four characters long.
						if (Stickconfiguration[15] > 31 && Stickconfiguration[15] < 127)
						{
							txt_initial.Text = Convert.ToString(Convert.ToChar(Stickconfiguration[15]));
						}
						else
						{
							txt_initial.Text = "0x" + MyTools.Convert_BYTE_to_HEX(Stickconfiguration[15]);
						}
						break;
					}
					// Byte 25: bit 0 time, bit 1 date.
					comboBox_Custom_Format_Time.SelectedIndex = Stickconfiguration[25] & 1;
					comboBox_Custom_Format_Date.SelectedIndex = (Stickconfiguration[25] >> 1) & 1;
				}
				catch
				{
				}
			}
		}

		private void btn_set_Custom_Format_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2305, "Custom Format"));
			int RV = set_Custom_Format();
			txt_Info_Box.Text += Error(RV);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Packs the combo box indexes into the same bit layout get_Custom_Format decodes and sends
		/// them with the initial character and time/date bits. For example, extended on (1) with
		/// delimiter index 2 gives Format2 = 1 | (2 &lt;&lt; 5) = 65. The casts run in a checked
		/// context, so a combo box with no selection (index -1) throws OverflowException and the
		/// method returns 1.
		/// </summary>
		private int set_Custom_Format()
		{
			int RV = 0;
			checked
			{
				try
				{
					byte Format1 = (byte)comboBox_Custom_Format_ID_Format.SelectedIndex;
					Format1 = (byte)(Format1 | (comboBox_Custom_Format_Number_Format.SelectedIndex << 1));
					Format1 = (byte)(Format1 | (comboBox_Custom_Format_Tag_Type.SelectedIndex << 2));
					Format1 = (byte)(Format1 | (comboBox_Custom_Format_Reserved.SelectedIndex << 4));
					Format1 = (byte)(Format1 | (comboBox_Custom_Format_Retagging.SelectedIndex << 5));
					Format1 = (byte)(Format1 | (comboBox_Custom_Format_User.SelectedIndex << 6));
					Format1 = (byte)(Format1 | (comboBox_Custom_Format_Data_Block.SelectedIndex << 7));
					byte Format2 = (byte)comboBox_Custom_Format_Extended.SelectedIndex;
					Format2 = (byte)(Format2 | (comboBox_Custom_Format_Country.SelectedIndex << 1));
					Format2 = (byte)(Format2 | (comboBox_Custom_Format_Leading_Zeros.SelectedIndex << 2));
					Format2 = (byte)(Format2 | (comboBox_Custom_Format_Command_Prompt.SelectedIndex << 3));
					Format2 = (byte)(Format2 | (comboBox_Custom_Format_Animal_Flag.SelectedIndex << 4));
					Format2 = (byte)(Format2 | (comboBox_Custom_Format_Field_csv.SelectedIndex << 5));
					byte Initial_Character = 0;
					// Index 0 means no initial character, so Initial_Character stays 0 and the
					// text box is not read.
					if (comboBox_Custom_Format_Initial_Character.SelectedIndex > 0)
					{
						try
						{
							string s = txt_initial.Text;
							char[] Characters = s.ToCharArray();
							// Text of exactly four characters starting with 0x or 0X is read as a
							// hex byte; otherwise only the first character is used and the box is
							// rewritten to show that single character.
							if (Characters.Length == 4 && Characters[0] == '0' && (Characters[1] == 'x' || Characters[1] == 'X'))
							{
								s = s.Remove(0, 2);
								Initial_Character = MyTools.Convert_HEX_to_BYTE(s);
							}
							else
							{
								Initial_Character = Convert.ToByte(Characters[0]);
								txt_initial.Text = Convert.ToString(Convert.ToChar(Initial_Character));
							}
						}
						catch
						{
							// Empty text, a character above 255 or a failed hex conversion lands
							// here: the UI falls back to no initial character, and the byte sent
							// stays 0.
							comboBox_Custom_Format_Initial_Character.SelectedIndex = 0;
							txt_initial.Text = "";
						}
					}
					byte Time_Date = (byte)comboBox_Custom_Format_Time.SelectedIndex;
					// Time is bit 0 and date bit 1; adding the shifted date equals OR here because
					// the bits do not overlap.
					Time_Date = (byte)(Time_Date + (comboBox_Custom_Format_Date.SelectedIndex << 1));
					RV = DLE_Protokoll.set_Output_Format_Custom_new(Format1, Format2, Initial_Character, Time_Date);
					// The form keeps its previous custom format unless the device returned 0; the
					// time/date byte is not passed to m_form1.
					if (RV == 0)
					{
						m_form1.set_output_Custom(Format1, Format2, Initial_Character);
					}
				}
				catch
				{
					RV = 1;
				}
				return RV;
			}
		}

		/// <summary>
		/// Keeps the initial-character combo box in step with typed text by matching the first
		/// character's code against the presets; any other first character selects index 5 and
		/// empty text selects 0. A first character above 255 makes Convert.ToByte throw, and the
		/// empty catch leaves the combo unchanged. Changing the index raises
		/// comboBox_Initial_SelectedIndexChanged, which for indexes 0 to 4 rewrites the box with
		/// the preset character.
		/// </summary>
		private void txt_initial_TextChanged(object sender, EventArgs e)
		{
			checked
			{
				try
				{
					if (txt_initial.Text != "")
					{
						char[] Characters = txt_initial.Text.ToCharArray();
						switch (Convert.ToByte(Characters[0]))
						{
						case 0:
							comboBox_Custom_Format_Initial_Character.SelectedIndex = 0;
							break;
						case 35:
							comboBox_Custom_Format_Initial_Character.SelectedIndex = 1;
							break;
						case 76:
							comboBox_Custom_Format_Initial_Character.SelectedIndex = 2;
							break;
						case 88:
							comboBox_Custom_Format_Initial_Character.SelectedIndex = 3;
							break;
						case 71:
							comboBox_Custom_Format_Initial_Character.SelectedIndex = 4;
							break;
						default:
							comboBox_Custom_Format_Initial_Character.SelectedIndex = 5;
							break;
						}
					}
					else
					{
						comboBox_Custom_Format_Initial_Character.SelectedIndex = 0;
					}
				}
				catch
				{
				}
				// Writing a marker into the preview label raises its TextChanged event, which
				// rebuilds the sample line; this runs even when the matching above failed.
				lab_Output_Example.Text = "E";
			}
		}

		/// <summary>
		/// Raised only by a user's choice in the list; it puts the preset character into
		/// txt_initial, while index 5 leaves the typed text for the user to edit.
		/// </summary>
		private void comboBox_Initial_SelectionChangeCommitted(object sender, EventArgs e)
		{
			switch (comboBox_Custom_Format_Initial_Character.SelectedIndex)
			{
			case 0:
				txt_initial.Text = "";
				break;
			case 1:
				txt_initial.Text = "#";
				break;
			case 2:
				txt_initial.Text = "L";
				break;
			case 3:
				txt_initial.Text = "X";
				break;
			case 4:
				txt_initial.Text = "G";
				break;
			}
		}

		/// <summary>
		/// Rebuilds the sample output line from the current selections whatever text triggered it,
		/// so the marker strings written by the change handlers are replaced. Trace: command prompt
		/// on, initial #, ID format 1, tag type 1, delimiter index 2, all other fields 0 gives
		/// "&gt; #T;2768", and date on adds ";13.01.10".
		/// </summary>
		private void lab_Output_Example_TextChanged(object sender, EventArgs e)
		{
			if (radioButton_Custom_Format.Checked)
			{
				lab_Output_Example.Enabled = true;
			}
			else
			{
				lab_Output_Example.Enabled = false;
			}
			string Example = "";
			if (comboBox_Custom_Format_Command_Prompt.SelectedIndex != 0)
			{
				Example += "> ";
			}
			checked
			{
				// The initial character appears only when one is chosen and the combo is enabled,
				// which comboBox_ID_Format_SelectedIndexChanged turns off for ID format 0; text
				// longer than one character, such as 0x07, is wrapped in angle brackets.
				if (comboBox_Custom_Format_Initial_Character.SelectedIndex != 0 && comboBox_Custom_Format_Initial_Character.Enabled)
				{
					if (txt_initial.Text.Length > 1)
					{
						Example = Example + "<" + txt_initial.Text + ">";
					}
					else
					{
						Example += txt_initial.Text;
					}
				}
				// ID format 0 shows one fixed hex sample and skips every per-field option; only
				// date and time below still apply.
				if (comboBox_Custom_Format_ID_Format.SelectedIndex == 0)
				{
					Example += "8100F9C000000AE2";
				}
				else
				{
					// Each enabled field is followed by the chosen delimiter, so delimiters
					// separate the fields from one another and from the number that ends the ID
					// part.
					if (comboBox_Custom_Format_Tag_Type.SelectedIndex != 0)
					{
						Example += "T";
						Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					}
					if (comboBox_Custom_Format_Animal_Flag.SelectedIndex != 0)
					{
						Example += "A";
						Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					}
					if (comboBox_Custom_Format_Reserved.SelectedIndex != 0)
					{
						Example += "RR";
						Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					}
					if (comboBox_Custom_Format_Retagging.SelectedIndex != 0)
					{
						Example += "C";
						Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					}
					if (comboBox_Custom_Format_User.SelectedIndex != 0)
					{
						Example += "UU";
						Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					}
					if (comboBox_Custom_Format_Data_Block.SelectedIndex != 0)
					{
						Example += "D";
						Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					}
					// Country index 0 shows the sample country as letters, index 1 as digits.
					if (comboBox_Custom_Format_Extended.SelectedIndex != 0)
					{
						if (comboBox_Custom_Format_Country.SelectedIndex == 0)
						{
							Example += "CAN";
						}
						else
						{
							Example += "124";
						}
						Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					}
					// Number format 0 shows the sample value 2768 in decimal and 1 shows the same
					// value in hex as AD0; leading zeros pad each to a fixed width.
					if (comboBox_Custom_Format_Number_Format.SelectedIndex == 0)
					{
						if (comboBox_Custom_Format_Leading_Zeros.SelectedIndex == 0)
						{
							Example += "2768";
						}
						else
						{
							Example += "000000002768";
						}
					}
					else if (comboBox_Custom_Format_Leading_Zeros.SelectedIndex == 0)
					{
						Example += "AD0";
					}
					else
					{
						Example += "00000AD0";
					}
				}
				// Date and time get a delimiter in front because they follow the ID part.
				if (comboBox_Custom_Format_Date.SelectedIndex != 0)
				{
					Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					Example += "13.01.10";
				}
				if (comboBox_Custom_Format_Time.SelectedIndex != 0)
				{
					Filed_delimiter(ref Example, comboBox_Custom_Format_Field_csv.SelectedIndex);
					Example += "15:38:14";
				}
				lab_Output_Example.Text = Example;
			}
		}

		/// <summary>
		/// Appends the delimiter for a field-delimiter combo index: 0 none, 1 underscore, 2
		/// semicolon, 3 comma, 4 space; any other index leaves the string unchanged.
		/// </summary>
		public static void Filed_delimiter(ref string Temp, int CSV)
		{
			checked
			{
				switch (CSV)
				{
				case 0:
					break;
				case 1:
					Temp += "_";
					break;
				case 2:
					Temp += ";";
					break;
				case 3:
					Temp += ",";
					break;
				case 4:
					Temp += " ";
					break;
				}
			}
		}

		/// <summary>
		/// ID format 0 disables every per-field combo, including the initial character; time, date
		/// and command prompt stay as they are because the preview still uses them for that format.
		/// When re-enabled, Country is enabled without regard to Extended;
		/// comboBox_Extended_SelectedIndexChanged applies that condition only when Extended's own
		/// index changes.
		/// </summary>
		private void comboBox_ID_Format_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_Custom_Format_ID_Format.SelectedIndex == 0)
			{
				comboBox_Custom_Format_Number_Format.Enabled = false;
				comboBox_Custom_Format_Initial_Character.Enabled = false;
				comboBox_Custom_Format_Tag_Type.Enabled = false;
				comboBox_Custom_Format_Reserved.Enabled = false;
				comboBox_Custom_Format_Retagging.Enabled = false;
				comboBox_Custom_Format_User.Enabled = false;
				comboBox_Custom_Format_Data_Block.Enabled = false;
				comboBox_Custom_Format_Extended.Enabled = false;
				comboBox_Custom_Format_Country.Enabled = false;
				comboBox_Custom_Format_Field_csv.Enabled = false;
				comboBox_Custom_Format_Leading_Zeros.Enabled = false;
				comboBox_Custom_Format_Animal_Flag.Enabled = false;
			}
			else
			{
				comboBox_Custom_Format_Number_Format.Enabled = true;
				comboBox_Custom_Format_Initial_Character.Enabled = true;
				comboBox_Custom_Format_Tag_Type.Enabled = true;
				comboBox_Custom_Format_Reserved.Enabled = true;
				comboBox_Custom_Format_Retagging.Enabled = true;
				comboBox_Custom_Format_User.Enabled = true;
				comboBox_Custom_Format_Data_Block.Enabled = true;
				comboBox_Custom_Format_Extended.Enabled = true;
				comboBox_Custom_Format_Country.Enabled = true;
				comboBox_Custom_Format_Field_csv.Enabled = true;
				comboBox_Custom_Format_Leading_Zeros.Enabled = true;
				comboBox_Custom_Format_Animal_Flag.Enabled = true;
			}
			// Each change handler writes its own marker; changing the label text is what triggers
			// the preview rebuild.
			lab_Output_Example.Text = "1";
		}

		private void comboBox_Number_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "2";
		}

		private void comboBox_Initial_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (comboBox_Custom_Format_Initial_Character.SelectedIndex)
			{
			case 0:
				txt_initial.Text = "";
				break;
			case 1:
				txt_initial.Text = "#";
				break;
			case 2:
				txt_initial.Text = "L";
				break;
			case 3:
				txt_initial.Text = "X";
				break;
			case 4:
				txt_initial.Text = "G";
				break;
			}
			lab_Output_Example.Text = "3";
		}

		private void comboBox_Tag_Type_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "4";
		}

		private void comboBox_Reserved_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "5";
		}

		private void comboBox_Retagging_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "6";
		}

		private void comboBox_User_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "7";
		}

		private void comboBox_Custom_Format_Time_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "e";
		}

		private void comboBox_Custom_Format_Date_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "q";
		}

		private void comboBox_Data_Block_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "8";
		}

		/// <summary>
		/// The preview reads Country only when Extended is set, so Country is enabled only when
		/// Extended is index 1 and itself enabled.
		/// </summary>
		private void comboBox_Extended_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_Custom_Format_Extended.SelectedIndex == 1 && comboBox_Custom_Format_Extended.Enabled)
			{
				comboBox_Custom_Format_Country.Enabled = true;
			}
			else
			{
				comboBox_Custom_Format_Country.Enabled = false;
			}
			lab_Output_Example.Text = "9";
		}

		private void comboBox_Country_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "A";
		}

		private void comboBox_Field_csv_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "B";
		}

		private void comboBox_Leading_Zeros_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "G";
		}

		private void comboBox_Command_Prompt_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "C";
		}

		private void comboBox_Animal_Flag_SelectedIndexChanged(object sender, EventArgs e)
		{
			lab_Output_Example.Text = "D";
		}

		private void btn_set_Start_character_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2312, "Start character"));
			int RV = set_Start_character();
			txt_Info_Box.Text += Error(RV);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Sends the start character under configuration number 62, parsed like the custom initial
		/// character: four-character 0x or 0X text as hex, otherwise the first character. On any
		/// exception, such as empty text, the box is reset to 0x02 and 1 is returned.
		/// </summary>
		private int set_Start_character()
		{
			int RV = 0;
			byte Start_character = 2;
			checked
			{
				try
				{
					string s = txt_Start_character.Text;
					char[] Characters = s.ToCharArray();
					if (Characters.Length == 4 && Characters[0] == '0' && (Characters[1] == 'x' || Characters[1] == 'X'))
					{
						s = s.Remove(0, 2);
						Start_character = MyTools.Convert_HEX_to_BYTE(s);
					}
					else
					{
						Start_character = Convert.ToByte(Characters[0]);
						txt_Start_character.Text = Convert.ToString(Convert.ToChar(Start_character));
					}
					RV = DLE_Protokoll.set_Configuration(62, Start_character);
				}
				catch
				{
					txt_Start_character.Text = "0x02";
					RV = 1;
				}
				return RV;
			}
		}

		private void btn_get_Start_character_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2312, "Start character"));
			int RV = get_Start_character();
			txt_Info_Box.Text += Error(RV);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Reads configuration number 62 and shows it only when the read returned 0.
		/// </summary>
		private int get_Start_character()
		{
			byte Value = 0;
			int RV = DLE_Protokoll.get_Configuration(62, ref Value);
			if (RV == 0)
			{
				get_Start_character(Value);
			}
			return RV;
		}

		/// <summary>
		/// Printable ASCII (32 to 126) ends up shown as the character, anything else as 0x plus hex
		/// so set_Start_character can read it back.
		/// </summary>
		private void get_Start_character(byte Value)
		{
			txt_Start_character.Text = Convert.ToString(Convert.ToChar(Value));
			if (Value > 31 && Value < 127)
			{
				txt_Start_character.Text = Convert.ToString(Convert.ToChar(Value));
			}
			else
			{
				txt_Start_character.Text = "0x" + MyTools.Convert_BYTE_to_HEX(Value);
			}
		}

		private void btn_set_BT_enable_Click(object sender, EventArgs e)
		{
			if (radioButton_BT_Enable.Checked)
			{
				StartInfoThread(m_form1.get_LNG_String(2402, "enable") + " " + m_form1.get_LNG_String(2401, "Bluetooth"));
			}
			else
			{
				StartInfoThread(m_form1.get_LNG_String(2403, "disable") + " " + m_form1.get_LNG_String(2401, "Bluetooth"));
			}
			txt_Info_Box.Text += Error(set_BT_enable());
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Sends true when the enable radio button is checked, false otherwise.
		/// </summary>
		private int set_BT_enable()
		{
			return DLE_Protokoll.set_BT_Enable(radioButton_BT_Enable.Checked);
		}

		private void btn_get_BT_enable_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2404, "Bluetooth Mode"));
			txt_Info_Box.Text += Error(get_BT_enable());
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Reads the full configuration block and updates the radio buttons only when the read
		/// returned 0.
		/// </summary>
		private int get_BT_enable()
		{
			byte[] StickInfo = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref StickInfo);
			if (RV == 0)
			{
				get_BT_enable(StickInfo);
			}
			return RV;
		}

		/// <summary>
		/// Byte 32 of the configuration block: 0 means disabled, any other value enabled.
		/// </summary>
		private void get_BT_enable(byte[] Stickconfiguration)
		{
			if (Stickconfiguration[32] == 0)
			{
				radioButton_BT_Disable.Checked = true;
			}
			else
			{
				radioButton_BT_Enable.Checked = true;
			}
		}

		private void btn_set_BT_Mode_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2404, "Bluetooth Mode"));
			int RV = set_BT_Mode();
			txt_Info_Box.Text += Error(RV);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Bit 0 set means slave and bit 1 sniff mode; slave with sniff mode gives 3, master
		/// without sniff gives 0.
		/// </summary>
		private int set_BT_Mode()
		{
			byte DataByte = 0;
			checked
			{
				if (radioButton_BT_Slave.Checked)
				{
					DataByte = (byte)(DataByte | 1);
				}
				if (checkBox_BT_Mode_Sniff_Mode.Checked)
				{
					DataByte = (byte)(DataByte | 2);
				}
				return DLE_Protokoll.set_BT_Mode(DataByte);
			}
		}

		private void btn_get_BT_Mode_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2404, "Bluetooth Mode"));
			int RV = get_BT_Mode();
			txt_Info_Box.Text += Error(RV);
			bool_MyInfoThreadIsRunning = false;
		}

		private int get_BT_Mode()
		{
			byte[] StickInfo = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref StickInfo);
			if (RV == 0)
			{
				get_BT_Mode(StickInfo);
			}
			return RV;
		}

		/// <summary>
		/// Decodes byte 12 with the same bits set_BT_Mode writes.
		/// </summary>
		private void get_BT_Mode(byte[] Stickconfiguration)
		{
			if ((Stickconfiguration[12] & 1) == 1)
			{
				radioButton_BT_Slave.Checked = true;
			}
			else
			{
				radioButton_BT_Master.Checked = true;
			}
			if ((Stickconfiguration[12] & 2) == 2)
			{
				checkBox_BT_Mode_Sniff_Mode.Checked = true;
			}
			else
			{
				checkBox_BT_Mode_Sniff_Mode.Checked = false;
			}
		}

		private void btn_BT_set_Passkey_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2515, "Passkey"));
			txt_Info_Box.Text += Error(set_BT_Passkey());
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// The passkey text is passed as typed, with no local length or character check.
		/// </summary>
		private int set_BT_Passkey()
		{
			return DLE_Protokoll.set_BT_Passkey(txt_BT_Passkey.Text);
		}

		private void btn_BT_get_Passkey_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2515, "Passkey"));
			txt_Info_Box.Text += Error(get_BT_Passkey());
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// The text box changes only when the read returned 0.
		/// </summary>
		private int get_BT_Passkey()
		{
			string Passkey = "";
			int RV = DLE_Protokoll.get_BT_Passkey(ref Passkey);
			if (RV == 0)
			{
				txt_BT_Passkey.Text = Passkey;
			}
			return RV;
		}

		/// <summary>
		/// Normalises the peer address before sending: the upper-cased text goes through
		/// Convert_String_to_HexString, then is cut or right-padded with '0' to exactly 12
		/// characters, so a converted "12AB" becomes "12AB00000000". The normalised text is written
		/// back and added to the history before the device call, so it is recorded even if
		/// set_BT_Add fails.
		/// </summary>
		private void btn_set_BT_Address_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2407, "Bluetooth Peer Address"));
			string Address = MyTools.Convert_String_to_HexString(txt_BT_Peer_Address.Text.ToUpper());
			checked
			{
				if (Address.Length > 12)
				{
					Address = Address.Remove(12);
				}
				if (Address.Length < 12)
				{
					Address = Address.PadRight(12, '0');
				}
				txt_BT_Peer_Address.Text = Address;
				BtPeerAddToHistory();
				byte[] add = MyTools.Convert_String_to_byteArray(Address);
				int RV = DLE_Protokoll.set_BT_Add(add);
				txt_Info_Box.Text += Error(RV);
				bool_MyInfoThreadIsRunning = false;
			}
		}

		private void btn_get_BT_Address_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2407, "Bluetooth Peer Address"));
			int RV = get_BT_Address();
			txt_Info_Box.Text += Error(RV);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// The device returns 12 bytes, each turned into one character of the address text; the
		/// name box is cleared because only the address is read.
		/// </summary>
		private int get_BT_Address()
		{
			byte[] add = new byte[12];
			int RV = DLE_Protokoll.get_BT_Add(ref add);
			if (RV == 0)
			{
				string Address = "";
				checked
				{
					for (byte i = 0; i < 12; i++)
					{
						Address = Address + Convert.ToChar(add[i]);
					}
					txt_BT_Peer_Address.Text = Address;
					txt_BT_Peer_Name.Text = "";
				}
			}
			return RV;
		}

		/// <summary>
		/// Rebuilds the history list from the five stored slots, each holding address;name. Entries
		/// that do not split into exactly two parts (including names containing a semicolon), whose
		/// address is twelve zeros, or that are null and throw in Split, are skipped. Selecting the
		/// first item copies it into the address and name boxes through the selection handler.
		/// </summary>
		private void initBtPeerHistory()
		{
			comboBox_BT_History.Items.Clear();
			string[] History = new string[5]
			{
				Form1.config.BtPeerHistory0,
				Form1.config.BtPeerHistory1,
				Form1.config.BtPeerHistory2,
				Form1.config.BtPeerHistory3,
				Form1.config.BtPeerHistory4
			};
			foreach (string Entry in History)
			{
				try
				{
					string[] Parts = Entry.Split(';');
					if (Parts != null && Parts.Length == 2 && Parts[0] != "000000000000")
					{
						comboBox_BT_History.Items.Add(Parts[0] + ";" + Parts[1]);
					}
				}
				catch
				{
				}
			}
			if (comboBox_BT_History.Items.Count > 0)
			{
				comboBox_BT_History.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Pushes the current address;name to the front of the five slots, moving each older entry
		/// down and dropping slot 4, but only when that exact string is not already listed; the
		/// list is then rebuilt.
		/// </summary>
		private void BtPeerAddToHistory()
		{
			string Entry = txt_BT_Peer_Address.Text + ";" + txt_BT_Peer_Name.Text;
			if (!comboBox_BT_History.Items.Contains(Entry))
			{
				Form1.config.BtPeerHistory4 = Form1.config.BtPeerHistory3;
				Form1.config.BtPeerHistory3 = Form1.config.BtPeerHistory2;
				Form1.config.BtPeerHistory2 = Form1.config.BtPeerHistory1;
				Form1.config.BtPeerHistory1 = Form1.config.BtPeerHistory0;
				Form1.config.BtPeerHistory0 = txt_BT_Peer_Address.Text + ";" + txt_BT_Peer_Name.Text;
				initBtPeerHistory();
			}
		}

		/// <summary>
		/// Index -1 occurs after the list is cleared; otherwise the chosen entry is split back into
		/// the address and name boxes.
		/// </summary>
		private void comboBox_BT_Histroy_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_BT_History.SelectedIndex != -1)
			{
				string[] Parts = comboBox_BT_History.SelectedItem.ToString().Split(';');
				if (Parts != null && Parts.Length == 2)
				{
					txt_BT_Peer_Address.Text = Parts[0];
					txt_BT_Peer_Name.Text = Parts[1];
				}
			}
		}
	}
}
