/*
 * Moves the reader's configuration between the form's controls, the device (through DLE_Protokoll)
 * and a text file. get_Standardconfiguration_from_Settings and
 * get_Stickconfiguration_from_Settings pack the control states into a 17-byte and a 34-byte block.
 * Those blocks are written to a file, sent to the device as the custom configuration, or decoded
 * back into the controls by get_all_from_File. get_all reads the device's stick buffer plus single
 * values, and ApplyAllThread sends each setting in turn; both chains stop at the first nonzero
 * code. Handlers set the shared bool_MyInfoThreadIsRunning flag through StartInfoThread, append
 * Error's text for the result, and clear the flag to end the progress animation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace DRANOVEL
{
    public partial class Configuration : Form
    {
        /// <summary>
        /// Releases MyLanguage once the form has closed. Any exception from Close is ignored.
        /// </summary>
        private void Configuration_FormClosed(Object sender, FormClosedEventArgs e)
        {
            try
            {
                MyLanguage.Close();
            }
            catch
            {

            }
        }




        /// <summary>
        /// Fills indices 0 to 16 of the caller's array, so it needs at least 17 bytes; callers
        /// allocate 16 + 1. Returns 0 on success. Returns 1 if any conversion throws, such as a
        /// non-numeric timeout, an empty start character box or a bad hex pair. On failure the
        /// array may already be partly written.
        /// </summary>
        private int get_Standardconfiguration_from_Settings(ref byte[] Stadndartconfiguration)
        {
            int ret = 0;
            try
            {
                // Bytes 0 to 3 are fixed constants written on every call, whatever the controls
                // show.
                Stadndartconfiguration[0] = 0xF0;
                Stadndartconfiguration[1] = 0x00;
                Stadndartconfiguration[2] = 0x00;
                Stadndartconfiguration[3] = 0x02;
                // Byte 4 holds the output format. The checks run in this order, so a later checked
                // button overwrites an earlier value. ASCII gives 0x21 with SCP format ticked,
                // else 0x01. If no button is checked, byte 4 keeps what the array already held,
                // which is zero for a new array.
                if (radioButton_ASCII.Checked == true)
                {
                    if (checkBox_SCP_Format.Checked == false)
                    {
                        Stadndartconfiguration[4] = 0x01;
                    }
                    else
                    {
                        Stadndartconfiguration[4] = 0x21;
                    }
                }
                if (this.radioButton_ByteStructure.Checked == true)
                {
                    Stadndartconfiguration[4] = 0x02;
                }

                if (this.radioButton_ISO_Format.Checked == true)
                {
                    Stadndartconfiguration[4] = 0x04;
                }
                if (this.radioButton_RawData.Checked == true)
                {
                    Stadndartconfiguration[4] = 0x06;
                }
                if (this.radioButton_ShortAscii15.Checked == true)
                {
                    Stadndartconfiguration[4] = 0x07;
                }
                if (this.radioButton_NLIS.Checked == true)
                {
                    Stadndartconfiguration[4] = 0x08;
                }
                if (this.radioButton_Custom_Format.Checked)
                {
                    Stadndartconfiguration[4] = 0x09;
                }
                if (this.radioButton_CompactCoding.Checked)
                {
                    Stadndartconfiguration[4] = 0x03;
                }
                if (this.radioButton_ShortAscii16.Checked)
                {
                    Stadndartconfiguration[4] = 0x17;
                }

                // Byte 5 is a bit mask that starts at zero: FDX-B sets 0x02 and HDX sets 0x04, so
                // both ticked gives 0x06. get_Transponder(byte) decodes the same bits.
                Stadndartconfiguration[5] = 0x00;
                if (checkBox_Transponder_FDX_B.Checked == true)
                {
                    Stadndartconfiguration[5] = (byte)(Stadndartconfiguration[5] | 0x02);
                }
                if (checkBox_Transponder_HDX.Checked == true)
                {
                    Stadndartconfiguration[5] = (byte)(Stadndartconfiguration[5] | 0x04);
                }
                // The timeout text is parsed as an int and divided by 100 with integer division,
                // then capped at 255. For example, 2550 gives 25, 150 gives 1 and 30000 gives 300,
                // which is capped to 255. A negative result makes Convert.ToByte throw, so the
                // method returns 1.
                int time = Convert.ToInt32(txt_Extra_Settings_Timeout.Text);
                time = time / 100;
                if (time > 255)
                {
                    time = 255;
                }
                Stadndartconfiguration[6] = Convert.ToByte((time));
                // Bytes 7 to 15 are fixed constants on every call.
                Stadndartconfiguration[7] = 0x01;
                Stadndartconfiguration[8] = 0x01;
                Stadndartconfiguration[9] = 0x00;
                Stadndartconfiguration[10] = 0x00;
                Stadndartconfiguration[11] = 0x03;
                Stadndartconfiguration[12] = 0x00;
                Stadndartconfiguration[13] = 0x00;
                Stadndartconfiguration[14] = 0x00;
                Stadndartconfiguration[15] = 0x00;

                // Byte 16 is the start character. Text of exactly four characters beginning with
                // 0x or 0X is read as a hex byte after the prefix is removed, for example "0x0D".
                // Any other text uses the code of its first character.
                string sb = txt_Start_character.Text;
                char[] startchar = sb.ToCharArray();

                if ((startchar.Length == 4) && (startchar[0] == '0') &&
                    ((startchar[1] == 'x') || (startchar[1] == 'X')))
                {
                    sb = sb.Remove(0, 2);
                    Stadndartconfiguration[16] = MyTools.Convert_HEX_to_BYTE(sb);

                }
                else
                {
                    // Empty text makes startchar[0] throw, and a character above 255 makes
                    // Convert.ToByte throw; both return 1. The box is rewritten to that one
                    // character, so "AB" stores 0x41 and leaves "A".
                    Stadndartconfiguration[16] = Convert.ToByte(startchar[0]);
                    txt_Start_character.Text = Convert.ToString(Convert.ToChar(Stadndartconfiguration[16]));
                }

            }
            catch
            {

                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Fills indices 0 to 33 of the caller's array, so it needs at least 34 bytes; callers
        /// allocate 32 + 2. Two-byte values are stored high byte first. Returns 0, or 1 if any
        /// conversion throws, and the array may then be partly written.
        /// </summary>
        private int get_Stickconfiguration_from_Settings(ref byte[] Stickconfiguration)
        {
            int ret = 0;
            try
            {
                int ti;

                // Break and bursts are parsed as Int16 and split high byte, then low byte, so 300
                // gives 0x01, 0x2C. Text above 32767 throws. The reads count goes straight into
                // one byte and must be 0 to 255.
                ti = Convert.ToInt16(txt_Permanent_Read_Advaced_Break.Text);
                Stickconfiguration[0] = (byte)(ti >> 8);
                Stickconfiguration[1] = (byte)(ti & 0xFF);
                ti = Convert.ToInt16(txt_Permanent_Read_Advaced_Bursts.Text);
                Stickconfiguration[2] = (byte)(ti >> 8);
                Stickconfiguration[3] = (byte)(ti & 0xFF);
                Stickconfiguration[4] = Convert.ToByte(txt_Permanent_Read_Advaced_Reads.Text);

                // Byte 5 is 0 when permanent read is off. When it is on, the value is 1 with the
                // double-read check, or 2 when the double-read check is turned off.
                if (this.checkBox_Permanent_Read_Active.Checked == false)
                {
                    Stickconfiguration[5] = 0x00;
                }
                else
                {
                    if (this.checkBox_Permanent_Read_Check_Doublereads_Off.Checked == false)
                    {
                        Stickconfiguration[5] = 0x01;
                    }
                    else
                    {
                        Stickconfiguration[5] = 0x02;
                    }
                }
                // The switch-off time is entered in 100 ms units, converted to ms, and clamped to
                // the range 500 to 60000. For example, 3 gives 300, raised to 500; 25 gives 2500,
                // stored as 0x09, 0xC4; 700 gives 70000, capped to 60000.
                ti = (100 * Convert.ToInt32(txt_Extra_Settings_Switch_off_Time.Text));
                if (ti > 60000)
                {
                    ti = 60000;
                }
                if (ti < 500)
                {
                    ti = 500;
                }
                Stickconfiguration[6] = (byte)(ti >> 8);
                Stickconfiguration[7] = (byte)(ti & 0xFF);

                // The wireless-sync value is scaled by 5.04, as set_Wirelesssync sends it. For
                // example, 50 gives 252 and 20 gives 101. A value above 50 yields a result over 255,
                // which throws and makes the method return 1.
                Stickconfiguration[8] = Convert.ToByte(Convert.ToByte(numericUpDown_Wirelesssync.Value) * 5.04);


                // Byte 9 is an I/O bit mask: beeper 0x01, LEDs 0x02, show active field 0x04. All
                // three ticked gives 0x07.
                Stickconfiguration[9] = 0x00;

                if (this.checkBox_IO_Beeper.Checked == true)
                {
                    Stickconfiguration[9] = (byte)(Stickconfiguration[9] | 0x01);
                }
                if (this.checkBox_IO_LEDs.Checked == true)
                {
                    Stickconfiguration[9] = (byte)(Stickconfiguration[9] | 0x02);
                }
                if (this.checkBox_IO_show_active_field.Checked == true)
                {
                    Stickconfiguration[9] = (byte)(Stickconfiguration[9] | 0x04);
                }

                // Byte 10 is 1 when online mode is on, else 0. Byte 11 is 1 for high RF power and
                // 0 for low; if neither is checked it keeps its earlier value.
                Stickconfiguration[10] = Convert.ToByte(this.radioButton_Online_Mode_On.Checked);
                if (this.radioButton_RF_high.Checked == true)
                {
                    Stickconfiguration[11] = 0x01;
                }
                if (this.radioButton_RF_low.Checked == true)
                {
                    Stickconfiguration[11] = 0x00;
                }
                // Byte 12 is 0 for master and 1 for slave, and sniff mode ORs in 0x02, so slave
                // with sniff gives 0x03. The master and slave checks come first because the sniff
                // bit is added to their result.
                if (this.radioButton_BT_Master.Checked == true)
                {
                    Stickconfiguration[12] = 0x00;
                }
                if (this.radioButton_BT_Slave.Checked == true)
                {
                    Stickconfiguration[12] = 0x01;
                }
                if (this.checkBox_BT_Mode_Sniff_Mode.Checked == true)
                {
                    Stickconfiguration[12] = (byte)(Stickconfiguration[12] | 0x02);
                }


                // Byte 13 packs combo indices as bit fields. ID format is bit 0, number format bit
                // 1, tag type bits 2 and 3, reserved bit 4, retagging bit 5, user bit 6 and data
                // block bit 7. For example, ID index 1 with tag type index 2 gives 0x01 | 0x08 =
                // 0x09. A combo with no selection has index -1, which Convert.ToByte rejects, so
                // the method returns 1.
                Stickconfiguration[13] = Convert.ToByte(this.comboBox_Custom_Format_ID_Format.SelectedIndex);
                Stickconfiguration[13] = (byte)(Stickconfiguration[13] | Convert.ToByte(this.comboBox_Custom_Format_Number_Format.SelectedIndex << 1));
                Stickconfiguration[13] = (byte)(Stickconfiguration[13] | Convert.ToByte(this.comboBox_Custom_Format_Tag_Type.SelectedIndex << 2));
                Stickconfiguration[13] = (byte)(Stickconfiguration[13] | Convert.ToByte(this.comboBox_Custom_Format_Reserved.SelectedIndex << 4));
                Stickconfiguration[13] = (byte)(Stickconfiguration[13] | Convert.ToByte(this.comboBox_Custom_Format_Retagging.SelectedIndex << 5));
                Stickconfiguration[13] = (byte)(Stickconfiguration[13] | Convert.ToByte(this.comboBox_Custom_Format_User.SelectedIndex << 6));
                Stickconfiguration[13] = (byte)(Stickconfiguration[13] | Convert.ToByte(this.comboBox_Custom_Format_Data_Block.SelectedIndex << 7));

                // Byte 14 uses one bit per combo: extended bit 0, country bit 1, leading zeros bit
                // 2, command prompt bit 3, animal flag bit 4 and CSV field bit 5.
                Stickconfiguration[14] = Convert.ToByte(this.comboBox_Custom_Format_Extended.SelectedIndex);
                Stickconfiguration[14] = (byte)(Stickconfiguration[14] | Convert.ToByte(this.comboBox_Custom_Format_Country.SelectedIndex << 1));
                Stickconfiguration[14] = (byte)(Stickconfiguration[14] | Convert.ToByte(this.comboBox_Custom_Format_Leading_Zeros.SelectedIndex << 2));
                Stickconfiguration[14] = (byte)(Stickconfiguration[14] | Convert.ToByte(this.comboBox_Custom_Format_Command_Prompt.SelectedIndex << 3));
                Stickconfiguration[14] = (byte)(Stickconfiguration[14] | Convert.ToByte(this.comboBox_Custom_Format_Animal_Flag.SelectedIndex << 4));
                Stickconfiguration[14] = (byte)(Stickconfiguration[14] | Convert.ToByte(this.comboBox_Custom_Format_Field_csv.SelectedIndex << 5));

                // Byte 15 stays 0 unless the initial character combo is past its first entry. The
                // text is then parsed like the start character.
                Stickconfiguration[15] = 0x00;
                if (this.comboBox_Custom_Format_Initial_Character.SelectedIndex > 0)
                {

                    try
                    {


                        string sb = txt_initial.Text;
                        char[] startchar = sb.ToCharArray();

                        if ((startchar.Length == 4) && (startchar[0] == '0') &&
                            ((startchar[1] == 'x') || (startchar[1] == 'X')))
                        {
                            sb = sb.Remove(0, 2);
                            Stickconfiguration[15] = MyTools.Convert_HEX_to_BYTE(sb);

                        }
                        else
                        {
                            Stickconfiguration[15] = Convert.ToByte(startchar[0]);
                        }

                    }
                    catch
                    {

                        // A parse failure here is handled locally: the combo goes back to index 0,
                        // the text is cleared and byte 15 stays 0. The method still succeeds.
                        this.comboBox_Custom_Format_Initial_Character.SelectedIndex = 0;
                        txt_initial.Text = "";
                    }
                }



                // Byte 16 is the access level: read only 0, medium 1, complete 2.
                if (this.radioButton_Read_only.Checked == true)
                {
                    Stickconfiguration[16] = 0x00;
                }
                if (this.radioButton_medium_Access.Checked == true)
                {
                    Stickconfiguration[16] = 0x01;
                }
                if (this.radioButton_Complet_Access.Checked == true)
                {
                    Stickconfiguration[16] = 0x02;
                }

                // The double-read time is split high byte, then low byte, into bytes 17 and 18.
                // For example, 1000 gives 0x03, 0xE8.
                int dou = Convert.ToInt32(txt_Check_for_doublereads.Text);
                Stickconfiguration[17] = (byte)(dou >> 8);
                Stickconfiguration[18] = (byte)(dou & 0xFF);

                // Byte 19 selects the second display line: timestamp 0, tag info 1, animal counter
                // 2.
                if (this.radioButton_Display_timestamp.Checked == true)
                {
                    Stickconfiguration[19] = 0x00;
                }
                if (this.radioButton_Display_tag_info.Checked == true)
                {
                    Stickconfiguration[19] = 0x01;
                }
                if (this.radioButton_Display_animal_counter.Checked == true)
                {
                    Stickconfiguration[19] = 0x02;
                }
                // Bytes 20 and 21 store the two check boxes as 0 or 1.
                Stickconfiguration[20] = Convert.ToByte(checkBox_None_Storege_Mode_Active.Checked);
                Stickconfiguration[21] = Convert.ToByte(checkBox_Transmit_Year.Checked);

                // The show-tag time is entered in seconds and converted to ms, clamped to 1000 to
                // 65000. For example, 5 gives 5000, stored as 0x13, 0x88; 70 gives 70000, capped
                // to 65000, stored as 0xFD, 0xE8.
                int ti2 = (Convert.ToInt16(txt_Extra_Settings_Show_Tag_Time.Text) * 1000);
                if (ti2 > 65000)
                {
                    ti2 = 65000;
                }
                if (ti2 < 1000)
                {
                    ti2 = 1000;
                }
                Stickconfiguration[22] = Convert.ToByte(ti2 >> 8);
                Stickconfiguration[23] = Convert.ToByte(ti2 & 0xFF);

                // Byte 24 is the clear-datasets flag. Byte 25 puts the time index in bit 0 and the
                // date index from bit 1 up.
                Stickconfiguration[24] = Convert.ToByte(checkBox_Clear_Datasets.Checked);
                Stickconfiguration[25] = Convert.ToByte(comboBox_Custom_Format_Time.SelectedIndex + (comboBox_Custom_Format_Date.SelectedIndex << 1));

                Stickconfiguration[26] = 0x00;
                // Byte 26 is built by addition, not OR. The printer enable flag is 0x80, the maker
                // index is shifted into bits 4 to 6, and the model index of that maker sits in the
                // low bits, as set_Printer_Typ sends it.
                // Indices that overlap these fields carry into the next one.
                if (radioButton_Printer_enable.Checked == true)
                {
                    Stickconfiguration[26] = (byte)(Stickconfiguration[26] + 0x80);

                }
                Stickconfiguration[26] = (byte)(Stickconfiguration[26] + (byte)(comboBox_Printer_Hersteller.SelectedIndex << 4));
                // The model index comes from the Apex combo for maker 1, the Able combo for maker
                // 2, and the Zebra combo for any other maker index. For example, enabled, maker 2
                // and Able index 3 give 0x80 + 0x20 + 3 = 0xA3.
                Stickconfiguration[26] = (byte)(Stickconfiguration[26] + (byte)((comboBox_Printer_Hersteller.SelectedIndex == 1) ? comboBox_Printer_Apex.SelectedIndex : ((comboBox_Printer_Hersteller.SelectedIndex == 2) ? comboBox_Printer_Able.SelectedIndex : comboBox_Printer_Zebra.SelectedIndex)));

                // Byte 27 is summed the same way: counter at bit 6, ID code format at bit 5,
                // country code at bit 4, animal flag at bit 3, tag type at bit 2, time at bit 1
                // and date at bit 0. For example, counter 1 and date 1 give 0x41.
                Stickconfiguration[27] = 0x00;
                Stickconfiguration[27] = (byte)(Stickconfiguration[27] + Convert.ToByte(this.comboBox_Printer_Counter.SelectedIndex << 6));
                Stickconfiguration[27] = (byte)(Stickconfiguration[27] + Convert.ToByte(this.comboBox_Printer_ID_Code_Format.SelectedIndex << 5));
                Stickconfiguration[27] = (byte)(Stickconfiguration[27] + Convert.ToByte(this.comboBox_Printer_Country_Code.SelectedIndex << 4));
                Stickconfiguration[27] = (byte)(Stickconfiguration[27] + Convert.ToByte(this.comboBox_Printer_AnimalFlag.SelectedIndex << 3));
                Stickconfiguration[27] = (byte)(Stickconfiguration[27] + Convert.ToByte(this.comboBox_Printer_Tagtype.SelectedIndex << 2));
                Stickconfiguration[27] = (byte)(Stickconfiguration[27] + Convert.ToByte(this.comboBox_Printer_Time.SelectedIndex << 1));
                Stickconfiguration[27] = (byte)(Stickconfiguration[27] + Convert.ToByte(this.comboBox_Printer_Date.SelectedIndex));

                // Bytes 28 and 29 take the first character of the separator and initial character
                // boxes, cast to a byte, or 0 when the box is empty.
                char[] sep;
                if (txt_Printer_Separator.Text != "")
                {
                    sep = txt_Printer_Separator.Text.ToCharArray(0, 1);
                    Stickconfiguration[28] = (byte)sep[0];
                }
                else
                {
                    Stickconfiguration[28] = 0;
                }
                char[] initialChar;
                if (txt_Printer_InitialChar.Text != "")
                {
                    initialChar = txt_Printer_InitialChar.Text.ToCharArray(0, 1);
                    Stickconfiguration[29] = (byte)initialChar[0];
                }
                else
                {
                    Stickconfiguration[29] = 0;
                }

                // Byte 30 sums line feed at bit 7, feed at bit 6, alignment at bit 5 and add space
                // at bit 4, with the size index in the low bits.
                Stickconfiguration[30] = 0x00;
                Stickconfiguration[30] = (byte)(Stickconfiguration[30] + Convert.ToByte(this.comboBox_Printer_Zeilenvorschub.SelectedIndex << 7));
                Stickconfiguration[30] = (byte)(Stickconfiguration[30] + Convert.ToByte(this.comboBox_Printer_Einzug.SelectedIndex << 6));
                Stickconfiguration[30] = (byte)(Stickconfiguration[30] + Convert.ToByte(this.comboBox_Printer_Ausrichtung.SelectedIndex << 5));
                Stickconfiguration[30] = (byte)(Stickconfiguration[30] + Convert.ToByte(this.comboBox_Printer_add_space.SelectedIndex << 4));
                Stickconfiguration[30] = (byte)(Stickconfiguration[30] + Convert.ToByte(this.comboBox_Printer_Size.SelectedIndex));

                // Byte 31 keeps only the low four bits of the tear bar index. Byte 32 is the
                // Bluetooth enable flag. Byte 33 is the LCD contrast, which Convert.ToByte rounds
                // and which must lie in 0 to 255.
                Stickconfiguration[31] = (byte)(Convert.ToByte(this.comboBox_Printer_Tear_Bar.SelectedIndex) & 0x0F);
                Stickconfiguration[32] = Convert.ToByte(this.radioButton_BT_Enable.Checked);
                Stickconfiguration[33] = Convert.ToByte(this.numericUpDown_LCD_Contrast.Value);

                
            }
            catch
            {
                ret = 1;
            }
            return ret;
        }






        /// <summary>
        /// Loads the controls from the connected device and returns the first nonzero code, or 0.
        /// The 40-byte stick buffer is read first because the decoders that take config depend on
        /// it. If that read fails, no other step runs. Those decoders return nothing and cannot
        /// stop the chain. The argument-less getters query a value on their own and return a code
        /// that can stop it.
        /// </summary>
        private int get_all()
        {

            int ret = 0;
            byte[] config = new byte[(40)];
            if (ret == 0)
            {
                // Fills config. Every later call that takes config decodes from this buffer.
                ret = DLE_Protokoll.get_Stickconfiguration(ref config);
            }
            if (ret == 0)
            {
                ret = get_Serial();

            }
            if (ret == 0)
            {
                ret = get_Version();
            }
            if (ret == 0)
            {
                get_Access_level(config);
            }

            if (ret == 0)
            {
                ret = get_Extra_Settings_Timeout();
            }

            if (ret == 0)
            {
                get_Extra_Settings_Switch_off_Time_and_Show_Tag_Time(config);
            }
            if (ret == 0)
            {
                get_second_Display_Line_and_LCD_Contrast(config);
            }
            if (ret == 0)
            {
                ret = get_Language();

            }
            if (ret == 0)
            {
                get_Online_Mode(config);
            }
            if (ret == 0)
            {
                ret = get_Transponder();
            }
            if (ret == 0)
            {
                get_IO(config);
            }
            if (ret == 0)
            {
                get_RF_Power(config);
            }
            if (ret == 0)
            {
                get_Doublereads(config);
            }
            if (ret == 0)
            {
                get_Permanent_Read(config);
            }
            if (ret == 0)
            {
                get_Wirelesssync(config);
            }
            if (ret == 0)
            {
                ret = get_OutputFormat();
            }
            if (ret == 0)
            {
                get_Custom_Format(config);
            }
            if (ret == 0)
            {
                ret = get_Start_character();
            }
            if (ret == 0)
            {
                get_BT_enable(config);
            }
            if (ret == 0)
            {
                get_BT_Mode(config);
            }
            if (ret == 0)
            {
                ret = get_BT_Passkey();
            }
            if (ret == 0)
            {
                ret = get_BT_Address();
            }
            if (ret == 0)
            {
                get_Printer_Typ(config);
            }

            if (ret == 0)
            {
                ret = get_Printer_Add();
            }
            if (ret == 0)
            {
                get_Printer_Custom(config);
            }
            if (ret == 0)
            {
                ret = get_RTC();
            }
            if (ret == 0)
            {
                get_None_Storage_Mode(config);
            }
            if (ret == 0)
            {
                get_Transmit_Year(config);
            }

            return ret;
        }

        /// <summary>
        /// Applies blocks read from a file to the controls, returning 0 or 1 on any exception.
        /// Controls set before a failing step keep their new values. The standard block supplies
        /// output format (byte 4), transponder (byte 5), timeout (byte 6) and start character (byte
        /// 16); the rest comes from the stick block. The same decoders also read get_all's 40-byte
        /// device buffer, but here they receive the 34-byte file block. Serial, version, language,
        /// Bluetooth address, printer add and RTC are not restored.
        /// </summary>
        private int get_all_from_File(byte[] Standardconfiguration, byte[] Stickconfiguration)
        {

            int ret = 0;
            try
            {
                get_Access_level(Stickconfiguration);
                get_Transponder(Standardconfiguration[5]);
                get_Extra_Settings_Timeout(Standardconfiguration[6]);
                get_Extra_Settings_Switch_off_Time_and_Show_Tag_Time(Stickconfiguration);
                get_second_Display_Line_and_LCD_Contrast(Stickconfiguration);
                get_Online_Mode(Stickconfiguration);

                get_IO(Stickconfiguration);
                get_RF_Power(Stickconfiguration);
                get_Doublereads(Stickconfiguration);
                get_Permanent_Read(Stickconfiguration);
                get_Wirelesssync(Stickconfiguration);
                get_OutputFormat(Standardconfiguration[4]);
                get_Custom_Format(Stickconfiguration);
                get_Start_character(Standardconfiguration[16]);
                get_BT_enable(Stickconfiguration);
                get_BT_Mode(Stickconfiguration);
                get_Printer_Typ(Stickconfiguration);

                get_Printer_Custom(Stickconfiguration);
                get_None_Storage_Mode(Stickconfiguration);
                get_Transmit_Year(Stickconfiguration);

            }
            catch
            {
                ret = 1;
            }




            return ret;
        }


        /// <summary>
        /// Shows "Info: " plus the given text in the info box, then starts the progress animation
        /// on a background thread. Each caller must clear bool_MyInfoThreadIsRunning when its work
        /// ends, or the animation runs its full course of about 7 seconds.
        /// </summary>
        private void StartInfoThread(String Info_String)
        {
            this.txt_Info_Box.Text = m_form1.get_LNG_String(2, "Info") + ": " + Info_String;

            // The flag is set before the thread starts, so a caller that clears it at once is
            // not overwritten and the animation stops.
            this.bool_MyInfoThreadIsRunning = true;
            Thread InfoThread = new Thread(new ThreadStart(this.InfoThread));
            InfoThread.IsBackground = true;
            InfoThread.Start();
        }

        /// <summary>
        /// Runs the progress bar on a background thread. The first loop steps the bar up to 90
        /// times, about 2 ms apart. The second loop waits in 700 ms steps up to time 100. Both
        /// loops stop early once the flag is cleared. The bar then jumps to 100, waits 200 ms and
        /// resets to 0. The bar itself is changed on the window's thread.
        /// </summary>
        private void InfoThread()
        {

            // The counter is shared by both loops, so the second loop carries on from where the
            // first stopped. If the flag is cleared at time 40, the do-while still sleeps once for
            // 700 ms, then ends.
            int time = 0;
            do
            {
                Thread.Sleep(2);
                time++;


                // PerformStep is marshalled through MyTools.Invoke because the bar belongs to the
                // window's thread.
                MyTools.Invoke(this, this.progressBar_Configuration.PerformStep);


            }
            while ((this.bool_MyInfoThreadIsRunning ) && (time < 90));
            do
            {
                Thread.Sleep(700);
                time++;
            }
            while ((this.bool_MyInfoThreadIsRunning ) && (time < 100));
            MyTools.Invoke(this, delegate { this.progressBar_Configuration.Value = (100); });
            Thread.Sleep(200);
            MyTools.Invoke(this, delegate { this.progressBar_Configuration.Value = (0); });
            // The thread clears the flag itself when it finishes, so a full run also ends with the
            // flag false.
            this.bool_MyInfoThreadIsRunning = false;
        }
        /// <summary>
        /// Maps a protocol error code to a localized suffix. 0 means success and any unknown code
        /// maps to a plain "failed". Code 1011 shows text id 2123, code 1012 text id 25.
        /// </summary>
        public string Error(int error)
        {
            String massage = "";
            switch (error)
            {

                case 0:
                    {
                        massage = ": " + m_form1.get_LNG_String(3, "success");
                        break;
                    }
                case 1007:
                    {
                        massage = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(22, "Can't open connection");
                        break;
                    }
                case 1008:
                    {
                        massage = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(23, "Connection not available");
                        break;
                    }
                case 1010:
                    {
                        massage = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(24, "nak: Last command has not been executed");
                        break;
                    }
                case 1011:
                    {
                        massage = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(2123, "Timeout");
                        break;
                    }
                case 1012:
                    {
                        massage = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(25, "CMD error");
                        break;
                    }


                default:
                    {
                        massage = ": " + m_form1.get_LNG_String(4, "failed");
                        break;
                    }
            }
            return massage;
        }

        /// <summary>
        /// get_all runs on the window's thread, so this handler returns only after every read has
        /// finished.
        /// </summary>
        private void btn_read_all_Click(object sender, EventArgs e)
        {

            StartInfoThread(m_form1.get_LNG_String(8, "Read all Configurations"));
            int error = get_all();
            this.txt_Info_Box.Text += Error(error);
            this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// ApplyAllThread runs on a background thread, so this handler returns at once. That thread
        /// appends the result and clears the flag when it finishes.
        /// </summary>
        private void btn_apply_all_Click(object sender, EventArgs e)
        {

            StartInfoThread(m_form1.get_LNG_String(9, "Apply all Settings"));
            Thread AllApply = new Thread(new ThreadStart(this.ApplyAllThread));
            AllApply.IsBackground = true;
            AllApply.Start();
        }
        /// <summary>
        /// Sends the settings in a fixed order and stops at the first nonzero code. That code is
        /// appended to the info box through Error.
        /// </summary>
        private void ApplyAllThread()
        {
            int ret = 0;
            if (ret == 0)
            {
                ret = set_Access_level();
            }
            if (ret == 0)
            {
                ret = set_Extra_Settings_Switch_off_Time();
            }
            if (ret == 0)
            {
                ret = set_Extra_Settings_Show_Tag_Time();
            }
            if (ret == 0)
            {
                ret = set_Extra_Settings_Timeout();
            }

            if (ret == 0)
            {
                ret = set_second_Display_Line();
            }
            if (ret == 0)
            {
                ret = set_LCD_Contrast();
            }
            if (ret == 0)
            {
                ret = set_Online_Mode();
            }


            if (ret == 0)
            {
                ret = set_Transponder();
            }


            if (ret == 0)
            {
                ret = set_IO();
            }

            if (ret == 0)
            {
                ret = set_RF_Power();
            }
            if (ret == 0)
            {
                ret = set_Doublereads();
            }
            if (ret == 0)
            {
                ret = set_Permanent_Read();
            }
            if (ret == 0)
            {
                ret = set_Wirelesssync();
            }
            if (ret == 0)
            {
                ret = set_OutputFormat();
            }
            if (ret == 0)
            {
                ret = set_Start_character();
            }


            if (ret == 0)
            {
                ret = set_Custom_Format();
            }
            if (ret == 0)
            {
                ret = set_BT_enable();
            }
            if (ret == 0)
            {
                ret = set_BT_Mode();
            }
            if (ret == 0)
            {
                ret = set_BT_Passkey();
            }
            if (ret == 0)
            {
                ret = set_Printer_Typ();
            }
            if (ret == 0)
            {
                ret = set_Printer_Custom();
            }
            if (ret == 0)
            {
                ret = set_RTC_Sync();
            }
            if (ret == 0)
            {
                ret = set_None_Storage_Mode();
            }
            if (ret == 0)
            {
                ret = set_Transmit_Year();
            }
            // Any exception while appending the result is ignored, so the flag below is still
            // cleared.
            try
            {
                this.txt_Info_Box.Text += Error(ret);
            }
            catch
            {
            }
            this.bool_MyInfoThreadIsRunning = false;
        }



        /// <summary>
        /// Resets the device to factory defaults, then reloads every control with get_all. Only the
        /// reset code is shown; get_all's own code is discarded.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {

            StartInfoThread(m_form1.get_LNG_String(10, "Reset to factory default settings"));
            int error = DLE_Protokoll.reset_Configuration();
            get_all();
            this.txt_Info_Box.Text += Error(error);
            this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Saves the current control state. The file holds a header line, then 17 standard and 34
        /// stick bytes written as characters, then a line break, a passkey line, a blank line and a
        /// hex dump. btn_load_from_File_Click expects this exact layout.
        /// </summary>
        private void btn_Save_to_File_Click(object sender, EventArgs e)
        {



            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = Form1.config.FilePathDemoData;
            saveFileDialog1.Filter = "EVRANO Demo Data (*.evrano)|*.evrano|Alle Dateien (*.*)|*.*";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.DefaultExt = "evrano";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // The chosen folder is stored so the next save or load dialog opens there.
                Form1.config.FilePathDemoData = Path.GetDirectoryName(saveFileDialog1.FileName);
                StartInfoThread(m_form1.get_LNG_String(1421, "Save settings to file"));
                // StreamWriter encodes as UTF-8, so a byte above 0x7F becomes two bytes on disk.
                // The loader decodes UTF-8 and reads character by character, which gives back the
                // original value.
                StreamWriter objWriter = new StreamWriter(saveFileDialog1.FileName);
                // If either block cannot be built, only this header line reaches the file before
                // it is closed.
                objWriter.WriteLine("EVRANO Demo Software Version 2.19");




                byte[] Standardconfiguration = new byte[(16 + 1)];

                byte[] Stickconfiguration = new byte[(32 + 2)];

                int ret = 0;
                if (ret == 0)
                {
                    ret = get_Standardconfiguration_from_Settings(ref Standardconfiguration);
                }
              
                if (ret == 0)
                {
                    ret = get_Stickconfiguration_from_Settings(ref Stickconfiguration);
                }
                if (ret == 0)
                {
                    for (int i = 0; i < Standardconfiguration.Length; i++)
                    {
                        objWriter.Write(Convert.ToChar(Standardconfiguration[i]));
                    }
                    for (int i = 0; i < Stickconfiguration.Length; i++)
                    {
                        objWriter.Write(Convert.ToChar(Stickconfiguration[i]));
                    }
                    // The loader skips this line break with ReadLine before it reads the passkey
                    // line.
                    objWriter.Write(objWriter.NewLine);
                    // The prefix "Bluetooth-Passkey:" is 18 characters long, which is the count
                    // the loader removes.
                    objWriter.Write("Bluetooth-Passkey:" + this.txt_BT_Passkey.Text);
                    objWriter.Write(objWriter.NewLine);
                    objWriter.Write(objWriter.NewLine);

                    string[] Standardconfigtext = StandardConfigPlainText(Standardconfiguration);
                    string[] Stickconfigtext = StickConfigPlainText(Stickconfiguration);
                    foreach (string t in Standardconfigtext)
                    {
                        objWriter.WriteLine(t);
                    }
                    objWriter.Write(objWriter.NewLine);
                    foreach (string t in Stickconfigtext)
                    {
                        objWriter.WriteLine(t);
                    }


                }
                this.txt_Info_Box.Text += Error(ret);
                objWriter.Close();

            }
           
            // The flag is cleared even when the dialog is cancelled.
            this.bool_MyInfoThreadIsRunning = false;
        }


        /// <summary>
        /// Loads a file written by btn_Save_to_File_Click. The first line must match the header
        /// exactly, or nothing is applied. Any exception, such as a short file or a null line, is
        /// caught and reported as a corrupted file.
        /// </summary>
        private void btn_load_from_File_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = Form1.config.FilePathDemoData;
            openFileDialog1.Filter = "EVRANO Demo Data (*.evrano)|*.evrano|Alle Dateien (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader objReader = null;
                try
                {
                    Form1.config.FilePathDemoData = Path.GetDirectoryName(openFileDialog1.FileName);
                    StartInfoThread(m_form1.get_LNG_String(2006, "Load settings from file"));
                    objReader = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.UTF8);

                    string sLine = objReader.ReadLine();




                    if (sLine.Equals("EVRANO Demo Software Version 2.19"))
                    {
                        byte[] Standardconfiguration = new byte[(16 + 1)];
                        byte[] Stickconfiguration = new byte[(32 + 2)];
                        for (int i = 0; i < Standardconfiguration.Length; i++)
                        {
                            // Read returns -1 at the end of the stream. Convert.ToByte rejects -1
                            // and any character above 255, which sends control to the catch.
                            Standardconfiguration[i] = Convert.ToByte(objReader.Read());
                        }
                        for (int i = 0; i < Stickconfiguration.Length; i++)
                        {
                            Stickconfiguration[i] = Convert.ToByte(objReader.Read());
                        }

                        // This consumes the line break after the binary block; the next line is
                        // the passkey line.
                        objReader.ReadLine();
                        string data = objReader.ReadLine();
                        if (data.Contains("Bluetooth-Passkey:"))
                        {
                            // This removes the 18-character "Bluetooth-Passkey:" prefix and keeps
                            // the rest as the passkey.
                            this.txt_BT_Passkey.Text = data.Remove(0, 18);
                        }
                        int error = get_all_from_File(Standardconfiguration, Stickconfiguration);
                        if (error == 0)
                        {
                            this.txt_Info_Box.Text += Error(error);
                        }
                        else
                        {
                            MessageBox.Show("File is corrupted");
                            this.txt_Info_Box.Text += " File is corrupted";
                        }




                    }
                    else
                    {
                        MessageBox.Show("File: wrong version");
                        this.txt_Info_Box.Text += " File :wrong version";
                    }
                    objReader.Close();
                }
                catch
                {
                    // The reader may still be null if the failure came before it was opened.
                    if (objReader != null) objReader.Close();
                    MessageBox.Show("File is corupptet");
                    this.txt_Info_Box.Text += " File is corrupted";
                }
            }

            this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Builds the two hex lines for the standard block and needs at least 17 bytes. The first
        /// line pads with fourteen fixed 0xFF entries and then adds bytes 0 and 1, giving 16
        /// entries. The second line holds bytes 2 to 16, giving 15 entries.
        /// </summary>
        private string[] StandardConfigPlainText(byte[] Stadndartconfig)
        {
            string[] outString = new string[2];
            outString[0] = ("0x20 - 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF ");
            {
                for (int j = 0; j < 2; j++)
                {
                    outString[0] = outString[0] + "0x" + MyTools.Convert_BYTE_to_HEX(Stadndartconfig[j]) + " ";
                }
                outString[1] = ("0x30 - ");
                for (int j = 2; j < 17; j++)
                {
                    outString[1] = outString[1] + "0x" + MyTools.Convert_BYTE_to_HEX(Stadndartconfig[j]) + " ";
                }

            }
            return outString;
        }
        /// <summary>
        /// Builds three hex lines for the stick block and needs at least 34 bytes. The first line
        /// has six fixed 0xFF entries, then bytes 0 to 9. The second line holds bytes 10 to 25, and
        /// the third holds bytes 26 to 33.
        /// </summary>
        private string[] StickConfigPlainText(byte[] Stickconfig)
        {
            string[] outString = new string[3];
            outString[0] = ("0xA0 - 0xFF 0xFF 0xFF 0xFF 0xFF 0xFF ");

            {
                for (int j = 0; j < 10; j++)
                {
                    outString[0] = outString[0] + "0x" + MyTools.Convert_BYTE_to_HEX(Stickconfig[j]) + " ";
                }
                outString[1] = ("0xB0 - ");
                for (int j = 10; j < 26; j++)
                {
                    outString[1] = outString[1] + "0x" + MyTools.Convert_BYTE_to_HEX(Stickconfig[j]) + " ";
                }
                outString[2] = ("0xC0 - ");
                for (int j = 26; j < 34; j++)
                {
                    outString[2] = outString[2] + "0x" + MyTools.Convert_BYTE_to_HEX(Stickconfig[j]) + " ";
                }

            }
            return outString;
        }

        /// <summary>
        /// Builds both blocks from the controls and sends them as the device's custom
        /// configuration. It stops at the first nonzero code, so nothing is sent if either block
        /// fails to build.
        /// </summary>
        private void btn_set_Custom_Settings_Click(object sender, EventArgs e)
        {

            StartInfoThread(m_form1.get_LNG_String(2009, "set custom settings"));
            byte[] Standardconfiguration = new byte[(16 + 1)];
            byte[] Stickconfiguration = new byte[(32 + 2)];
            int ret = 0;
            if (ret == 0) ret = get_Standardconfiguration_from_Settings(ref Standardconfiguration);

            if (ret == 0)
            {
                ret = get_Stickconfiguration_from_Settings(ref Stickconfiguration);
            }
            if (ret == 0)
            {
                ret = DLE_Protokoll.set_Standardkonfiguration_Customer(Standardconfiguration);
            }

            if (ret == 0)
            {
                ret = DLE_Protokoll.set_Stickkonfiguration_Customer(Stickconfiguration);
            }

            this.txt_Info_Box.Text += Error(ret);
            this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Asks the device to reset to its custom configuration, then reloads the controls. Only
        /// the reset code is shown.
        /// </summary>
        private void btn_res_to_CustomConfig_Click(object sender, EventArgs e)
        {

            StartInfoThread(m_form1.get_LNG_String(2010, "Reset to custom settings"));
            int error = DLE_Protokoll.reset_to_Customer_Configuration();
            get_all();
            this.txt_Info_Box.Text += Error(error);
            this.bool_MyInfoThreadIsRunning = false;
        }

        private void btn_getSerial_Click(object sender, EventArgs e)
        {

            StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(13, "Serial Number"));
            int error = get_Serial();
            this.txt_Info_Box.Text += Error(error);
            this.bool_MyInfoThreadIsRunning = false;
        }
        /// <summary>
        /// The serial box changes only when the read succeeds; otherwise it keeps its old text.
        /// </summary>
        private int get_Serial()
        {
            String Serial = "";
            int error = DLE_Protokoll.get_SNR(ref Serial);
            if (error == 0) { this.txt_Ser.Text = Serial; }
            return error;
        }



        private void btn_get_Version_Click(object sender, EventArgs e)
        {
            StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(14, "Firmware Version"));
            int error = get_Version();
            this.txt_Info_Box.Text += Error(error);
            this.bool_MyInfoThreadIsRunning = false;

        }
        private int get_Version()
        {
            String Version = "";
            int error = DLE_Protokoll.get_Version(ref Version);
            if (error == 0) { this.txt_Version.Text = Version; }
            return error;
        }

        private void btn_get_Transponder_Click(object sender, EventArgs e)
        {

            StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(1514, "Transponder Types"));
            int error = get_Transponder();
            this.txt_Info_Box.Text += Error(error);
            this.bool_MyInfoThreadIsRunning = false;

        }
        /// <summary>
        /// Reads the single transponder byte from the device and decodes it into the check boxes
        /// only on success.
        /// </summary>
        private int get_Transponder()
        {
            byte temp = 0;
            int error = DLE_Protokoll.get_Configuration((byte)DLE_Protokoll.Configuration_PHASE_Code.Transponder, ref temp);
            if (error == 0)
            {
                get_Transponder(temp);
            }
            return error;
        }
        /// <summary>
        /// Sets FDX-B from bit 0x02 and HDX from bit 0x04, which is the same encoding as byte 5 of
        /// the standard block. Other bits are ignored. For example, 0x06 ticks both boxes and 0x02
        /// ticks only FDX-B.
        /// </summary>
        private void get_Transponder(byte Transponder)
        {



            if ((Transponder & 0x02) != 0)
            {
                this.checkBox_Transponder_FDX_B.Checked = true;
            }
            else
            {
                this.checkBox_Transponder_FDX_B.Checked = false;
            }

            if ((Transponder & 0x04) != 0)
            {
                this.checkBox_Transponder_HDX.Checked = true;
            }
            else
            {
                this.checkBox_Transponder_HDX.Checked = false;
            }

        }

           
          
        
    }

}
