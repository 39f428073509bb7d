namespace DRANOVEL
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Configuration Class
    /// </summary>
    public partial class Configuration : System.Windows.Forms.Form
    {
        /// <summary>
        /// Eventhandler: btn_set_Transponder_Click
        /// </summary>
        private void btn_set_Transponder_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(1514, "Transponder Types"));
            int RV = set_Transponder();
            txt_Info_Box.Text += Error(RV);
            this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// set Transponder Configuration
        /// </summary>
        private int set_Transponder()
        {
            // FDX-B sets bit value 2 and HDX bit value 4, so FDX-B alone gives 2, both give 6 and
            // neither gives 0; bit value 1 is never set here.
            byte DataByte = 0;
            if (this.checkBox_Transponder_FDX_B.Checked)
            {
                DataByte = (byte)(DataByte | 2);
            }
            if (this.checkBox_Transponder_HDX.Checked)
            {
                DataByte = (byte)(DataByte | 4);
            }
            // Configuration entry 51 carries the transponder byte, and its return code goes
            // straight back to the click handler for Error.
            return DLE_Protokoll.set_Configuration(51, DataByte);
        }

        /// <summary>
        /// Eventhandler: btn_get_Kappe_Click
        /// </summary>
        private void btn_get_Kappe_Click(object sender, EventArgs e)
        {
			StartInfoThread("Info: get Cap Type:");
			int RV = this.get_Kappe();
            this.txt_Info_Box.Text += this.Error(RV);
            this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// get Kappe 
        /// </summary>
        private int get_Kappe()
        {
            short Kappe_ADC = 0;
            // get_ComVoltage fills Kappe_ADC through ref. The text boxes are only touched when RV
            // is 0, so on failure they keep their previous values.
            int RV = DLE_Protokoll.get_ComVoltage(ref Kappe_ADC);
            if (RV == 0)
            {
                this.txt_Kappe_ADC.Text = Convert.ToString(Kappe_ADC) + " bit";
                // Integer scaling of the reading to a 5000 mV range over 1024 steps: 512 gives
                // 2560000 / 1024 = 2500 mV and 1023 gives 4995 mV. The product is computed as int,
                // so even the largest short does not overflow.
                this.txt_Kappe_Volt.Text = Convert.ToString((Kappe_ADC * 5000) / 1024) + " mV";
            }
            return RV;
        }

        /// <summary>
        /// Eventhandler: btn_get_Batterie_Voltage_Click
        /// </summary>
        private void btn_get_Batterie_Voltage_Click(object sender, EventArgs e)
        {
			StartInfoThread("Info: get Cap Type:");
			int RV = this.get_Bat_Voltage();
            this.txt_Info_Box.Text += this.Error(RV);
            this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// get Bat Voltage 
        /// </summary>
        private int get_Bat_Voltage()
        {
            short Batvoltage = 0;
            // On a non-zero RV the battery text box keeps its previous value.
            int RV = DLE_Protokoll.get_BatVoltage(ref Batvoltage);
            if (RV == 0)
            {
                // Scaled by 14.5 mV per count plus a 200 mV offset: a reading of 800 gives 11600 +
                // 200 = 11800 mV. Convert.ToInt32 rounds half to even, so a reading of 1 gives
                // 14.5, rounded to 14, then 214 mV.
                this.txt_BatVoltage.Text = Convert.ToString((Convert.ToInt32(Batvoltage * 14.5f) + 200)) + " mV";
            }
            return RV;
        }

        /// <summary>
        /// Eventhandler: btn_Extra_Settings_Switch_off_Time_Click
        /// </summary>
        private void btn_Extra_Settings_Switch_off_Time_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2121, "switch off time"));
			this.txt_Info_Box.Text += this.Error(this.set_Extra_Settings_Switch_off_Time());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// set Extra Settings Switch off Time
		/// </summary>
		private int set_Extra_Settings_Switch_off_Time()
		{
			int RV = 0;
			short switch_off_time = 0;
			try
			{
				// Convert.ToInt16 throws on non-numeric text and on values outside -32768..32767.
				// Both cases land in the catch, which returns 1 and replaces the text with
				// "Format" without sending anything.
				switch_off_time = Convert.ToInt16(this.txt_Extra_Settings_Switch_off_Time.Text);
				// Clamped to 5..600 before scaling, so the value sent is at most 600 * 100 = 60000
				// and fits the ushort; 30 is sent as 3000, and 2 becomes 5 and is sent as 500.
				if (switch_off_time > 600)
				{
					switch_off_time = 600;
				}
				if (switch_off_time < 5)
				{
					switch_off_time = 5;
				}
				RV = DLE_Protokoll.set_Switch_off_Time((ushort)(switch_off_time * 100));
				// The clamped value is written back even when RV is non-zero, so the box shows
				// what was sent rather than what was typed.
				this.txt_Extra_Settings_Switch_off_Time.Text = Convert.ToString(switch_off_time);
			}
			catch
			{
				RV = 1;
				this.txt_Extra_Settings_Switch_off_Time.Text = "Format";
			}
			return RV;
		}

        /// <summary>
        /// Eventhandler: btn_Extra_Settings_Show_Tag_Time_Click
        /// </summary>
        private void btn_Extra_Settings_Show_Tag_Time_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2122, "show tag time"));
			this.txt_Info_Box.Text += this.Error(this.set_Extra_Settings_Show_Tag_Time());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// set Extra Settings Show Tag Time
		/// </summary>
		private int set_Extra_Settings_Show_Tag_Time()
		{
			// RV starts at 1000 but every path overwrites it: with the send result on success, or
			// with 1 on a parse failure.
			int RV = 1000;
			byte show_Tag_time = 0;
			try
			{
				// Convert.ToByte rejects negatives and values over 255, so such input goes to the
				// catch. Otherwise the value is clamped to 1..60 and multiplied by 1000, giving at
				// most 60000 for the ushort.
				show_Tag_time = Convert.ToByte(this.txt_Extra_Settings_Show_Tag_Time.Text);
				if (show_Tag_time > 60)
				{
					show_Tag_time = 60;
				}
				if (show_Tag_time < 1)
				{
					show_Tag_time = 1;
				}
				// Here the clamped value is written back before the send, so it is shown even if
				// set_Show_Tag_Time fails.
				this.txt_Extra_Settings_Show_Tag_Time.Text = Convert.ToString(show_Tag_time);
				RV = DLE_Protokoll.set_Show_Tag_Time((ushort)(show_Tag_time * 1000));
				this.bool_MyInfoThreadIsRunning = true;
			}
			catch
			{
				RV = 1;
				this.txt_Extra_Settings_Show_Tag_Time.Text = "Format";
			}
			return RV;
		}

        /// <summary>
        /// Eventhandler: btn_Extra_Settings_Timeout_Click
        /// </summary>
        private void btn_Extra_Settings_Timeout_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2123, "timeout"));
			this.txt_Info_Box.Text += this.Error(this.set_Extra_Settings_Timeout());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// set Extra Settings Timeout
		/// </summary>
		private int set_Extra_Settings_Timeout()
		{
			// The catch in this setter leaves RV at 1000, so a bad entry reports 1000 and nothing
			// is sent.
			int RV = 1000;
			byte Timeout = 0;
			try
			{
				// Input is taken in steps of 100 and truncated by integer division: "1234" becomes
				// 12 and is shown again as 1200. Anything from 25600 up is capped at 255 and shown
				// as 25500.
				int TimeoutInt = Convert.ToInt32(this.txt_Extra_Settings_Timeout.Text);
				TimeoutInt = TimeoutInt / 100;
				if (TimeoutInt > 255)
				{
					Timeout = 0xff;
				}
				else
				{
					// A negative quotient, such as -5 from "-500", makes Convert.ToByte throw and
					// reaches the catch. "-50" divides to 0 and is accepted as 0.
					Timeout = Convert.ToByte(TimeoutInt);
				}
				this.txt_Extra_Settings_Timeout.Text = Convert.ToString(Timeout * 100);
				// Configuration entry 52 holds the timeout byte; get_Extra_Settings_Timeout reads
				// the same entry and multiplies it by 100 again.
				RV = DLE_Protokoll.set_Configuration(52, Timeout);
				this.bool_MyInfoThreadIsRunning = true;
			}
			catch
			{
				this.txt_Extra_Settings_Timeout.Text = "Format errror";
			}
			return RV;
		}

        /// <summary>
        /// Eventhandler: btn_get_Extra_Settings_Click
        /// </summary>
        private void btn_get_Extra_Settings_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2120, "timeout"));
			this.txt_Info_Box.Text += this.Error(this.get_Extra_Settings());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// get Extra Settings
		/// </summary>
		private int get_Extra_Settings()
		{
			// The two reads run in order and the second is skipped when the first returns
			// non-zero, so a failed timeout read leaves the switch-off and show-tag boxes
			// unchanged.
			int RV = 0;
			if (RV == 0)
			{
				RV = this.get_Extra_Settings_Timeout();
			}
			if (RV == 0)
			{
				RV = this.get_Extra_Settings_Switch_off_Time_and_Show_Tag_Time();
			}
			return RV;
		}

		/// <summary>
		/// get Extra Settings Switch off Time  and Show Tag Time 
		/// </summary>
		private int get_Extra_Settings_Switch_off_Time_and_Show_Tag_Time()
		{
			// The buffer is sized for the 34-byte stick configuration, and every decoder below
			// indexes it at fixed offsets.
			byte[] StickConfiguration = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref StickConfiguration);
			if (RV == 0)
			{
				this.get_Extra_Settings_Switch_off_Time_and_Show_Tag_Time(StickConfiguration);
			}
			return RV;
		}

		/// <summary>
		/// get Extra Settings Switch off Time and Show Tag Time
		/// </summary>
		/// <param name="Stickconfiguration">The stickconfiguration.</param>
		private void get_Extra_Settings_Switch_off_Time_and_Show_Tag_Time(byte[] Stickconfiguration)
		{
			int int_helper;
			// Bytes 6 and 7 form a big-endian value divided by 100, mirroring the *100 in
			// set_Extra_Settings_Switch_off_Time: 0x0B, 0xB8 is 3000 and is shown as 30. Integer
			// division drops any remainder.
			int_helper = ((Stickconfiguration[6] << 8) + Stickconfiguration[7]) / 100;
			this.txt_Extra_Settings_Switch_off_Time.Text = Convert.ToString(int_helper);
			// Bytes 22 and 23 are the show tag time, big-endian and divided by 1000 to mirror its
			// setter: 0x3A, 0x98 is 15000 and is shown as 15.
			int_helper = ((Stickconfiguration[22] << 8) + Stickconfiguration[23]) / 1000;
			this.txt_Extra_Settings_Show_Tag_Time.Text = Convert.ToString(int_helper);
		}

		/// <summary>
		/// get Extra Settings Timeout
		/// </summary>
		private int get_Extra_Settings_Timeout()
		{
			byte Timeout = 0;
			// Only a zero RV passes the byte on to the display overload.
			int RV = DLE_Protokoll.get_Configuration(52, ref Timeout);
			if (RV == 0)
			{
				this.get_Extra_Settings_Timeout(Timeout);
			}
			return RV;
		}

		/// <summary>
		/// get Extra Settings Timeout
		/// </summary>
		/// <param name="bytTimeout">The byt timeout.</param>
		private void get_Extra_Settings_Timeout(byte bytTimeout)
		{
			// Scaled back by 100, so a stored byte of 12 shows 1200 and the maximum of 255 shows
			// 25500.
			this.txt_Extra_Settings_Timeout.Text = Convert.ToString(bytTimeout * 100);
		}

        /// <summary>
        /// Eventhandler: btn_set_Online_Mode_Click
        /// </summary>
        private void btn_set_Online_Mode_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2124, "Online mode"));
			this.txt_Info_Box.Text += this.Error(this.set_Online_Mode());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// set Online Mode 
		/// </summary>
		private int set_Online_Mode()
		{
			// Sends true when the On radio button is checked and false otherwise.
			return DLE_Protokoll.set_Online_Mode(this.radioButton_Online_Mode_On.Checked);
		}

		/// <summary>
		/// Eventhandler: btn_get_Online_Mode_Click
		/// </summary>
		private void btn_get_Online_Mode_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2124, "Online mode"));
			this.txt_Info_Box.Text += this.Error(this.get_Online_Mode());
			this.bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// get Online Mode
		/// </summary>
		private int get_Online_Mode()
		{
			byte[] StickConfiguration = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref StickConfiguration);
			if (RV == 0)
			{
				this.get_Online_Mode(StickConfiguration);
			}

			return RV;
		}

        /// <summary>
        /// get the Online Mode
        /// </summary>
        /// <param name="Stickconfiguration">Büffer</param>
        private void get_Online_Mode(byte[] Stickconfiguration)
        {
            // Only bit 0 of byte 10 is tested; other bits set there do not affect which radio
            // button is chosen.
            if ((Stickconfiguration[10] & 1) > 0)
            {
                this.radioButton_Online_Mode_On.Checked = true;
            }
            else
            {
                this.radioButton_Online_Mode_Off.Checked = true;
            }
        }

        /// <summary>
        /// Eventhandler: btn_set_second_Display_Line_Click
        /// </summary>
        private void btn_set_second_Display_Line_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2111, "Second Display Line"));
			this.txt_Info_Box.Text += this.Error(this.set_second_Display_Line());
			this.bool_MyInfoThreadIsRunning = false;

			// After the set, the double-read value is read back into txt_Check_for_doublereads,
			// because set_second_Display_Line may have changed it to 0. The return code of this
			// read is not shown in the info box.
			this.get_Doublereads();
        }

		/// <summary>
		/// set second Display Line
		/// </summary>
		private int set_second_Display_Line()
		{
			// The radio buttons map to 0 for timestamp, 1 for tag info and 2 for animal counter;
			// if none is checked, 0 is sent.
			byte DataByte = 0;
			if (this.radioButton_Display_timestamp.Checked)
			{
				DataByte = 0;
			}
			if (this.radioButton_Display_tag_info.Checked)
			{
				DataByte = 1;
			}
			if (this.radioButton_Display_animal_counter.Checked)
			{
				DataByte = 2;
			}

			// check for cound double reads
			byte[] Stickconfiguration = new byte[34];
			// This read only feeds the double-read prompt. Its result is replaced by the send
			// below, so the method's code comes from set_Display_Second_Line alone.
			int RV = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			try
			{
				// The prompt appears only when byte 19 shows the animal counter line is currently
				// stored, a different line is being chosen, and the double-read box holds a
				// non-zero number. Answering Yes writes 0 to the box and sends it through
				// set_Doublereads before the display line is sent. No is the default button.
				if ((Stickconfiguration[19] == 2) && (DataByte != 2))
				{
					// A non-numeric double-read box makes Convert.ToInt16 throw. The empty catch
					// then skips the prompt, and the display line is still sent.
					if (Convert.ToInt16(this.txt_Check_for_doublereads.Text) != 0)
					{
						string Message = m_form1.get_LNG_String(51, "Check for doubleread is activated.");
						Message += System.Environment.NewLine;
						Message += m_form1.get_LNG_String(52, "Do you want to deactivate it?");
						string Caption = m_form1.get_LNG_String(50, "Check for doubleread");
						if (DialogResult.Yes == MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
						{
							this.txt_Check_for_doublereads.Text = "0";
							this.set_Doublereads();
						}
					}
				}
			}
			catch
			{
			}

			RV = DLE_Protokoll.set_Display_Second_Line(DataByte);
			return RV;
		}

		/// <summary>
		/// get Display second Line and LCD Contrast
		/// </summary>
		private int get_second_Display_Line_and_LCD_Contrast()
		{
			byte[] Stickconfiguration = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			if (RV == 0)
			{
				// The decoder maps byte 19 back to the same 0/1/2 radio buttons that
				// set_second_Display_Line uses; any other value leaves all three unchanged.
				this.get_second_Display_Line_and_LCD_Contrast(Stickconfiguration);
			}
			return RV;
		}

        /// <summary>
        /// get the second Display Line
        /// </summary>
        private void get_second_Display_Line_and_LCD_Contrast(byte[] Stickconfiguration)
        {
            // second Display Line
            if (Stickconfiguration[19] == 0)
            {
                this.radioButton_Display_timestamp.Checked = true;
            }
            if (Stickconfiguration[19] == 1)
            {
                this.radioButton_Display_tag_info.Checked = true;
            }
            if (Stickconfiguration[19] == 2)
            {
                this.radioButton_Display_animal_counter.Checked = true;
            }
            // Byte 33 is the LCD contrast. It is applied only when it does not exceed the
            // control's Maximum, so a larger stored value leaves the control where it was.
            if (Stickconfiguration[33] <= this.numericUpDown_LCD_Contrast.Maximum)
            {
                this.numericUpDown_LCD_Contrast.Value = Stickconfiguration[33];
            }
        }

        /// <summary>
        /// Eventhandler: numericUpDown_LCD_Contrast_Click
        /// </summary>
        private void numericUpDown_LCD_Contrast_Click(object sender, EventArgs e)
		{
			// Clicking the contrast control sends its current value at once; there is no separate
			// set button for it.
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2115, "LCD contrast"));
			this.txt_Info_Box.Text += this.Error(this.set_LCD_Contrast());
			this.bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// set LCD Contrast 
		/// </summary>
		private int set_LCD_Contrast()
		{
			// Convert.ToByte on the decimal rounds to the nearest integer and throws above 255.
			byte LCDContrast = Convert.ToByte(this.numericUpDown_LCD_Contrast.Value);
			return DLE_Protokoll.set_LCD_Contrast(LCDContrast);
		}

        /// <summary>
        /// Eventhandler: btn_set_Language_Click
        /// </summary>
        private void btn_set_Language_Click(object sender, EventArgs e)
        {
			try
			{
				// Reuses the one Language window if it can be shown, and restores it from
				// minimised. If that throws, for example because MyLanguage is null or the window
				// was closed and disposed, a new one is created for m_form1.
				this.MyLanguage.Show();
				this.MyLanguage.WindowState = FormWindowState.Normal;
				this.MyLanguage.Focus();
			}
			catch
			{
				this.MyLanguage = new Language(this.m_form1);
				this.MyLanguage.Show();
			}
        }

		/// <summary>
		/// Get Language
		/// </summary>
		private int get_Language()
		{
			// Starts as 0xff, the same code that is displayed as English, but the label is only
			// changed when RV is 0.
			byte DataByte = 0xff;
			int RV = DLE_Protokoll.get_Custom_Language(ref DataByte);
			if (RV == 0)
			{
				// Codes 1 to 6 and 0xff each select a localized language name; 0 and codes 7 to
				// 254 show ???.
				switch (DataByte)
				{
					case 0x01:
						{
							this.lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2117, "Language") + ": " + m_form1.get_LNG_String(2153, "German");
								break;
						}
					case 0x02:
						{
							this.lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2117, "Language") + ": " + m_form1.get_LNG_String(2152, "French");
								break;
						}
					case 0x03:
						{
							this.lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2117, "Language") + ": " + m_form1.get_LNG_String(2154, "Italian");
								break;
						}
					case 0x04:
						{
							this.lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2117, "Language") + ": " + m_form1.get_LNG_String(2151, "Dutch");
								break;
						}
					case 0x05:
						{
							this.lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2117, "Language") + ": " + m_form1.get_LNG_String(2155, "Spain");
								break;
						}
					case 0x06:
						{
							this.lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2117, "Language") + ": " + m_form1.get_LNG_String(2156, "Romanian");
								break;
						}
					case 0xff:
						{
							this.lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2117, "Language") + ": " + m_form1.get_LNG_String(2150, "English");
							break;
						}
					default:
						{
							this.lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2117, "Language") + ": ???";
							break;
						}
				}//switch
			}
			return RV;
		}

        /// <summary>
        /// Eventhandler: btn_get_LCD_Click
        /// </summary>
        private void btn_get_LCD_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(15, "LCD settings"));
			// Contrast and the second line are read only if the language read succeeded, and the
			// info box shows whichever code stopped the chain.
			int RV = this.get_Language();
			if (RV == 0)
			{
				RV = this.get_second_Display_Line_and_LCD_Contrast();
			}
			this.txt_Info_Box.Text += this.Error(RV);
			this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Eventhandler: btn_set_Access_level_Click
        /// </summary>
        private void btn_set_Access_level_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2105, "Access level"));
            this.txt_Info_Box.Text += this.Error(this.set_Access_level());
            this.bool_MyInfoThreadIsRunning = false;
        }
        private int set_Access_level()
        {
            // 0 is read only, 1 medium and 2 complete access; with no radio button checked, 0 is
            // sent.
            byte DataByte = 0;
            if (this.radioButton_Read_only.Checked)
            {
                DataByte = 0;
            }
            if (this.radioButton_medium_Access.Checked)
            {
                DataByte = 1;
            }
            if (this.radioButton_Complet_Access.Checked)
            {
                DataByte = 2;
            }

            // The clear-datasets flag is sent only after the access level was accepted, so a
            // failure there leaves the flag untouched and returns the first code.
            int RV = DLE_Protokoll.set_Access_Level(DataByte);
            if (RV == 0)
            {
                RV = DLE_Protokoll.set_Access_MenuClearDatasets(this.checkBox_Clear_Datasets.Checked);
            }
            return RV;
        }

        /// <summary>
        /// Eventhandler: btn_get_Access_level_Click
        /// </summary>
        private void btn_get_Access_level_Click(object sender, EventArgs e)
        {
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2105, "Access level"));
			this.txt_Info_Box.Text += this.Error(this.get_Access_level());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// get Access level
		/// </summary>
		private int get_Access_level()
		{
			byte[] Stickconfiguration = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			if (RV == 0)
			{
				this.get_Access_level(Stickconfiguration);
			}
			return RV;
		}
        private void get_Access_level(byte[] Stickconfiguration)
        {
            // Byte 16 holds the access level with the same 0/1/2 codes as set_Access_level, and
            // other values leave the radio buttons as they are. Any non-zero byte 24 checks Clear
            // datasets.
            if (Stickconfiguration[16] == 0)
            {
                this.radioButton_Read_only.Checked = true;
            }
            if (Stickconfiguration[16] == 1)
            {
                this.radioButton_medium_Access.Checked = true;
            }
            if (Stickconfiguration[16] == 2)
            {
                this.radioButton_Complet_Access.Checked = true;
            }
            if (Stickconfiguration[24] != 0)
            {
                this.checkBox_Clear_Datasets.Checked = true;
            }
            else
            {
                this.checkBox_Clear_Datasets.Checked = false;
            }
        }

        
        /// <summary>
        /// CheckedChanged fires both when a radio button is checked and when it is unchecked.
        /// Read-only access disables the clear-datasets box, and the other two levels enable it.
        /// </summary>
        private void radioButton_Read_only_CheckedChanged(object sender, EventArgs e)
		{
			this.checkBox_Clear_Datasets.Enabled = false;
		}
		private void radioButton_medium_Access_CheckedChanged(object sender, EventArgs e)
		{
			this.checkBox_Clear_Datasets.Enabled = true;
		}
		private void radioButton_Complet_Access_CheckedChanged(object sender, EventArgs e)
		{
			this.checkBox_Clear_Datasets.Enabled = true;
		}

		/// <summary>
		/// Eventhandler: btn_set_IO_Click
		/// </summary>
		private void btn_set_IO_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(16, "IO Signal"));
			this.txt_Info_Box.Text += this.Error(this.set_IO());
			this.bool_MyInfoThreadIsRunning = false;
		}

        /// <summary>
        /// set  IO 
        /// </summary>
        private int set_IO()
        {
            // Beeper adds 1, LEDs 2 and show active field 4. Because each adds a distinct bit,
            // adding equals OR, so beeper plus LEDs sends 3 and all three send 7.
            byte DataByte = 0;
            if (this.checkBox_IO_Beeper.Checked)
            {
                DataByte = (byte)(DataByte + 1);
            }
            if (this.checkBox_IO_LEDs.Checked)
            {
                DataByte = (byte)(DataByte + 2);
            }
            if (this.checkBox_IO_show_active_field.Checked)
            {
                DataByte = (byte)(DataByte + 4);
            }

            return DLE_Protokoll.set_Used_IOs(DataByte);
        }

        /// <summary>
        /// Eventhandler: btn_get_IO_Click
        /// </summary>
        private void btn_get_IO_Click(object sender, EventArgs e)
        {
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(16, "IO Signal"));
			this.txt_Info_Box.Text += this.Error(this.get_IO());
			this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// get IO
        /// </summary>
        private int get_IO()
        {
            byte[] Stickconfiguration = new byte[34];
            int RV = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
            this.bool_MyInfoThreadIsRunning = true;
            if (RV == 0)
            {
                this.get_IO(Stickconfiguration);
            }
            return RV;
        }

        /// <summary>
        /// get IO
        /// </summary>
        /// <param name="Stickconfiguration">The stickconfiguration.</param>
        private void get_IO(byte[] Stickconfiguration)
        {
            // Decodes byte 9 with the same bit values set_IO uses, setting each checkbox
            // explicitly so that old ticks are cleared.
            if ((Stickconfiguration[9] & 1) > 0)
            {
                this.checkBox_IO_Beeper.Checked = true;
            }
            else
            {
                this.checkBox_IO_Beeper.Checked = false;
            }

            if ((Stickconfiguration[9] & 2) > 0)
            {
                this.checkBox_IO_LEDs.Checked = true;
            }
            else
            {
                this.checkBox_IO_LEDs.Checked = false;
            }

            if ((Stickconfiguration[9] & 4) > 0)
            {
                this.checkBox_IO_show_active_field.Checked = true;
            }
            else
            {
                this.checkBox_IO_show_active_field.Checked = false;
            }
        }

        /// <summary>
        /// Eventhandler: btn_set_RF_Power_Mode_Click
        /// </summary>
        private void btn_set_RF_Power_Mode_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2205, "RF Power Mode:"));
			this.txt_Info_Box.Text += this.Error(this.set_RF_Power());
			this.bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// set RF Power 
		/// </summary>
		private int set_RF_Power()
		{
			// Sends true for the high radio button and false otherwise.
			return DLE_Protokoll.set_RF_Power_Mode(this.radioButton_RF_high.Checked);
		}

        /// <summary>
        /// Eventhandler: btn_get_RF_Power_Mode_Click
        /// </summary>
        private void btn_get_RF_Power_Mode_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2205, "RF Power Mode:"));
			this.txt_Info_Box.Text += this.Error(this.get_RF_Power());
			this.bool_MyInfoThreadIsRunning = false;
        }
        
		/// <summary>
		/// get RF Power
		/// </summary>
		private int get_RF_Power()
		{
			byte[] Stickconfiguration = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			if (RV == 0)
			{
				this.get_RF_Power(Stickconfiguration);
			}
			return RV;
		}
        private void get_RF_Power(byte[] Stickconfiguration)
        {
            // Bit 0 of byte 11 selects high; otherwise low is selected.
            if ((Stickconfiguration[11] & 1) > 0)
            {
                this.radioButton_RF_high.Checked = true;
            }
            else
            {
                this.radioButton_RF_low.Checked = true;
            }
        }

        /// <summary>
        /// Eventhandler: btn_set_doublereads_Click
        /// </summary>
        private void btn_set_doublereads_Click(object sender, EventArgs e)
        {
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(17, "doublereads"));
			this.txt_Info_Box.Text += this.Error(this.set_Doublereads());
			this.bool_MyInfoThreadIsRunning = false;
       }

        /// <summary>
        /// set Doublereads
        /// </summary>
        private int set_Doublereads()
        {
            // A parse failure from Convert.ToInt16, including values outside the short range, puts
            // "Error" in the box and returns 1000 without sending.
            short DoubleReads = 0;
            int RV = 1000;
            try
            {
                DoubleReads = Convert.ToInt16(this.txt_Check_for_doublereads.Text);
                RV = DLE_Protokoll.set_Doublereads(DoubleReads);
            }
            catch
            {
                this.txt_Check_for_doublereads.Text = "Error";
            }
            return RV;
        }

        /// <summary>
        /// Eventhandler: btn_get_boublereads_Click
        /// </summary>
        private void btn_get_boublereads_Click(object sender, EventArgs e)
        {
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(17, "doublereads"));
			this.txt_Info_Box.Text += this.Error(this.get_Doublereads());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// get Doublereads
		/// </summary>
		private int get_Doublereads()
		{
			byte[] Stickconfiguration = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			if (RV == 0)
			{
				this.get_Doublereads(Stickconfiguration);
			}
			return RV;
		}
        private void get_Doublereads(byte[] Stickconfiguration)
        {
            // Bytes 17 and 18 are combined big-endian: 0x01, 0x2C gives 300.
            int DetectionTime = (Stickconfiguration[17] << 8) + Stickconfiguration[18];
            this.txt_Check_for_doublereads.Text = Convert.ToString(DetectionTime);
        }

        /// <summary>
        /// Eventhandler: trackBar_Permanent_read_ValueChanged
        /// </summary>
        private void trackBar_Permanent_read_ValueChanged(object sender, EventArgs e)
        {
            // get_Permanent_Read sets the ignore flag before it moves the slider, so that
            // programmatic change skips the recalculation. The flag is cleared after every event,
            // so the next user change is handled.
            if (!this.bool_trackBar_Permanent_read_ValueChanged_Ignor)
            {
                this.refresh_Permanent_Reads_Advaced();
            }
            this.bool_trackBar_Permanent_read_ValueChanged_Ignor = false;
        }

        /// <summary>
        /// Eventhandler: numericUpDown_Permanent_read_Timeout_ValueChanged
        /// </summary>
        private void numericUpDown_Permanent_read_Timeout_ValueChanged(object sender, EventArgs e)
        {
            // This uses the same ignore-flag handling as the slider, so only user changes to the
            // timeout recalculate pause and bursts.
            if (!this.bool_numericUpDown_Permanent_read_Timeout_ValueChanged_Ignor)
            {
                this.refresh_Permanent_Reads_Advaced();
            }
            this.bool_numericUpDown_Permanent_read_Timeout_ValueChanged_Ignor = false;
        }

        /// <summary>
        /// Eventhandler: checkBox_Permanent_Read_Advaced_CheckedChanged
        /// </summary>
        private void checkBox_Permanent_Read_Advaced_CheckedChanged(object sender, EventArgs e)
        {
            // The advanced group is shown and enabled together, so its text boxes can only be
            // edited while this box is ticked.
            if (this.checkBox_Permanent_Read_Advaced.Checked)
            {
                this.groupBox_Permanent_Read_Advanced.Enabled = true;
                this.groupBox_Permanent_Read_Advanced.Visible = true;
            }
            else
            {
                this.groupBox_Permanent_Read_Advanced.Enabled = false;
                this.groupBox_Permanent_Read_Advanced.Visible = false;
            }
        }

        /// <summary>
        /// Eventhandler: btn_set_Permanent_Read_Click
        /// </summary>
        private void btn_set_Permanent_Read_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2210, "Permanent Read"));
			this.txt_Info_Box.Text += this.Error(this.set_Permanent_Read());
			this.bool_MyInfoThreadIsRunning = false;
        }
        private int set_Permanent_Read()
        {
            short waitTime;
            short bursts;
            byte reads;
            byte betrieb;
            int ergebnis = 1000;
            try
            {
                // Any parse failure, including values too large for short or byte, skips the send
                // and returns 1000, and the empty catch leaves all boxes unchanged.
                waitTime = Convert.ToInt16(this.txt_Permanent_Read_Advaced_Break.Text);
                bursts = Convert.ToInt16(this.txt_Permanent_Read_Advaced_Bursts.Text);
                reads = Convert.ToByte(this.txt_Permanent_Read_Advaced_Reads.Text);
                // Mode 0 is off, 1 is active, and 2 is active with the double-read check turned
                // off; get_Permanent_Read decodes byte 5 with the same codes.
                if (!this.checkBox_Permanent_Read_Active.Checked)
                {
                    betrieb = 0;
                }
                else
                {
                    if (!this.checkBox_Permanent_Read_Check_Doublereads_Off.Checked)
                    {
                        betrieb = 1;
                    }
                    else
                    {
                        betrieb = 2;
                    }
                }
                ergebnis = DLE_Protokoll.set_PermreadConfig(waitTime, bursts, reads, betrieb);
                this.bool_MyInfoThreadIsRunning = true;
            }
            catch
            {
            }
            return ergebnis;
        }

        /// <summary>
        /// Eventhandler: btn_get_Permanent_Read_Click
        /// </summary>
        private void btn_get_Permanent_Read_Click(object sender, EventArgs e)
		{
			// Ticking the advanced box first makes its group visible through its CheckedChanged
			// handler before the values are filled in.
			this.checkBox_Permanent_Read_Advaced.Checked = true;

			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2210, "Permanent Read"));
			this.txt_Info_Box.Text += this.Error(this.get_Permanent_Read());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// get Permanent Read
		/// </summary>
		private int get_Permanent_Read()
		{
			byte[] Stickconfiguration = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			if (RV == 0)
			{
				this.get_Permanent_Read(Stickconfiguration);
			}
			return RV;
		}
		private void get_Permanent_Read(byte[] Stickconfiguration)
		{
			// Layout: bytes 0-1 hold the pause and bytes 2-3 the bursts, both big-endian; byte 4
			// holds reads per burst and byte 5 the mode. Mode values above 2 leave both checkboxes
			// unchanged.
			int Reads = Stickconfiguration[4];
			int Bursts = (Stickconfiguration[2] << 8) + Stickconfiguration[3];
			int Break = (Stickconfiguration[0] << 8) + Stickconfiguration[1];

			this.txt_Permanent_Read_Advaced_Reads.Text = Convert.ToString(Reads);
			this.txt_Permanent_Read_Advaced_Bursts.Text = Convert.ToString(Bursts);
			this.txt_Permanent_Read_Advaced_Break.Text = Convert.ToString(Break);
			switch (Stickconfiguration[5])
			{
				case 0:
					this.checkBox_Permanent_Read_Active.Checked = false;
					this.checkBox_Permanent_Read_Check_Doublereads_Off.Checked = false;
					break;
				case 1:
					this.checkBox_Permanent_Read_Active.Checked = true;
					this.checkBox_Permanent_Read_Check_Doublereads_Off.Checked = false;
					break;
				case 2:
					this.checkBox_Permanent_Read_Active.Checked = true;
					this.checkBox_Permanent_Read_Check_Doublereads_Off.Checked = true;
					break;
			}

			int Zeit = 0;
			double FastSlow = 0;
			// Recomputes the minutes and the fast/slow fraction from the stored counts, so the
			// simple controls match the advanced values.
			this.PermanentRead_calc_Time_and_FastSlow(Reads, Break, Bursts, ref Zeit, ref FastSlow);

			// The ignore flag is set only when the value really changes. Assigning the same value
			// raises no ValueChanged, so a flag set then would swallow the user's next change.
			if (this.numericUpDown_Permanent_read_Timeout.Value != Zeit)
			{
				this.bool_numericUpDown_Permanent_read_Timeout_ValueChanged_Ignor = true;
				this.numericUpDown_Permanent_read_Timeout.Value = Zeit;
			}

			// The 0..1 fraction is scaled to slider steps and rounded half to even; with a Maximum
			// of 10, a fraction of 0.5 gives 5.
			FastSlow = FastSlow * this.trackBar_Permanent_read.Maximum;
			if (this.trackBar_Permanent_read.Value != Convert.ToInt32(FastSlow))
			{
				this.bool_trackBar_Permanent_read_ValueChanged_Ignor = true;
				this.trackBar_Permanent_read.Value = Convert.ToInt32(FastSlow);
			}
		}

        /// <summary>
        /// refresh Permanent Reads Advaced
        /// </summary>
        private void refresh_Permanent_Reads_Advaced()
        {
            int Zeit = 0;
            double FastSlow = 0;
            // Reads per burst is fixed at 5 here, whatever the Reads box held before.
            int Reads = 5;
            int Break = 0;
            int Bursts = 0;

            // Minutes become milliseconds; 90 minutes, the largest value the reverse calculation
            // produces, is 5400000 and fits an int.
            Zeit = 60 * 1000 * Convert.ToInt32(this.numericUpDown_Permanent_read_Timeout.Value);
            FastSlow = this.trackBar_Permanent_read.Value;
            FastSlow = FastSlow / this.trackBar_Permanent_read.Maximum;
            // With 1 minute and the slider at half, this gives a 175 ms pause and 114 bursts,
            // which the reverse calculation turns back into 1 minute and 0.5.
            this.PermanentRead_calc_Reads_Breaks_and_Bursts(Zeit, FastSlow, Reads, ref Break, ref Bursts);

            this.txt_Permanent_Read_Advaced_Reads.Text = Convert.ToString(Reads);
            this.txt_Permanent_Read_Advaced_Break.Text = Convert.ToString(Break);
            this.txt_Permanent_Read_Advaced_Bursts.Text = Convert.ToString(Bursts);
        }


        private void PermanentRead_calc_Reads_Breaks_and_Bursts(int Time_ms, double Fast_Slow, int Reads, ref int Breaks, ref int Bursts)
        {
            // Each read counts as 70 ms, and the pause shrinks as Fast_Slow rises: 5 reads at 0.5
            // give 350 * 0.5 = 175, at 1 the pause is 0, and at 0 it is 350.
            double CalculatedBreakTime = 70 * Reads;
            CalculatedBreakTime = CalculatedBreakTime * (1 - Fast_Slow);
            if (CalculatedBreakTime > UInt16.MaxValue)
            {
                CalculatedBreakTime = UInt16.MaxValue;
            }
            // Convert.ToUInt16 rounds half to even.
            Breaks = (Convert.ToUInt16(CalculatedBreakTime));

            // The division is done in integers before widening to double, so 60000 / (350 + 175)
            // gives 114, not 114.28. Bursts is capped at 65535, like the pause.
            CalculatedBreakTime = Time_ms / ((Reads * 70) + Breaks);
            if (CalculatedBreakTime > UInt16.MaxValue)
            {
                CalculatedBreakTime = UInt16.MaxValue;
            }
            Bursts = Convert.ToUInt16(CalculatedBreakTime);
        }

        /// <summary>
        /// calculate Time and FastSlow
        /// </summary>
        private void PermanentRead_calc_Time_and_FastSlow(int Reads, int Break, int Bursts, ref int Time_min, ref double FastSlow)
        {
            // The result is in whole minutes. It uses Bursts + 1, so it does not exactly undo the
            // forward calculation.
            // Example: 5 reads, 175 ms pause and 114 bursts give 525*115/60000 = 1 minute, using
            // integer division.
            Time_min = (((Reads * 70) + Break) * (Bursts + 1) / (60 * 1000));
            // Clamped to 1..90 minutes. For example, 0 bursts with 5 reads and no pause gives 350
            // / 60000 = 0, which is raised to 1.
            if (Time_min < 1)
            {
                Time_min = 1;
            }
            if (Time_min > 90)
            {
                Time_min = 90;
            }

            // The 70d forces a double division. If Reads is 0, the division gives Infinity or NaN
            // (no pause either), and the first clamp below takes NaN as 0 too.
            FastSlow = 1 - (Break / (Reads * 70d));
            if ((FastSlow < 0) || double.IsNaN(FastSlow))
            {
                FastSlow = 0;
            }
            // Keeps the fraction within 0..1 before get_Permanent_Read scales it to the slider.
            if (FastSlow > 1)
            {
                FastSlow = 1;
            }
        }

        /// <summary>
        /// Eventhandler: btn_set_Wirelesssync_off_Click
        /// </summary>
        private void btn_set_Wirelesssync_off_Click(object sender, EventArgs e)
        {
            int RV;
            StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2219, "Wireless syncronisation") + " " + m_form1.get_LNG_String(2209, "off"));
            // The control and text are reset before level 0 is sent, so they show off even if the
            // send fails.
            this.numericUpDown_Wirelesssync.Value = 0;
            this.txt_Wireless_Syncronisation.Text = m_form1.get_LNG_String(2209, "off");
            RV = DLE_Protokoll.set_Wirelesssync_Level(0);
            this.txt_Info_Box.Text += this.Error(RV);
            this.bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Eventhandler: btn_set_Wirelesssync_Click
        /// </summary>
        private void btn_set_Wirelesssync_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2219, "Wireless syncronisation"));
			this.txt_Info_Box.Text += this.Error(this.set_Wirelesssync());
			this.bool_MyInfoThreadIsRunning = false;
		}

        /// <summary>
        /// set Wirelesssync 
        /// </summary>
        private int set_Wirelesssync()
        {
            byte DataByte = 0;
            try
            {
                // A text box that still shows the localized off word forces the level to 0.
                if (this.txt_Wireless_Syncronisation.Text == m_form1.get_LNG_String(2209, "off")) // "off"
                {
                    this.numericUpDown_Wirelesssync.Value = 0;
                }
                double helper = Convert.ToDouble(this.numericUpDown_Wirelesssync.Value);
                // The control value is multiplied by 5.04 and rounded half to even: 10 gives 50.4
                // and is sent as 50, and 25 gives 126. A product above 255 makes Convert.ToByte
                // throw, and the catch then sends the unscaled value instead.
                DataByte = Convert.ToByte(helper * 5.04);
            }
            catch
            {
                DataByte = Convert.ToByte(this.numericUpDown_Wirelesssync.Value);
            }
            return DLE_Protokoll.set_Wirelesssync_Level(DataByte);
        }

        /// <summary>
        /// Eventhandler: btn_get_Wirelesssync_Click
        /// </summary>
        private void btn_get_Wirelesssync_Click(object sender, EventArgs e)
		{
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2219, "Wireless syncronisation"));
			this.txt_Info_Box.Text += this.Error(this.get_Wirelesssync());
			this.bool_MyInfoThreadIsRunning = false;
        }

		/// <summary>
		/// get Wirelesssync
		/// </summary>
		private int get_Wirelesssync()
		{
			byte[] Stickconfiguration = new byte[34];
			int RV = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
			if (RV == 0)
			{
				RV = this.get_Wirelesssync(Stickconfiguration);
			}
			return RV;
		}

        /// <summary>
        /// get Wirelesssync 
        /// </summary>
        /// <param name="Stickconfiguration">Büffer</param>
        private int get_Wirelesssync(byte[] Stickconfiguration)
        {
            int RV = 0;
            try
            {
                // Byte 8 is divided by 5.04 to undo the setter: 50 gives 9.92, shown as 10 in the
                // control and as 1,0 in the text; 126 gives 25 and 2,5.
                double Level = Stickconfiguration[8];
                Level = Level / 5.04;
                // Setting a Value outside the control's Minimum..Maximum throws, and the catch
                // then returns 1000 with the text unchanged.
                this.numericUpDown_Wirelesssync.Value = Convert.ToDecimal(Convert.ToInt32(Level));
                if (Level != 0)
                {
                    byte Level_Byte = Convert.ToByte(Level);
                    this.txt_Wireless_Syncronisation.Text = Convert.ToString(Level_Byte / 10) + "," + Convert.ToString(Level_Byte % 10);
                }
                else
                {
                    this.txt_Wireless_Syncronisation.Text = m_form1.get_LNG_String(2209, "off");
                }
            }
            catch
            {
                RV = 1000;
            }
            return RV;
        }

        /// <summary>
        /// Eventhandler: numericUpDown_Wirelesssync_Click
        /// </summary>
        private void numericUpDown_Wirelesssync_Click(object sender, EventArgs e)
        {
            // With these snaps, a one-step change from 10 down to 9 ends at 0, and from 0 up to 1
            // ends at 10.
            if (this.numericUpDown_Wirelesssync.Value == 9) // bei 9 direkt auf 0 setzen
            {
                this.numericUpDown_Wirelesssync.Value = 0;
            }
            if (this.numericUpDown_Wirelesssync.Value == 1)// bei 1 direkt auf 10 setzen
            {
                this.numericUpDown_Wirelesssync.Value = 10;
            }

            // The text shows the value as units and tenths separated by a comma, so 25 shows as
            // 2,5 and 10 as 1,0; 0 shows the localized off word.
            byte Wert = Convert.ToByte(this.numericUpDown_Wirelesssync.Value);
            if (Wert == 0)
            {
                this.txt_Wireless_Syncronisation.Text = m_form1.get_LNG_String(2209, "off");
            }
            else
            {
                this.txt_Wireless_Syncronisation.Text = Convert.ToString(Wert / 10) + "," + Convert.ToString(Wert % 10);
            }
        }


        /// <summary>
        /// Eventhandler: btn_get_Output_Format_Click
        /// </summary>
        private void btn_get_Output_Format_Click(object sender, EventArgs e)
        {
			StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2301, "Output Format"));
			this.txt_Info_Box.Text += this.Error(this.get_OutputFormat());
			this.bool_MyInfoThreadIsRunning = false;
       }

		/// <summary>
		/// get Output Format
		/// </summary>
		private int get_OutputFormat()
		{
			byte DataByte = 0;
			// Configuration entry 50 holds the output format byte, which is passed to the byte
			// overload only when RV is 0.
			int RV = DLE_Protokoll.get_Configuration(50, ref DataByte);
			this.bool_MyInfoThreadIsRunning = true;
			if (RV == 0)
			{
				this.get_OutputFormat(DataByte);
			}
			return RV;
		}
    }
}
