/*
 * Handles the printer and real-time-clock parts of the Configuration form. It packs combo-box and
 * text-box selections into bytes sent through DLE_Protokoll, and it unpacks a 34-byte stick
 * configuration read from the device back into the same controls. The printer type is one byte: an
 * enable bit, three maker bits and four mode bits. The custom print format uses bytes 27 to 31. A
 * preview string in lab_Printer_Example, multiplied by a factor from
 * get_Printer_Size_Multiplikator, drives both the bar painted in pic_Printer_Prozent and the limit
 * of 400 that set_Printer_Custom checks before sending. Up to five Bluetooth printers are kept as
 * "address;name" strings in Form1.config, newest first.
 */
using System;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace DRANOVEL
{
    public partial class Configuration : Form
    {
        #region configuration_connection_printer
        /// <summary>
        /// Switches the UI to the chosen printer maker. Only that maker's model list is shown and
        /// enabled. All three model lists are reset to index 0, so a previously chosen mode never
        /// carries over to another maker.
        /// </summary>
        private void comboBox_Printer_Hersteller_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_Printer_Hersteller.SelectedIndex)
            {
                case 0: // Zebra Drucker
                    {
                        comboBox_Printer_Zebra.Enabled = true;
                        comboBox_Printer_Zebra.Visible = true;
                        comboBox_Printer_Zebra.SelectedIndex = 0;
                        comboBox_Printer_Apex.Enabled = false;
                        comboBox_Printer_Apex.Visible = false;
                        comboBox_Printer_Apex.SelectedIndex = 0;
                        comboBox_Printer_Able.Enabled = false;
                        comboBox_Printer_Able.Visible = false;
                        comboBox_Printer_Able.SelectedIndex = 0;
                        // These two lines run after the Zebra list has been reset. Whatever the
                        // Zebra handler did to the orientation box, it ends up enabled and set to
                        // index 0 for Zebra.
                        comboBox_Printer_Ausrichtung.Enabled = true;
                        comboBox_Printer_Ausrichtung.SelectedIndex = 0;
                        break;
                    }
                case 1: // Apex Drucker
                    {
                        comboBox_Printer_Zebra.Enabled = false;
                        comboBox_Printer_Zebra.Visible = false;
                        comboBox_Printer_Zebra.SelectedIndex = 0;
                        comboBox_Printer_Apex.Enabled = true;
                        comboBox_Printer_Apex.Visible = true;
                        comboBox_Printer_Apex.SelectedIndex = 0;
                        comboBox_Printer_Able.Enabled = false;
                        comboBox_Printer_Able.Visible = false;
                        comboBox_Printer_Able.SelectedIndex = 0;
                        comboBox_Printer_Ausrichtung.Enabled = false;
                        comboBox_Printer_Ausrichtung.SelectedIndex = 0;
                        break;
                    }
                case 2: // Able Drucker
                    {
                        comboBox_Printer_Zebra.Enabled = false;
                        comboBox_Printer_Zebra.Visible = false;
                        comboBox_Printer_Zebra.SelectedIndex = 0;
                        comboBox_Printer_Apex.Enabled = false;
                        comboBox_Printer_Apex.Visible = false;
                        comboBox_Printer_Apex.SelectedIndex = 0;
                        comboBox_Printer_Able.Enabled = true;
                        comboBox_Printer_Able.Visible = true;
                        comboBox_Printer_Able.SelectedIndex = 0;
                        comboBox_Printer_Ausrichtung.Enabled = false;
                        comboBox_Printer_Ausrichtung.SelectedIndex = 0;
                        break;
                    }
            }
            // The size factor depends on the maker and model, so the fill bar has to be repainted.
            pic_Printer_Prozent.Invalidate();
        }

        /// <summary>
        /// Only Zebra model index 1 allows a choice of orientation. Any other Zebra model forces
        /// orientation back to index 0, so a stale value cannot be sent in format byte bit 5.
        /// </summary>
        private void comboBox_Printer_Zebra_SelectedIndexChanged(object sender, EventArgs e)
        {
            pic_Printer_Prozent.Invalidate();
            if (comboBox_Printer_Zebra.SelectedIndex == 1) // Zebra QL220 Direktdrucker
            {
                comboBox_Printer_Ausrichtung.Enabled = true;
            }
            else
            {
                comboBox_Printer_Ausrichtung.Enabled = false;
                comboBox_Printer_Ausrichtung.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Apex models never allow an orientation choice, so it is locked at index 0.
        /// </summary>
        private void comboBox_Printer_Apex_SelectedIndexChanged(object sender, EventArgs e)
        {
            pic_Printer_Prozent.Invalidate();
            comboBox_Printer_Ausrichtung.Enabled = false;
            comboBox_Printer_Ausrichtung.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows a localized status text, then writes the printer type to the device. The error
        /// result is appended to the info box, and clearing bool_MyInfoThreadIsRunning ends the
        /// status display that was started. The other device buttons below follow the same pattern.
        /// </summary>
        private void btn_set_Printer_Typ_Click(object sender, EventArgs e)
        {
            StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2501, "Printer"));
            int errors = set_Printer_Typ();
            txt_Info_Box.Text += Error(errors);
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Diese Funktion schreibt den Drucker - Typ in den Dev.
        /// </summary>
        /// <returns>Error</returns>
        private int set_Printer_Typ()
        {
            // Builds the type byte. Bit 7 is the enable flag, bits 6 to 4 hold the maker index and
            // bits 3 to 0 hold that maker's model index. For example, enabled, Apex (1) and model
            // 2 give 0x80 + 0x10 + 0x02 = 0x92.
            byte DataByte = 0x00;
            if (radioButton_Printer_enable.Checked) DataByte += 0x80; // bit7 Drucker An / Aus
            // The maker index is at most 2 here, so shifting it by 4 stays within bits 4 to 6.
            DataByte += (byte)(comboBox_Printer_Hersteller.SelectedIndex << 4); // bit6 bit5 bit4 Hersteller
            switch (comboBox_Printer_Hersteller.SelectedIndex)
            {
                case 0: DataByte += (byte)comboBox_Printer_Zebra.SelectedIndex; break; // bit3 bit2 bit1 bit0 Mode
                case 1: DataByte += (byte)comboBox_Printer_Apex.SelectedIndex; break; // bit3 bit2 bit1 bit0 Mode
                case 2: DataByte += (byte)comboBox_Printer_Able.SelectedIndex; break; // bit3 bit2 bit1 bit0 Mode
            }
            return DLE_Protokoll.set_Printer(DataByte);
        }

        private void btn_get_Prtinter_Typ_Click(object sender, EventArgs e)
        {
            StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2501, "Printer"));
            int errors = get_Printer_Typ();
            txt_Info_Box.Text += Error(errors);
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Diese Funktion liest den Printer Typ aus und füllt die entsprechenden Steuerelemente.
        /// </summary>
        /// <returns>Error</returns>
        private int get_Printer_Typ()
        {
            // Fills a 34-byte buffer from the device. The controls are only updated when the read
            // reports 0 errors, so on failure the form keeps its current values.
            byte[] Stickconfiguration = new byte[34];
            int errors = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
            if (errors == 0) get_Printer_Typ(Stickconfiguration);
            return errors;
        }

        /// <summary>
        /// Diese Funktion füllt die Steuerelemente des Configurationstabs mit den Printer - Einstellungen aus der Stickconfiguration.
        /// </summary>
        private void get_Printer_Typ(byte[] Stickconfiguration)
        {
            // Decodes byte 26, the inverse of set_Printer_Typ. For example, 0x92 gives enabled,
            // maker (0x92 & 0x70) >> 4 = 1 and mode 0x92 & 0x0F = 2.
            if ((Stickconfiguration[26] & 0x80) > 0) radioButton_Printer_enable.Checked = true; // Drucker An
            else radioButton_Printer_disable.Checked = true; // Drucker Aus
            try // Hersteller
            {
                // A maker value of 3 to 7 has no list entry, so setting the index throws. The
                // catch then falls back to maker 0. Setting the maker also runs its change
                // handler, which resets the model lists; that is why the mode is assigned
                // afterwards.
                comboBox_Printer_Hersteller.SelectedIndex = (Stickconfiguration[26] & 0x70) >> 4;
            }
            catch
            {
                comboBox_Printer_Hersteller.SelectedIndex = 0;
            }
            if (comboBox_Printer_Hersteller.SelectedIndex == 0) // Zebra Drucker
            {
                try // Printing Mode
                {
                    // A mode nibble beyond the end of the model list throws, and the model is then
                    // reset to index 0.
                    comboBox_Printer_Zebra.SelectedIndex = (Stickconfiguration[26] & 0x0F);
                }
                catch
                {
                    comboBox_Printer_Zebra.SelectedIndex = 0;
                }
            }
            if (comboBox_Printer_Hersteller.SelectedIndex == 1) // Apex Drucker
            {
                try // Printing Mode
                {
                    comboBox_Printer_Apex.SelectedIndex = (Stickconfiguration[26] & 0x0F);
                }
                catch
                {
                    comboBox_Printer_Apex.SelectedIndex = 0;
                }
            }
            if (comboBox_Printer_Hersteller.SelectedIndex == 2) // Able Drucker
            {
                try // Printing Mode
                {
                    comboBox_Printer_Able.SelectedIndex = (Stickconfiguration[26] & 0x0F);
                }
                catch
                {
                    comboBox_Printer_Able.SelectedIndex = 0;
                }
            }
        }

        private void btn_get_Printer_Add_Click(object sender, EventArgs e)
        {
            StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(18, "Printer Address"));
            int errors = get_Printer_Add();
            txt_Info_Box.Text += Error(errors);
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Diese Funktion liest die Bluetooth Adresse des Druckers.
        /// </summary>
        /// <returns>Error</returns>
        private int get_Printer_Add()
        {
            // The device returns the address as 12 bytes. Each byte is taken as one character,
            // giving a 12-character string.
            byte[] buffer = new byte[12];
            int errors = DLE_Protokoll.get_Printer_BT_Add(ref buffer);
            if (errors == 0)
            {
                string dev_address = "";
                for (byte i = 0; i < 12; i++)
                {
                    dev_address += System.Convert.ToChar(buffer[i]);
                }
                txt_Printer_address.Text = dev_address;
                // The name cannot be read from the device, so it is cleared. This keeps a name
                // from an earlier history entry from staying attached to the new address.
                txt_Printer_Name.Text = "";
            }
            return errors;
        }

        private void btn_set_Printer_Add_Click(object sender, EventArgs e)
        {
            StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(18, "Printer Address"));
            // The address is upper-cased and converted, then forced to exactly 12 characters.
            // Longer input is cut, and shorter input is padded with '0' on the right: for example,
            // "12AB" becomes "12AB00000000".
            string Address = MyTools.Convert_String_to_HexString(txt_Printer_address.Text.ToUpper());
            if (Address.Length > 12) Address = Address.Remove(12);
            if (Address.Length < 12) Address = Address.PadRight(12, '0');
            // The normalized address is written back before it is saved to the history, so the
            // history stores the same 12-character form that is sent.
            txt_Printer_address.Text = Address;
            PrinterAddToHistory(); // übernehme Bluetooth Adresse in die History
            byte[] BTAdress = MyTools.Convert_String_to_byteArray(Address);
            int errors = DLE_Protokoll.set_Printer_BT_Add(BTAdress);
            txt_Info_Box.Text += Error(errors);
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Rebuilds the history list from the five configuration slots, in slot order. An entry is
        /// skipped if it does not split into exactly an address and a name, or if its address is
        /// twelve zeros. The catch also skips a slot whose value is null, because Split on null
        /// throws.
        /// </summary>
        private void initPrinterHistory()
        {
            comboBox_Printer_History.Items.Clear();
            string[] History = { Form1.config.BtPrinterHistory0, Form1.config.BtPrinterHistory1, Form1.config.BtPrinterHistory2, Form1.config.BtPrinterHistory3, Form1.config.BtPrinterHistory4 };
            foreach (string Entry in History)
            {
                try
                {
                    string[] Parts = Entry.Split(';');
                    if (Parts == null) continue;
                    if (Parts.Length != 2) continue;
                    if (Parts[0] != "000000000000") comboBox_Printer_History.Items.Add(Parts[0] + ";" + Parts[1]);
                }
                catch
                { }
            }
            // The first listed entry, normally the newest, is preselected. That also runs the
            // selection handler, which copies it into the address and name boxes.
            if (comboBox_Printer_History.Items.Count > 0) comboBox_Printer_History.SelectedIndex = 0;
        }

        /// <summary>
        /// The duplicate check compares the whole "address;name" string with the listed items. The
        /// same address with a different name is therefore stored again as a new entry.
        /// </summary>
        private void PrinterAddToHistory()
        {
            string next = txt_Printer_address.Text + ";" + txt_Printer_Name.Text;
            if (!comboBox_Printer_History.Items.Contains(next))
            {
                // Shifts the slots down by one, so slot 4 drops out and slot 0 receives the new
                // entry. At most five printers are kept.
                Form1.config.BtPrinterHistory4 = Form1.config.BtPrinterHistory3;
                Form1.config.BtPrinterHistory3 = Form1.config.BtPrinterHistory2;
                Form1.config.BtPrinterHistory2 = Form1.config.BtPrinterHistory1;
                Form1.config.BtPrinterHistory1 = Form1.config.BtPrinterHistory0;
                Form1.config.BtPrinterHistory0 = txt_Printer_address.Text + ";" + txt_Printer_Name.Text;
                // Reloading the list selects index 0 again, which puts the newly added pair back
                // into the text boxes.
                initPrinterHistory();
            }
        }

        private void comboBox_Printer_History_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, for example right after Items.Clear.
            if (comboBox_Printer_History.SelectedIndex == -1) return;
            string[] data = comboBox_Printer_History.SelectedItem.ToString().Split(';');
            if (data == null) return;
            // Only well-formed "address;name" items fill the boxes. Anything else leaves them
            // unchanged.
            if (data.Length != 2) return;
            txt_Printer_address.Text = data[0];
            txt_Printer_Name.Text = data[1];
        }

        /// <summary>
        /// Reuses an existing header-and-trailer window and brings it to the front. If the window
        /// is missing or has been closed, Show throws. The catch then creates a new window and
        /// shows it.
        /// </summary>
        private void set_Printer_Header_and_Trailer_Click(object sender, EventArgs e)
        {
            try
            {
                MyPrinterHeaderTrailer.Show();
                MyPrinterHeaderTrailer.WindowState = FormWindowState.Normal;
                MyPrinterHeaderTrailer.Focus();
            }
            catch // Fenster nicht geöffnet -> öffne neu
            {
                MyPrinterHeaderTrailer = new Printer_Header_and_Trailer(m_form1, this);
                MyPrinterHeaderTrailer.Show();
            }
        }

        private void btn_get_Printer_Custom_Click(object sender, EventArgs e)
        {
            int errors;
            StartInfoThread(m_form1.get_LNG_String(6, "get") + ": " + m_form1.get_LNG_String(2501, "Printer") + " " + m_form1.get_LNG_String(2305, "Custom Format"));
            errors = get_Printer_Custom();
            txt_Info_Box.Text += Error(errors);
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Diese Funktion liest die Stickconfiguration aus und gibt die auf dem Printer-CustomTab anzuzeigen.
        /// </summary>
        private int get_Printer_Custom()
        {
            // Reads the same 34-byte configuration as get_Printer_Typ. The custom-format controls
            // are filled only when the read succeeded.
            byte[] Stickconfiguration = new byte[34];
            int errors = DLE_Protokoll.get_Stickconfiguration(ref Stickconfiguration);
            if (errors == 0) get_Printer_Custom(Stickconfiguration);
            return errors;
        }

        /// <summary>
        /// Diese Funktion füllt die Steuerelemente des Configurationstabs mit den Printer - Einstellungen aus der Stickconfiguration.
        /// </summary>
        private void get_Printer_Custom(byte[] Stickconfiguration)
        {
            // Byte 27 holds seven yes/no flags, one per bit from bit 6 down to bit 0, in the same
            // order that set_Printer_Custom packs them into its counter byte.
            comboBox_Printer_Counter.SelectedIndex = (Stickconfiguration[27] >> 6) & 1;
            comboBox_Printer_ID_Code_Format.SelectedIndex = (Stickconfiguration[27] >> 5) & 1;
            comboBox_Printer_Country_Code.SelectedIndex = (Stickconfiguration[27] >> 4) & 1;
            comboBox_Printer_AnimalFlag.SelectedIndex = (Stickconfiguration[27] >> 3) & 1;
            comboBox_Printer_Tagtype.SelectedIndex = (Stickconfiguration[27] >> 2) & 1;
            comboBox_Printer_Time.SelectedIndex = (Stickconfiguration[27] >> 1) & 1;
            comboBox_Printer_Date.SelectedIndex = (Stickconfiguration[27] >> 0) & 1;
            // Byte 28 is the separator character, and 0 means none. In the 0 case the combo is
            // reset explicitly, because assigning a text only updates the combo through its
            // TextChanged handler.
            if (Stickconfiguration[28] != 0) txt_Printer_Separator.Text = Convert.ToString((char)Stickconfiguration[28]);
            else
            {
                txt_Printer_Separator.Text = "";
                comboBox_Printer_Separator.SelectedIndex = 0;
            }
            // Byte 29 is the initial character, with the same rule: 0 means none.
            if (Stickconfiguration[29] != 0) txt_Printer_InitialChar.Text = Convert.ToString((char)Stickconfiguration[29]);
            else
            {
                txt_Printer_InitialChar.Text = "";
                comboBox_Printer_InitialChar.SelectedIndex = 0;
            }
            // Byte 30 holds the line-feed, indent, orientation and add-space flags in bits 7 to 4,
            // and the font size in bits 1 to 0.
            comboBox_Printer_Zeilenvorschub.SelectedIndex = (Stickconfiguration[30] >> 7) & 1;
            comboBox_Printer_Einzug.SelectedIndex = (Stickconfiguration[30] >> 6) & 1;
            comboBox_Printer_Ausrichtung.SelectedIndex = (Stickconfiguration[30] >> 5) & 1;
            comboBox_Printer_add_space.SelectedIndex = (Stickconfiguration[30] >> 4) & 1;
            switch (Stickconfiguration[30] & 0x03)
            {
                case 0: comboBox_Printer_Size.SelectedIndex = 0; break;
                case 1: comboBox_Printer_Size.SelectedIndex = 1; break;
                case 2: comboBox_Printer_Size.SelectedIndex = 2; break;
                case 3: comboBox_Printer_Size.SelectedIndex = 3; break;
                default: comboBox_Printer_Size.SelectedIndex = 0; break;
            }
            // Only the low nibble of byte 31 is used, giving a tear-bar index from 0 to 15.
            comboBox_Printer_Tear_Bar.SelectedIndex = Stickconfiguration[31] & 0x0F;
        }

        private void btn_set_Printer_Custom_Click(object sender, EventArgs e)
        {
            int errors;
            StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2501, "Printer") + " " + m_form1.get_LNG_String(2305, "Custom Format"));
            errors = set_Printer_Custom();
            txt_Info_Box.Text += Error(errors);
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Diese Funktion übergibt den "Custom Printing Fortmat" and den Dev.
        /// </summary>
        private int set_Printer_Custom()
        {
            int errors = 0;
            byte counter = 0x00;
            byte seperator = 0x00;
            byte initialchar = 0x00;
            byte format = 0x00;
            byte tear_bar = 0x00;
            // The preview length times the size factor must not exceed 400. For example, 30
            // characters on Zebra model 0 at size 0 give 30 × 10.8 = 324, which is allowed. Forty
            // characters give 432, which shows the warning and returns 1 without sending anything.
            int strLength = Convert.ToInt32(lab_Printer_Example.Text.Length * get_Printer_Size_Multiplikator());
            if (strLength <= 400)
            {
                // Byte 0x00
                counter += Convert.ToByte(comboBox_Printer_Counter.SelectedIndex << 6);
                // Each of these indexes is 0 or 1, so each shift sets just one bit of the counter
                // byte, matching the decode in get_Printer_Custom(byte[]).
                counter += Convert.ToByte(comboBox_Printer_ID_Code_Format.SelectedIndex << 5);
                counter += Convert.ToByte(comboBox_Printer_Country_Code.SelectedIndex << 4);
                counter += Convert.ToByte(comboBox_Printer_AnimalFlag.SelectedIndex << 3);
                counter += Convert.ToByte(comboBox_Printer_Tagtype.SelectedIndex << 2);
                counter += Convert.ToByte(comboBox_Printer_Time.SelectedIndex << 1);
                counter += Convert.ToByte(comboBox_Printer_Date.SelectedIndex << 0);

                // Byte 0x01
                char[] value;
                if (txt_Printer_Separator.Text != "")
                {
                    // Only the first character is used, and an empty box leaves the byte at 0,
                    // which the decode reads as no separator.
                    value = txt_Printer_Separator.Text.ToCharArray(0, 1);
                    seperator = (byte)value[0];
                }
                // Byte 0x02
                if (txt_Printer_InitialChar.Text != "")
                {
                    value = txt_Printer_InitialChar.Text.ToCharArray(0, 1);
                    initialchar = (byte)value[0];
                }
                // Byte 0x03
                format += Convert.ToByte(comboBox_Printer_Zeilenvorschub.SelectedIndex << 7);
                // For example, line feed 1, indent 0, orientation 1, add space 1 and size 2 give
                // 0x80 + 0x20 + 0x10 + 0x02 = 0xB2.
                format += Convert.ToByte(comboBox_Printer_Einzug.SelectedIndex << 6);
                format += Convert.ToByte(comboBox_Printer_Ausrichtung.SelectedIndex << 5);
                format += Convert.ToByte(comboBox_Printer_add_space.SelectedIndex << 4);
                format += Convert.ToByte(comboBox_Printer_Size.SelectedIndex << 0);
                // Byte 0x04
                tear_bar = Convert.ToByte(comboBox_Printer_Tear_Bar.SelectedIndex);
                // Sends all five bytes in one call. The result is the protocol's error count,
                // which the click handler reports.
                errors = DLE_Protokoll.set_Printer_Custom_Format(counter, seperator, initialchar, format, tear_bar);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(m_form1.get_LNG_String(41, "The number of the selected fields is too high in combination with the selected font size.") + Environment.NewLine +
                                                     m_form1.get_LNG_String(42, "Some information are outside the printable area.") + Environment.NewLine +
                                                     m_form1.get_LNG_String(43, "Please decrease the number of fields to be printed or choose a smaller font size."),
                                                     "Warning (Printer)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Returns 1 so that the click handler reports a failure for the rejected format.
                return 1;
            }
            return errors;
        }

        /// <summary>
        /// Diese Funktion berechnet den Multiplikator anhand der Parameter Printer Hersteller und Schriftgröße.
        /// </summary>
        /// <returns>double Wert des ausgewählten Printer und Schriftgröße</returns>
        public double get_Printer_Size_Multiplikator()
        {
            // Looks up the factor by maker, then model, then font size. A size index other than 0
            // to 2 uses the largest entry. Any maker and model pair without a table falls through
            // to 0.0, which gives an empty bar and lets set_Printer_Custom pass any preview
            // length.
            double Value = 0.0;
            if (comboBox_Printer_Hersteller.SelectedIndex == 0) // Zebra Drucker
            {
                if (comboBox_Printer_Zebra.SelectedIndex == 0) // ZKII
                {
                    switch (comboBox_Printer_Size.SelectedIndex)
                    {
                        case 0: return 10.8;
                        case 1: return 12.1;
                        case 2: return 14.8;
                        case 3: default: return 18.4;
                    }
                }
                if (comboBox_Printer_Zebra.SelectedIndex == 1) // QL220
                {
                    switch (comboBox_Printer_Size.SelectedIndex)
                    {
                        case 0: return 4.7;
                        case 1: return 8.0;
                        case 2: return 9.8;
                        case 3: default: return 12.2;
                    }
                }
                if (comboBox_Printer_Zebra.SelectedIndex == 2) // ZQ220
                {
                    switch (comboBox_Printer_Size.SelectedIndex)
                    {
                        case 0: return 5.4;
                        case 1: return 6.0;
                        case 2: return 7.4;
                        case 3: default: return 9.2;
                    }
                }
            }
            if (comboBox_Printer_Hersteller.SelectedIndex == 1) // Apex Drucker
            {
                if (comboBox_Printer_Apex.SelectedIndex == 0)
                {
                    switch (comboBox_Printer_Size.SelectedIndex)
                    {
                        case 0: return 9.5;
                        case 1: return 12.5;
                        case 2: return 21.0;
                        case 3: default: return 25.0;
                    }
                }
                if (comboBox_Printer_Apex.SelectedIndex == 1)
                {
                    switch (comboBox_Printer_Size.SelectedIndex)
                    {
                        case 0: return 6.25;
                        case 1: return 8.33;
                        case 2: return 14.2;
                        case 3: default: return 16.6;
                    }
                }
                if (comboBox_Printer_Apex.SelectedIndex == 2)
                {
                    switch (comboBox_Printer_Size.SelectedIndex)
                    {
                        case 0: return 4.34;
                        case 1: return 5.79;
                        case 2: return 9.75;
                        case 3: default: return 11.76;
                    }
                }
            }
            if (comboBox_Printer_Hersteller.SelectedIndex == 2) // Able Drucker
            {
                // For maker index 2 there is a single table, and it is chosen only when this model
                // index is 0.
                if (comboBox_Printer_Apex.SelectedIndex == 0)
                {
                    switch (comboBox_Printer_Size.SelectedIndex)
                    {
                        case 0: return 9.5;
                        case 1: return 12.5;
                        case 2: return 19.0;
                        case 3: default: return 25.0;
                    }
                }
            }
            return Value;
        }

        /// <summary>
        /// Keeps the separator box and its combo in step: empty text means index 0, and any text
        /// means index 1 and is cut to its first character. Emptying the preview label then
        /// triggers a rebuild of the example.
        /// </summary>
        private void txt_Seperator_TextChanged(object sender, EventArgs e)
        {
            if (txt_Printer_Separator.Text == "") comboBox_Printer_Separator.SelectedIndex = 0;
            else
            {
                comboBox_Printer_Separator.SelectedIndex = 1;
                char[] value = txt_Printer_Separator.Text.ToCharArray(0, 1);
                txt_Printer_Separator.Text = Convert.ToString(value[0]);
            }
            lab_Printer_Example.Text = "";
        }

        private void comboBox_Seperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Printer_Separator.SelectedIndex == 0)
            {
                txt_Printer_Separator.Text = "";
            }
            lab_Printer_Example.Text = "";
        }

        private void comboBox_InitialChar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Printer_InitialChar.SelectedIndex == 0)
            {
                txt_Printer_InitialChar.Text = "";
            }
            lab_Printer_Example.Text = "";
        }

        /// <summary>
        /// Rebuilds the preview that stands in for one printed line. Its length, not its content,
        /// is what the bar and the 400 check measure. For example, with counter, country code,
        /// numeric ID, time, separator ";" and no spaces, the result is
        /// "0123;999;000000002768;12:13:14", which is 30 characters long.
        /// </summary>
        private void lab_Printer_Example_TextChanged(object sender, EventArgs e)
        {
            string Example = "";
            // An indent adds two leading spaces.
            if (comboBox_Printer_Einzug.SelectedIndex == 1) Example += "  ";
            if (comboBox_Printer_InitialChar.SelectedIndex == 1)
            {
                Example += txt_Printer_InitialChar.Text;
                if (comboBox_Printer_add_space.SelectedIndex == 1) Example += " ";
            }
            if (comboBox_Printer_Counter.SelectedIndex == 1)
            {
                Example += "0123";
                Seperator(ref Example);
            }
            if (comboBox_Printer_Country_Code.SelectedIndex == 1)
            {
                // The country code only appears with ID format 0, matching the country control
                // being disabled for format 1.
                if (comboBox_Printer_ID_Code_Format.SelectedIndex == 0)
                {
                    Example += "999";
                    Seperator(ref Example);
                }
            }
            // Format 0 previews a 12-digit ID, and format 1 previews a 16-character one. The
            // choice of format therefore changes the length by 4.
            if (comboBox_Printer_ID_Code_Format.SelectedIndex == 0)
            {
                Example += "000000002768";
            }
            else
            {
                Example += "8100F9C000000AE2";
            }
            // The animal flag and tag type, like the country code, are only shown with ID format
            // 0.
            if ((comboBox_Printer_AnimalFlag.SelectedIndex == 1) && (comboBox_Printer_ID_Code_Format.SelectedIndex == 0))
            {
                Seperator(ref Example);
                Example += "A";
            }
            if ((comboBox_Printer_Tagtype.SelectedIndex == 1) && (comboBox_Printer_ID_Code_Format.SelectedIndex == 0))
            {
                Seperator(ref Example);
                Example += "HDX";
            }
            if (comboBox_Printer_Time.SelectedIndex == 1)
            {
                Seperator(ref Example);
                Example += "12:13:14";
            }
            if (comboBox_Printer_Date.SelectedIndex == 1)
            {
                Seperator(ref Example);
                Example += "09.10.09";
            }
            lab_Printer_Example.Text = Example;
        }

        /// <summary>
        /// Appends the separator text, wrapped in single spaces when add-space is chosen. An empty
        /// separator with add-space still adds two spaces.
        /// </summary>
        private void Seperator(ref string text)
        {
            if (comboBox_Printer_add_space.SelectedIndex == 1) text += " ";
            text += txt_Printer_Separator.Text;
            if (comboBox_Printer_add_space.SelectedIndex == 1) text += " ";
        }

        /// <summary>
        /// Draws a 400-wide frame for the allowed length and a 100-wide frame after it for the
        /// overflow. Green fills up to 400, and red shows the excess, capped at 100. For example,
        /// 432 gives 400 green and 32 red.
        /// </summary>
        private void pic_Printer_Prozent_Paint(object sender, PaintEventArgs e)
        {
            Graphics G = e.Graphics;

            G.DrawRectangle(Pens.Black, 1, 1, 401, 18);
            G.DrawRectangle(Pens.Black, 402, 1, 101, 18);

            // This is the same length calculation that set_Printer_Custom checks, so the bar and
            // the send limit always agree.
            int strLength = Convert.ToInt32(lab_Printer_Example.Text.Length * get_Printer_Size_Multiplikator());
            int width = strLength;
            if (strLength > 400) width = 400;
            G.FillRectangle(Brushes.Green, 2, 2, width, 17);
            if (strLength > 400)
            {
                int redLength = strLength - 400;
                if (redLength > 100) redLength = 100;
                G.FillRectangle(Brushes.Red, 403, 2, redLength, 17);
            }
        }

        /// <summary>
        /// Every preview-related change clears the label, which causes the example to be rebuilt,
        /// and repaints the bar with the new length.
        /// </summary>
        private void comboBox_Printer_Counter_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_ID_Code_Format_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
            // ID format 1 disables the animal flag, country code and tag type. The preview also
            // leaves out these three fields for that format.
            if (comboBox_Printer_ID_Code_Format.SelectedIndex == 1)
            {
                comboBox_Printer_AnimalFlag.Enabled = false;
                comboBox_Printer_Country_Code.Enabled = false;
                comboBox_Printer_Tagtype.Enabled = false;
            }
            else
            {
                comboBox_Printer_AnimalFlag.Enabled = true;
                comboBox_Printer_Country_Code.Enabled = true;
                comboBox_Printer_Tagtype.Enabled = true;
            }
        }

        private void comboBox_Printer_Country_Code_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_AnimalFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_Tagtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_Time_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        /// <summary>
        /// Diese Funktion belegt die Liste comboBox_Printer_Tear_Bar mit sprachabhängien neuen Werten.
        /// </summary>
        private void lng_for_comboBox_Printer_Tear_Bar(string strTemp)
        {
            // The text is a template in which '$' marks where the number goes. Without a '$' the
            // list is left as it is.
            if (strTemp.Contains("$") == false) return;

            string start = strTemp.Remove(strTemp.IndexOf('$'));
            string end = strTemp.Remove(0, (strTemp.IndexOf('$') + 1));
            // Replaces items 1 to 15 and leaves item 0 unchanged, so the list must already hold at
            // least 16 items. Item i gets the value i × 5. For example, the template "A$B" makes
            // item 3 "A15B".
            for (int i = 1; i < 16; i++)
            {
                strTemp = start + (i * 5) + end;
                comboBox_Printer_Tear_Bar.Items.RemoveAt(i);
                comboBox_Printer_Tear_Bar.Items.Insert(i, strTemp);
            }
        }

        private void comboBox_Printer_InitialChar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing index 0 for the initial character clears its text. The preview is then
            // rebuilt and the bar repainted.
            if (comboBox_Printer_InitialChar.SelectedIndex == 0) txt_Printer_InitialChar.Text = "";
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_Seperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Printer_Separator.SelectedIndex == 0) txt_Printer_Separator.Text = "";
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_add_space_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_Size_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_Size_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_Einzug_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void comboBox_Printer_Zeilenvorschub_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        /// <summary>
        /// Keeps the initial-character box and its combo in step: empty text means index 0, and any
        /// text means index 1 and is cut to its first character.
        /// </summary>
        private void txt_Printer_InitialChar_TextChanged(object sender, EventArgs e)
        {
            if (txt_Printer_InitialChar.Text == "") comboBox_Printer_InitialChar.SelectedIndex = 0;
            else
            {
                comboBox_Printer_InitialChar.SelectedIndex = 1;
                char[] value = txt_Printer_InitialChar.Text.ToCharArray(0, 1);
                txt_Printer_InitialChar.Text = Convert.ToString(value[0]);
            }
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }

        private void txt_Printer_Seperator_TextChanged(object sender, EventArgs e)
        {
            if (txt_Printer_Separator.Text == "") comboBox_Printer_Separator.SelectedIndex = 0;
            else
            {
                comboBox_Printer_Separator.SelectedIndex = 1;
                char[] value = txt_Printer_Separator.Text.ToCharArray(0, 1);
                txt_Printer_Separator.Text = Convert.ToString(value[0]);
            }
            lab_Printer_Example.Text = "";
            pic_Printer_Prozent.Invalidate();
        }
        #endregion

        #region configuration_connection_RealTimeClock
        /// <summary>
        /// Synchronizes the device clock with the PC clock and reports the result in the info box.
        /// </summary>
        private void btn_RTC_Sync_Click(object sender, EventArgs e)
        {//set Real Time Clock

            StartInfoThread(m_form1.get_LNG_String(19, "sync. Real Time Clock with PC"));
            int errors = set_RTC_Sync();
            txt_Info_Box.Text += Error(errors);
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Diese Funktion schreibt das System-Datum und die System-Zeit in die Real-Time Clock.
        /// </summary>
        /// <returns>Error</returns>
        private int set_RTC_Sync()
        {
            byte[] data = new byte[7];
            // The clock is read once, so the fields cannot straddle a second or midnight
            // boundary. The values are converted to BCD in the order seconds, minutes, hours,
            // weekday, day, month, year.
            DateTime Now = DateTime.Now;
            // For example, 45 seconds is stored as 0x45. DayOfWeek counts from Sunday as 0 to
            // Saturday as 6.
            data[0] = MyTools.Convert_Byte_to_BCD((byte)Now.Second);
            data[1] = MyTools.Convert_Byte_to_BCD((byte)Now.Minute);
            data[2] = MyTools.Convert_Byte_to_BCD((byte)Now.Hour);
            data[3] = MyTools.Convert_Byte_to_BCD((byte)Now.DayOfWeek);
            data[4] = MyTools.Convert_Byte_to_BCD((byte)Now.Day);
            data[5] = MyTools.Convert_Byte_to_BCD((byte)Now.Month);
            // Only the last two digits of the year are sent: year 2000 + n becomes n, which then
            // has to fit the two-digit BCD byte.
            data[6] = MyTools.Convert_Byte_to_BCD((byte)(Now.Year - 2000));
            // The text boxes show the same BCD values that are sent, so the form matches what the
            // device receives.
            txt_RTC_Seconds.Text = MyTools.Convert_BCD_to_String(data[0]);
            txt_RTC_Minutes.Text = MyTools.Convert_BCD_to_String(data[1]);
            txt_RTC_Hours.Text = MyTools.Convert_BCD_to_String(data[2]);
            txt_RTC_Day_of_week.Text = MyTools.Convert_BCD_to_String(data[3]);
            txt_RTC_Day.Text = MyTools.Convert_BCD_to_String(data[4]);
            txt_RTC_Month.Text = MyTools.Convert_BCD_to_String(data[5]);
            txt_RTC_Year.Text = MyTools.Convert_BCD_to_String(data[6]);
            return DLE_Protokoll.set_Real_Time_Clock(data);
        }

        /// <summary>
        /// Writes the clock values from the form to the device. The error result is appended to the
        /// info box, and the status display is ended afterwards.
        /// </summary>
        private void btn_set_RTC_Click(object sender, EventArgs e)
        {
            StartInfoThread(m_form1.get_LNG_String(7, "set") + ": " + m_form1.get_LNG_String(2601, "Real Time Clock"));
            int errors = set_RTC();
            txt_Info_Box.Text += Error(errors);
            bool_MyInfoThreadIsRunning = false;
        }
        #endregion
    }
}
