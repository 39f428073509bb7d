/*
 * Reads the device's internal EEPROM when the button is clicked and lists it block by block, each
 * block as one hex line, optionally followed by a decoded reading. button1_Click walks the block
 * addresses and fills a local buffer through DLE_Protokoll.get_Intern_EEPROM. It formats that
 * buffer with MyTools and, when the translate box is ticked, hands the same buffer to
 * translate_EEPROM_Data. That method picks a decoder from the block address held in the buffer's
 * first two bytes. Each decoder only reads the buffer and returns text ending in a blank line, or
 * "ERROR" if it throws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRANOVEL
{
    /// <summary>
    /// Keeps no read results between clicks; the rich text box is the only place the output lives,
    /// and each click rebuilds it.
    /// </summary>
    public class Eeprom : Form
    {
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Captioned "translate"; it is checked once per block, and when ticked a decoded text line
        /// follows each hex line.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.ComponentModel.IContainer components = null;

        private Form1 m_form1;

        public Eeprom(Form1 form1)
        {
            m_form1 = form1;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(679, 540);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(697, 526);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(697, 503);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(66, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "translate";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Eeprom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.richTextBox1);
            this.Name = "Eeprom";
            this.Text = "Eeprom";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs the whole read on the UI thread, so the form does not respond until all blocks have
        /// been requested.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {   // Read EEPROM

            try
            {
                // Passed by ref, so get_Intern_EEPROM may hand back a different array.
                // translate_EEPROM_Data decodes only an array of exactly 18 bytes: two header
                // bytes then 16 data bytes.
                Byte[] EEPROMData = new Byte[100];
                int ResA;

                string stmp = "";

                short BlockNumber;

                // Clearing first means each click shows one complete dump, not one appended to the
                // last.
                richTextBox1.Clear();

                // Steps 0x0000, 0x0010, ... 0x01F0, which is 32 requests of 16 bytes; 0x0200 ends
                // the loop, and all values fit in a short.
                for (BlockNumber = 0x0000; BlockNumber < 0x0200; BlockNumber += 0x0010)
                {
                    ResA = DLE_Protokoll.get_Intern_EEPROM(BlockNumber, ref EEPROMData);

                    // A non-zero result skips that block with no message, so the listing can have
                    // gaps.
                    if (ResA == 0)
                    {

                        {
                            // The two header bytes are printed together as the block address, high
                            // byte first, matching how translate_EEPROM_Data combines them.
                            stmp = "0x" + MyTools.Convert_BYTE_to_HEX(EEPROMData[0]) + MyTools.Convert_BYTE_to_HEX(EEPROMData[1]) + " - ";
                            // Indices 2 to 0x11 are the 16 data bytes, each prefixed with a space.
                            for (int i = 2; i < 0x12; i++)
                            {
                                stmp = stmp + " " + MyTools.Convert_BYTE_to_HEX(EEPROMData[i]);
                            }
                            stmp += "\n";

                            richTextBox1.AppendText(stmp);
                            if (checkBox1.Checked)
                            {
                                // The decoded text is chosen by the header bytes in the buffer,
                                // not by BlockNumber.
                                richTextBox1.AppendText(translate_EEPROM_Data(EEPROMData));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole loop; lines already appended stay in the box.
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Dispatches on the block address in the first two bytes and returns the decoder's text,
        /// or an empty string for an unknown address or a buffer whose length is not 18.
        /// </summary>
        private string translate_EEPROM_Data(byte[] byt_data)
        {   // translate EEPROM block data and return it
            string str_back = "";

            if (byt_data.Length != 0x10 + 2)
            {
                return str_back;
            }

            // High byte shifted left 8 plus low byte. For example 0x00 and 0x30 give 0x0030 and
            // the config decoder, while 0x01 and 0x00 give 0x0100 and fall to default.
            switch ((byt_data[0] << 8) + byt_data[1])
            {
                case 0x0000:
                    return translate_EEPROM_Data_0x0000(byt_data);

                case 0x0010:
                    return translate_EEPROM_Data_0x0010(byt_data);

                case 0x0020:
                    return translate_EEPROM_Data_0x0020(byt_data);

                case 0x0030:
                    return translate_EEPROM_Data_0x0030(byt_data);

                case 0x0040:
                    return translate_EEPROM_Data_0x0040(byt_data);

                case 0x0050:
                    return translate_EEPROM_Data_0x0050(byt_data);

                // Blocks 0x0060 to 0x0090 reuse the 0x0050 decoder.
                case 0x0060:
                    return translate_EEPROM_Data_0x0050(byt_data);

                case 0x0070:
                    return translate_EEPROM_Data_0x0050(byt_data);

                case 0x0080:
                    return translate_EEPROM_Data_0x0050(byt_data);

                case 0x0090:
                    return translate_EEPROM_Data_0x0050(byt_data);

                case 0x00A0:
                    return translate_EEPROM_Data_0x00A0(byt_data);

                // Blocks 0x00B0 to 0x00F0 reuse the 0x00A0 decoder.
                case 0x00B0:
                    return translate_EEPROM_Data_0x00A0(byt_data);

                case 0x00C0:
                    return translate_EEPROM_Data_0x00A0(byt_data);

                case 0x00D0:
                    return translate_EEPROM_Data_0x00A0(byt_data);

                case 0x00E0:
                    return translate_EEPROM_Data_0x00A0(byt_data);

                case 0x00F0:
                    return translate_EEPROM_Data_0x00A0(byt_data);

                // Covers addresses from 0x0100 up and any value that is not one of the listed
                // multiples of 0x10, so those blocks show only their hex line.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Shows the 16 data bytes as text. Bytes that MyTools.check_ASCII_CHAR_Value rejects are
        /// dropped rather than replaced, so the text can be shorter than 16 characters.
        /// </summary>
        private string translate_EEPROM_Data_0x0000(byte[] byt_data)
        {
            string str_back = "";

            try
            {
                for (int i = 2; i < 0x12; i++)
                {
                    if (MyTools.check_ASCII_CHAR_Value((char)byt_data[i]))
                    {
                        str_back = str_back + Convert.ToChar(byt_data[i]);
                    }
                }
                str_back += "\n\n";
            }
            catch
            {
                str_back = "ERROR";
            }

            return str_back;
        }

        /// <summary>
        /// Same text decoding as block 0x0000, applied to this block's 16 data bytes.
        /// </summary>
        private string translate_EEPROM_Data_0x0010(byte[] byt_data)
        {
            string str_back = "";

            try
            {
                for (int i = 2; i < 0x12; i++)
                {
                    if (MyTools.check_ASCII_CHAR_Value((char)byt_data[i]))
                    {
                        str_back = str_back + Convert.ToChar(byt_data[i]);
                    }
                }
                str_back += "\n\n";
            }
            catch
            {
                str_back = "ERROR";
            }

            return str_back;
        }

        /// <summary>
        /// Splits the block into fields: text at indices 2–7, two single bytes at 8 and 9, text at
        /// 10–15, then single bytes at 16 and 17.
        /// </summary>
        private string translate_EEPROM_Data_0x0020(byte[] byt_data)
        {
            string str_back = "";

            try
            {
                str_back += "Ser:";
                // Six bytes, indices 2 to 7; rejected characters are left out.
                for (int i = 2; i < 8; i++)
                {
                    if (MyTools.check_ASCII_CHAR_Value((char)byt_data[i]))
                    {
                        str_back = str_back + Convert.ToChar(byt_data[i]);
                    }
                }
                // Bytes 8 and 9 are both shown under the label NC, in index order.
                str_back = str_back + "  NC:" + MyTools.Convert_BYTE_to_HEX(byt_data[8]);
                str_back = str_back + "  NC:" + MyTools.Convert_BYTE_to_HEX(byt_data[9]);
                str_back += "  CfgIniStr:";
                // Indices 10 to 15, six bytes, filtered the same way as the first text field.
                for (int i = 10; i < 16; i++)
                {
                    if (MyTools.check_ASCII_CHAR_Value((char)byt_data[i]))
                    {
                        str_back = str_back + Convert.ToChar(byt_data[i]);
                    }
                }
                str_back = str_back + "  CFG_IO:" + MyTools.Convert_BYTE_to_HEX(byt_data[16]);
                str_back = str_back + "  CFG_LED:" + MyTools.Convert_BYTE_to_HEX(byt_data[17]);
                str_back += "\n\n";
            }
            catch
            {
                str_back = "ERROR";
            }

            return str_back;
        }

        /// <summary>
        /// Decodes the configuration block one byte per field. Enumerated bytes print a symbolic
        /// name, or an "ERROR" name for any unlisted value; the other bytes print as hex.
        /// </summary>
        private string translate_EEPROM_Data_0x0030(byte[] byt_data)
        {
            string str_back = "";

            try
            {
                str_back = str_back + "CFG_BLOCKNUMBER:" + MyTools.Convert_BYTE_to_HEX(byt_data[2]) + " ";

                // Byte 3: only 0, 1 and 2 have names.
                switch (byt_data[3])
                {
                    case 0:
                        str_back += "CFG_MODE_MASTER ";
                        break;
                    case 1:
                        str_back += "CFG_MODE_SLAVEC ";
                        break;
                    case 2:
                        str_back += "CFG_MODE_SLAVER ";
                        break;
                    default:
                        str_back += "CFG_MODE ERROR ";
                        break;
                }

                // Byte 4: values 1–4, 6–9 and 32 have names; for example 5 or 10 prints
                // "CFG_FORMAT ERROR". The order of the cases has no effect.
                switch (byt_data[4])
                {
                    case 1:
                        str_back += "CFG_FORMAT_ASCII ";
                        break;
                    case 2:
                        str_back += "CFG_FORMAT_BYTE ";
                        break;
                    case 3:
                        str_back += "CFG_FORMAT_COMPACT ";
                        break;
                    case 4:
                        str_back += "CFG_FORMAT_ISO ";
                        break;
                    case 6:
                        str_back += "CFG_FORMAT_RAW ";
                        break;
                    case 7:
                        str_back += "CFG_FORMAT_ISOSHORT ";
                        break;
                    case 32:
                        str_back += "CFG_FORMAT_SCP ";
                        break;
                    case 8:
                        str_back += "CFG_FORMAT_NLIS ";
                        break;
                    case 9:
                        str_back += "CFG_FORMAT_CUSTOM ";
                        break;
                   
                    default:
                        str_back += "CFG_FORMAT ERROR ";
                        break;
                }

                // Byte 5: 0x06 is 0x02 and 0x04 together, shown as FDX_HDX; odd values and any
                // other combination print "CFG_TAG ERROR".
                switch (byt_data[5])
                {
                    case 0x00:
                        str_back += "NO_TAGS ";
                        break;

                    case 0x02:
                        str_back += "FDX_ONLY ";
                        break;

                    case 0x04:
                        str_back += "HDX_ONLY ";
                        break;

                    case 0x06:
                        str_back += "FDX_HDX ";
                        break;

                    default:
                        str_back += "CFG_TAG ERROR ";
                        break;
                }

                // Bytes 6 to 10 have no lookup table and appear as raw hex.
                str_back = str_back + "READTIMEOUT:" + MyTools.Convert_BYTE_to_HEX(byt_data[6]) + " ";
                str_back = str_back + "DELAYTIME:" + MyTools.Convert_BYTE_to_HEX(byt_data[7]) + " ";
                str_back = str_back + "NODE_ADDRESS:" + MyTools.Convert_BYTE_to_HEX(byt_data[8]) + " ";
                str_back = str_back + "IOFUNCTION:" + MyTools.Convert_BYTE_to_HEX(byt_data[9]) + " ";

                str_back = str_back + "BAUDRATE:" + MyTools.Convert_BYTE_to_HEX(byt_data[10]) + " ";

                // Byte 11: only 0 to 3 have names.
                switch (byt_data[11])
                {
                    case 0:
                        str_back += "CFG_TIMING_100_20 ";
                        break;
                    case 1:
                        str_back += "CFG_TIMING_50_20 ";
                        break;
                    case 2:
                        str_back += "CFG_TIMING_70_20 ";
                        break;
                    case 3:
                        str_back += "CFG_TIMING_VARIABLE ";
                        break;

                    default:
                        str_back += "CFG_TIMING ERROR ";
                        break;
                }

                str_back = str_back + "NOTUSED0:" + MyTools.Convert_BYTE_to_HEX(byt_data[12]) + " ";
                str_back = str_back + "NOTUSED1:" + MyTools.Convert_BYTE_to_HEX(byt_data[13]) + " ";
                str_back = str_back + "NOTUSED2:" + MyTools.Convert_BYTE_to_HEX(byt_data[14]) + " ";
                str_back = str_back + "NOTUSED3:" + MyTools.Convert_BYTE_to_HEX(byt_data[15]) + " ";

                str_back = str_back + "STARTISO:" + MyTools.Convert_BYTE_to_HEX(byt_data[16]) + " ";
                // The last byte is labelled CRC_LOW; the byte labelled CRC_HIGH is the first data
                // byte of block 0x0040.
                str_back = str_back + "CRC_LOW:" + MyTools.Convert_BYTE_to_HEX(byt_data[17]) + " ";

                str_back += "..... \n\n";
            }
            catch
            {
                str_back = "ERROR";
            }

            return str_back;
        }

        /// <summary>
        /// Shows byte 2 as CRC_HIGH, then bytes 3 to 17 as one unbroken run of hex after the
        /// "frei:" label.
        /// </summary>
        private string translate_EEPROM_Data_0x0040(byte[] byt_data)
        {
            string str_back = "";

            try
            {
                str_back = str_back + "CRC_HIGH:" + MyTools.Convert_BYTE_to_HEX(byt_data[2]);
                str_back += " frei:";
                for (int i = 3; i < 0x12; i++)
                {
                    str_back += MyTools.Convert_BYTE_to_HEX(byt_data[i]);
                }
                str_back += "\n\n";
            }
            catch
            {
                str_back = "ERROR";
            }

            return str_back;
        }

        /// <summary>
        /// Ignores the buffer and returns only the "frei:" label; blocks 0x0050 to 0x0090 share it.
        /// </summary>
        private string translate_EEPROM_Data_0x0050(byte[] byt_data)
        {
            string str_back = "";

            try
            {
                str_back += "frei:";
                str_back += "\n\n";
            }
            catch
            {
                str_back = "ERROR";
            }

            return str_back;
        }

        /// <summary>
        /// Ignores the buffer; blocks 0x00A0 to 0x00F0 all print this same fixed range label.
        /// </summary>
        private string translate_EEPROM_Data_0x00A0(byte[] byt_data)
        {
            string str_back = "";

            try
            {
                str_back += "CONFIG_STICK 0x00A0 - 0x00C9";
                str_back += "\n\n";
            }
            catch
            {
                str_back = "ERROR";
            }

            return str_back;
        }
    }
}
