/*
 * Relabels the Configuration form's controls in the chosen language from numbered text entries.
 * update_Configuration_Language walks two parallel arrays held by m_form1: Lng_Nr holds the codes
 * and Lng_Text holds the texts. Each code picks which control captions or combo box items receive
 * the matching text. Codes 6, 7 and 1006 cover the shared Get and Set captions and the window
 * title, the 2000s cover the form-wide buttons and groups, and 2100 to 2700 cover the seven tab
 * pages in order. Combo items are replaced in place so list positions stay fixed, and tab titles
 * are written by selecting the tab, which is set back to the first page after every entry.
 */
using System.Windows.Forms;
using DRANOVEL;

namespace DRANOVEL
{
    public partial class Configuration : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. All of its input comes from
        /// Form1.config.Language and m_form1's two arrays, so these must be filled before it runs.
        /// Calling it again is harmless: label texts are simply overwritten, and combo items are
        /// replaced at the same indexes rather than added, so the lists never grow.
        /// </summary>
        void update_Configuration_Language()      // update Text of All objects on Form
        {
            // For English, or when no language is set, every control keeps the text it already
            // has. The comparison is an exact, case-sensitive string match, so a value such as
            // "english" in lower case still goes through the loop.
            if ((Form1.config.Language == null) || (Form1.config.Language == "English")) return;

            // Entry i pairs the code Lng_Nr[i] with the text Lng_Text[i]. The loop length comes
            // from Lng_Text alone, so Lng_Nr must be at least as long or indexing throws
            // IndexOutOfRangeException. An empty Lng_Text changes nothing, not even the tab
            // selection. The blocks below are separate ifs rather than else-ifs, but their ranges
            // do not overlap, so at most one block acts on an entry. A code that matches no case
            // is ignored.
            for (int i = 0; i < m_form1.Lng_Text.Length; i++)
            {
                // Code 1006 is the only entry that changes the window title.
                if (m_form1.Lng_Nr[i] == 1006) this.Text = m_form1.Lng_Text[i];    //  Configuration

                // In C# 0006 is plain decimal 6, because a leading zero does not make an octal
                // literal; 0007 below is likewise 7. The one text for code 6 goes to every Get
                // button on all tabs.
                if (m_form1.Lng_Nr[i] == 0006)    //  Get
                {
                    // The Get buttons are listed by hand, so a new Get button only receives the
                    // translated caption if a line is added here.
                    btn_get_Access_level.Text = m_form1.Lng_Text[i];
                    btn_get_LCD.Text = m_form1.Lng_Text[i];
                    btn_get_Extra_Settings.Text = m_form1.Lng_Text[i];
                    btn_get_Online_Mode.Text = m_form1.Lng_Text[i];
                    btn_get_IO.Text = m_form1.Lng_Text[i];
                    btn_get_RF_Power_Mode.Text = m_form1.Lng_Text[i];
                    btn_get_boublereads.Text = m_form1.Lng_Text[i];
                    btn_get_Permanent_Read.Text = m_form1.Lng_Text[i];
                    btn_get_Wirelesssync.Text = m_form1.Lng_Text[i];
                    btn_get_Output_Format.Text = m_form1.Lng_Text[i];
                    btn_get_Start_character.Text = m_form1.Lng_Text[i];
                    btn_get_Custom_Format.Text = m_form1.Lng_Text[i];
                    btn_get_BT_enable.Text = m_form1.Lng_Text[i];
                    btn_get_BT_Mode.Text = m_form1.Lng_Text[i];
                    btn_BT_get_Passkey.Text = m_form1.Lng_Text[i];
                    btn_get_BT_Address.Text = m_form1.Lng_Text[i];
                    btn_get_Printer_Typ.Text = m_form1.Lng_Text[i];
                    btn_get_Printer_Add.Text = m_form1.Lng_Text[i];
                    btn_get_Printer_Custom.Text = m_form1.Lng_Text[i];
                    btn_get_RTC.Text = m_form1.Lng_Text[i];
                    btn_get_None_Storage_Mode.Text = m_form1.Lng_Text[i];
                    btn_get_Transmit_Year.Text = m_form1.Lng_Text[i];
                }

                // Code 7 fills every Set button, including the extra-settings buttons. It also
                // fills btn_set_Language, which code 2118 sets too, so whichever of those two
                // entries comes later in the array decides that button's final caption.
                if (m_form1.Lng_Nr[i] == 0007)   // Set
                {
                    btn_set_Access_level.Text = m_form1.Lng_Text[i];
                    btn_set_second_Display_Line.Text = m_form1.Lng_Text[i];
                    btn_set_Language.Text = m_form1.Lng_Text[i];
                    btn_Extra_Settings_Show_Tag_Time.Text = m_form1.Lng_Text[i];
                    btn_Extra_Settings_Switch_off_Time.Text = m_form1.Lng_Text[i];
                    btn_Extra_Settings_Timeout.Text = m_form1.Lng_Text[i];
                    btn_set_Online_Mode.Text = m_form1.Lng_Text[i];
                    btn_set_IO.Text = m_form1.Lng_Text[i];
                    btn_set_RF_Power_Mode.Text = m_form1.Lng_Text[i];
                    btn_set_doublereads.Text = m_form1.Lng_Text[i];
                    btn_set_Permanent_Read.Text = m_form1.Lng_Text[i];
                    btn_set_Wirelesssync.Text = m_form1.Lng_Text[i];
                    btn_set_Output_Format.Text = m_form1.Lng_Text[i];
                    btn_set_Start_character.Text = m_form1.Lng_Text[i];
                    btn_set_Custom_Format.Text = m_form1.Lng_Text[i];
                    btn_set_BT_enable.Text = m_form1.Lng_Text[i];
                    btn_set_BT_Mode.Text = m_form1.Lng_Text[i];
                    btn_BT_set_Passkey.Text = m_form1.Lng_Text[i];
                    btn_set_BT_Address.Text = m_form1.Lng_Text[i];
                    btn_set_Printer_Typ.Text = m_form1.Lng_Text[i];
                    btn_set_Printer_Add.Text = m_form1.Lng_Text[i];
                    btn_set_Printer_Header_and_Trailer.Text = m_form1.Lng_Text[i];
                    btn_set_Printer_Custom.Text = m_form1.Lng_Text[i];
                    btn_set_RTC.Text = m_form1.Lng_Text[i];
                    btn_set_None_Storage_Mode.Text = m_form1.Lng_Text[i];
                    btn_set_Transmit_Year.Text = m_form1.Lng_Text[i];
                }

                // Both bounds are exclusive, so codes 2000 and 2100 fall into no block; every
                // hundred below follows the same pattern. Codes 2001 to 2010 label the main group,
                // the read, apply and reset-all buttons, the configuration-file group with its
                // load and save buttons, and the custom-settings group.
                if ((m_form1.Lng_Nr[i] > 2000) && (m_form1.Lng_Nr[i] < 2100))
                {
                    switch (m_form1.Lng_Nr[i])
                    {
                        case 2001: this.groupBox_Main.Text = m_form1.Lng_Text[i]; break;
                        case 2002: this.btn_read_all.Text = m_form1.Lng_Text[i]; break;
                        case 2003: this.btn_apply_all.Text = m_form1.Lng_Text[i]; break;
                        case 2004: this.btn_reset_all.Text = m_form1.Lng_Text[i]; break;
                        case 2005: this.groupBox_Configuration_file.Text = m_form1.Lng_Text[i]; break;
                        case 2006: this.btn_load_from_File.Text = m_form1.Lng_Text[i]; break;
                        case 2007: this.btn_Save_to_File.Text = m_form1.Lng_Text[i]; break;
                        case 2008: this.groupBox_Custom_Settings.Text = m_form1.Lng_Text[i]; break;
                        case 2009: this.btn_set_Custom_Settings.Text = m_form1.Lng_Text[i]; break;
                        case 2010: this.btn_res_to_CustomConfig.Text = m_form1.Lng_Text[i]; break;
                    }
                }

                // Codes 2101 to 2199 belong to tab page 0.
                if ((m_form1.Lng_Nr[i] > 2100) && (m_form1.Lng_Nr[i] < 2200))
                {

                    switch (m_form1.Lng_Nr[i])
                    {
                        // SelectedTab.Text only reaches the page that is currently selected, so
                        // the page is selected first. Assigning SelectedIndex can raise the
                        // TabControl's SelectedIndexChanged event. Each later hundred selects the
                        // next page in the same way, from index 1 for 2201 up to index 6 for 2701.
                        case 2101: tabConfiguration.SelectedIndex = 0; tabConfiguration.SelectedTab.Text = m_form1.Lng_Text[i]; break;
                        case 2102: this.groupBox_Identification.Text = m_form1.Lng_Text[i]; break;
                        case 2103: this.btn_getSerial.Text = m_form1.Lng_Text[i]; break;
                        case 2104: this.btn_get_Version.Text = m_form1.Lng_Text[i]; break;
                        case 2105: this.groupBox_Access_level .Text = m_form1.Lng_Text[i]; break;
                        case 2106: this.radioButton_Read_only.Text = m_form1.Lng_Text[i]; break;
                        case 2107: this.radioButton_medium_Access.Text = m_form1.Lng_Text[i]; break;
                        case 2108: this.radioButton_Complet_Access.Text = m_form1.Lng_Text[i]; break;
                        case 2109: this.checkBox_Clear_Datasets.Text = m_form1.Lng_Text[i]; break;
                        case 2110: this.groupBox_LCD.Text = m_form1.Lng_Text[i]; break;
                        case 2111: this.groupBox_Second_Display_Line.Text = m_form1.Lng_Text[i]; break;
                        case 2112: this.radioButton_Display_animal_counter.Text = m_form1.Lng_Text[i]; break;
                        case 2113: this.radioButton_Display_timestamp.Text = m_form1.Lng_Text[i]; break;
                        case 2114: this.radioButton_Display_tag_info.Text = m_form1.Lng_Text[i]; break;
                        case 2115: this.groupBox_LCD_Contrast.Text = m_form1.Lng_Text[i]; break;
                        case 2116: this.groupBox_EVRANO_Menu_Language.Text = m_form1.Lng_Text[i]; break;
                        // Codes 2117 and 2119 have no case here, so entries with those numbers
                        // change nothing on this page.
                        case 2118: this.btn_set_Language.Text = m_form1.Lng_Text[i]; break;
                        case 2120: this.groupBox_Extra_Settings.Text = m_form1.Lng_Text[i]; break;
                        case 2121: this.lab_Extra_Settings_Switch_off_Time.Text = m_form1.Lng_Text[i]; break;
                        case 2122: this.lab_Extra_Settings_Show_Tag_Time.Text = m_form1.Lng_Text[i]; break;
                        case 2123: this.lab_Extra_Settings_Timeout.Text = m_form1.Lng_Text[i]; break;
                        case 2124: this.groupBox_Online_Mode.Text = m_form1.Lng_Text[i]; break;
                        case 2125: this.radioButton_Online_Mode_On.Text = m_form1.Lng_Text[i]; break;
                        case 2126: this.radioButton_Online_Mode_Off.Text = m_form1.Lng_Text[i]; break;
                    }
                }
                // Codes 2201 to 2299 belong to tab page 1.
                if ((m_form1.Lng_Nr[i] > 2200) && (m_form1.Lng_Nr[i] < 2300))
                {
                    switch (m_form1.Lng_Nr[i])
                    {
                        case 2201: tabConfiguration.SelectedIndex = 1; tabConfiguration.SelectedTab.Text = m_form1.Lng_Text[i]; break;
                        case 2202: this.groupBox_IO.Text = m_form1.Lng_Text[i]; break;
                        case 2203: this.checkBox_IO_LEDs.Text = m_form1.Lng_Text[i]; break;
                        case 2204: this.checkBox_IO_Beeper.Text = m_form1.Lng_Text[i]; break;
                        case 2205: this.groupBox_RF_Power.Text = m_form1.Lng_Text[i]; break;
                        case 2206: this.radioButton_RF_high.Text = m_form1.Lng_Text[i]; break;
                        case 2207: this.radioButton_RF_low.Text = m_form1.Lng_Text[i]; break;
                        case 2208: this.groupBox_Check_doublereads.Text = m_form1.Lng_Text[i]; break;
                        // One text feeds two labels, each with its own fixed part. With a text T,
                        // lab_Check_for_doublereads reads "0 ... 5000    0 = T" and
                        // lab_Wireless_Syncronisation reads "T |  1.0V - 4.5V". The range and
                        // voltage parts are never translated.
                        case 2209: this.lab_Check_for_doublereads.Text = "0 ... 5000    0 = " + m_form1.Lng_Text[i]; 
                                          this.lab_Wireless_Syncronisation.Text = m_form1.Lng_Text[i] + " |  1.0V - 4.5V";   
                                              break;
                        case 2210: this.groupBox_Permanent_Read.Text = m_form1.Lng_Text[i]; break;
                        case 2211: this.lab_Permanent_read_Slow.Text = m_form1.Lng_Text[i]; break;
                        case 2212: this.lab_Permanent_read_Fast.Text = m_form1.Lng_Text[i]; break;
                        // The advanced-read check box and the advanced-read group box share one
                        // caption.
                        case 2213 : this.checkBox_Permanent_Read_Advaced.Text = m_form1.Lng_Text[i];
                                        groupBox_Permanent_Read_Advanced.Text = m_form1.Lng_Text[i]; break;
                        case 2214: this.lab_Permanent_Read_Reads.Text = m_form1.Lng_Text[i]; break;
                        case 2215: this.lab_Permanent_Read_Bursts.Text = m_form1.Lng_Text[i]; break;
                        case 2216: this.lab_Permanent_Read_Break.Text = m_form1.Lng_Text[i]; break;
                        // Three check boxes belonging to different settings all take the caption
                        // of code 2217.
                        case 2217: this.checkBox_Permanent_Read_Active.Text = m_form1.Lng_Text[i];
                                          this.checkBox_None_Storege_Mode_Active.Text = m_form1.Lng_Text[i];
                                          this.checkBox_Transmit_Year.Text = m_form1.Lng_Text[i]; break;
                        // The unit and range suffix is appended untranslated, so a text T is shown
                        // as "T (min) 1...90".
                        case 2218: this.lab_Permanent_read_Timeout.Text = m_form1.Lng_Text[i] + " (min) 1...90"; break;
                        case 2219: this.groupBox_Wireless_synchronisation.Text = m_form1.Lng_Text[i]; break;
                        case 2220: this.btn_set_Wirelesssync_off.Text = m_form1.Lng_Text[i];break;
                        case 2221: this.checkBox_IO_show_active_field.Text = m_form1.Lng_Text[i]; break;
                    }
                }
                // Codes 2301 to 2399 belong to tab page 2. They also fill several printer-format
                // labels and lists that share wording with the custom-format controls.
                if ((m_form1.Lng_Nr[i] > 2300) && (m_form1.Lng_Nr[i] < 2400))
                {
                    switch (m_form1.Lng_Nr[i])
                    {
                        // Page 2's title is reused as the caption of the output-format group box.
                        case 2301: tabConfiguration.SelectedIndex = 2; tabConfiguration.SelectedTab.Text = m_form1.Lng_Text[i];
                            groupBox_Output_Format.Text = m_form1.Lng_Text[i];break;
                        case 2302: this.radioButton_ASCII.Text = m_form1.Lng_Text[i]; break;
                        case 2303: this.radioButton_ByteStructure.Text = m_form1.Lng_Text[i]; break;
                        case 2304: this.radioButton_CompactCoding.Text = m_form1.Lng_Text[i]; break;
                        case 2305: this.radioButton_Custom_Format.Text = m_form1.Lng_Text[i]; 
                                       this.groupBox_Custom_Format.Text = m_form1.Lng_Text[i] ; break;
                        case 2306: this.radioButton_ISO_Format.Text = m_form1.Lng_Text[i]; break;
                        case 2307: this.radioButton_NLIS.Text = m_form1.Lng_Text[i]; break;
                        case 2308: this.radioButton_RawData.Text = m_form1.Lng_Text[i]; break;
                        case 2309: this.radioButton_ShortAscii15.Text = m_form1.Lng_Text[i]; break;
                        case 2310: this.radioButton_ShortAscii16.Text = m_form1.Lng_Text[i]; break;
                        case 2311: this.checkBox_SCP_Format.Text = m_form1.Lng_Text[i]; break;
                        case 2312: this.groupBox_Start_character.Text = m_form1.Lng_Text[i]; break;

                        
                        case 2313: this.lab_Custom_Format_ID.Text = m_form1.Lng_Text[i]; break;
                        // A combo item is translated by removing it and inserting the new text at
                        // the same index. This keeps the item count and the index of every other
                        // item unchanged. The list must already hold more items than that index,
                        // or RemoveAt throws ArgumentOutOfRangeException.
                        case 2314: comboBox_Custom_Format_ID_Format.Items.RemoveAt(0);
                                    comboBox_Custom_Format_ID_Format.Items.Insert(0, m_form1.Lng_Text[i]);
                            // The printer ID list holds the same two options in the opposite
                            // order. Code 2314 fills index 0 of the custom list but index 1 of the
                            // printer list, and code 2315 does the reverse.
                            comboBox_Printer_ID_Code_Format.Items.RemoveAt(1);
                            comboBox_Printer_ID_Code_Format.Items.Insert(1, m_form1.Lng_Text[i]);
                            break;
                        case 2315: comboBox_Custom_Format_ID_Format.Items.RemoveAt(1);
                                    comboBox_Custom_Format_ID_Format.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_ID_Code_Format.Items.RemoveAt(0);
                            comboBox_Printer_ID_Code_Format.Items.Insert(0, m_form1.Lng_Text[i]);
                            break;
                        case 2316: this.lab_Custom_Format_Number_Format.Text = m_form1.Lng_Text[i]; break;
                        // Codes 2317 and 2318 fill indexes 0 and 1 of the number-format list, so
                        // that list needs at least two items.
                        case 2317: this.comboBox_Custom_Format_Number_Format.Items.RemoveAt(0);
                                    this.comboBox_Custom_Format_Number_Format.Items.Insert(0, m_form1.Lng_Text[i]); break;
                        case 2318: this.comboBox_Custom_Format_Number_Format.Items.RemoveAt(1);
                                    this.comboBox_Custom_Format_Number_Format.Items.Insert(1, m_form1.Lng_Text[i]); break;
                        case 2319: this.lab_Custom_Format_Initial.Text = m_form1.Lng_Text[i];
                            lab_Printer_Format_Initailchar.Text = m_form1.Lng_Text[i]; break;
                        // Code 2320 fills index 0 of five lists at once, spread across the
                        // custom-format and printer-format groups. Each of those lists must have
                        // at least one item.
                        case 2320: this.comboBox_Custom_Format_Initial_Character.Items.RemoveAt(0);
                                    this.comboBox_Custom_Format_Initial_Character.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Custom_Format_Tag_Type.Items.RemoveAt(0);
                            comboBox_Custom_Format_Tag_Type.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Custom_Format_Field_csv.Items.RemoveAt(0);
                            comboBox_Custom_Format_Field_csv.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_InitialChar.Items.RemoveAt(0);
                            comboBox_Printer_InitialChar.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_Separator.Items.RemoveAt(0);
                            comboBox_Printer_Separator.Items.Insert(0, m_form1.Lng_Text[i]);
                            break;
                        // Only the initial-character list wraps the text: with a text T, its index
                        // 1 becomes "# (T)". The tag-type list gets T unchanged at its own index
                        // 1.
                        case 2321: this.comboBox_Custom_Format_Initial_Character.Items.RemoveAt(1);
                                    this.comboBox_Custom_Format_Initial_Character.Items.Insert(1, "# (" + m_form1.Lng_Text[i] + ")");
                            comboBox_Custom_Format_Tag_Type.Items.RemoveAt(1);
                            comboBox_Custom_Format_Tag_Type.Items.Insert(1, m_form1.Lng_Text[i]);
                            break;
                        // Indexes 2 to 4 keep their letter and the "TI" prefix. A text T therefore
                        // becomes "L (TI T)" for code 2322, "X (TI T)" for 2323 and "G (TI T)" for
                        // 2324.
                        case 2322: this.comboBox_Custom_Format_Initial_Character.Items.RemoveAt(2);
                                    this.comboBox_Custom_Format_Initial_Character.Items.Insert(2, "L (TI " + m_form1.Lng_Text[i]+ ")"); break;
                        case 2323: this.comboBox_Custom_Format_Initial_Character.Items.RemoveAt(3);
                                    this.comboBox_Custom_Format_Initial_Character.Items.Insert(3, "X (TI " + m_form1.Lng_Text[i]+ ")"); break;
                        case 2324: this.comboBox_Custom_Format_Initial_Character.Items.RemoveAt(4);
                                    this.comboBox_Custom_Format_Initial_Character.Items.Insert(4, "G (TI " + m_form1.Lng_Text[i]+ ")"); break;
                        // Index 5 takes the text as it is, so the initial-character list must have
                        // at least six items for this case to succeed.
                        case 2325: this.comboBox_Custom_Format_Initial_Character.Items.RemoveAt(5);
                                    this.comboBox_Custom_Format_Initial_Character.Items.Insert(5, m_form1.Lng_Text[i]) ; break;
                        case 2326: this.lab_Custom_Format_Tag_Type.Text = m_form1.Lng_Text[i];
                            lab_Printer_Format_TagType.Text = m_form1.Lng_Text[i]; break;
                        case 2327: this.comboBox_Custom_Format_Tag_Type.Items.RemoveAt(2);
                                    this.comboBox_Custom_Format_Tag_Type.Items.Insert(2, m_form1.Lng_Text[i]); break;
                        // Codes 2328 and 2329 fill indexes 1 and 0 of the same nine custom-format
                        // lists, so each of those lists needs at least two items.
                        case 2328: this.comboBox_Custom_Format_Reserved.Items.RemoveAt(1);
                                    this.comboBox_Custom_Format_Reserved.Items.Insert(1, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Retagging.Items.RemoveAt(1);
                            this.comboBox_Custom_Format_Retagging.Items.Insert(1, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_User.Items.RemoveAt(1);
                            this.comboBox_Custom_Format_User.Items.Insert(1, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Date.Items.RemoveAt(1);
                            this.comboBox_Custom_Format_Date.Items.Insert(1, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Time.Items.RemoveAt(1);
                            this.comboBox_Custom_Format_Time.Items.Insert(1, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Data_Block.Items.RemoveAt(1);
                            this.comboBox_Custom_Format_Data_Block.Items.Insert(1, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Extended.Items.RemoveAt(1);
                            this.comboBox_Custom_Format_Extended.Items.Insert(1, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Leading_Zeros.Items.RemoveAt(1);
                            this.comboBox_Custom_Format_Leading_Zeros.Items.Insert(1, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Animal_Flag.Items.RemoveAt(1);
                            this.comboBox_Custom_Format_Animal_Flag.Items.Insert(1, m_form1.Lng_Text[i]); 
                            break;
                        // The nine lists here must be the same ones as in 2328, or a list would
                        // end up with only one of its two items translated.
                        case 2329: this.comboBox_Custom_Format_Reserved.Items.RemoveAt(0);
                                    this.comboBox_Custom_Format_Reserved.Items.Insert(0, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Retagging.Items.RemoveAt(0);
                            this.comboBox_Custom_Format_Retagging.Items.Insert(0, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_User.Items.RemoveAt(0);
                            this.comboBox_Custom_Format_User.Items.Insert(0, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Date.Items.RemoveAt(0);
                            this.comboBox_Custom_Format_Date.Items.Insert(0, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Time.Items.RemoveAt(0);
                            this.comboBox_Custom_Format_Time.Items.Insert(0, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Data_Block.Items.RemoveAt(0);
                            this.comboBox_Custom_Format_Data_Block.Items.Insert(0, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Extended.Items.RemoveAt(0);
                            this.comboBox_Custom_Format_Extended.Items.Insert(0, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Leading_Zeros.Items.RemoveAt(0);
                            this.comboBox_Custom_Format_Leading_Zeros.Items.Insert(0, m_form1.Lng_Text[i]);
                            this.comboBox_Custom_Format_Animal_Flag.Items.RemoveAt(0);
                            this.comboBox_Custom_Format_Animal_Flag.Items.Insert(0, m_form1.Lng_Text[i]);
                            break;
                        case 2330: this.lab_Custom_Format_Reserved.Text = m_form1.Lng_Text[i]; break;
                        case 2331: this.lab_Custom_Format_Rettaging.Text = m_form1.Lng_Text[i];break;
                        case 2332: this.lab_Custom_Format_User.Text = m_form1.Lng_Text[i]; break;
                        // Custom-format and printer-format labels with the same meaning share one
                        // code here, as they do for 2334, 2337 and 2349.
                        case 2333: this.lab_Custom_Format_Date.Text = m_form1.Lng_Text[i];
                            lab_Printer_Format_Date.Text = m_form1.Lng_Text[i]; break;
                        case 2334: this.lab_Custom_Format_Time.Text = m_form1.Lng_Text[i];
                            lab_Printer_Format_Time.Text = m_form1.Lng_Text[i]; break;
                        case 2335: this.lab_Custom_Format_Data_Block.Text = m_form1.Lng_Text[i];break;
                        case 2336: this.lab_Custom_Format_Extended.Text = m_form1.Lng_Text[i]; break;
                        case 2337: this.lab_Custom_Format_Country_Code.Text = m_form1.Lng_Text[i];
                            lab_Printer_Format_Country_Code.Text = m_form1.Lng_Text[i]; break;
                        // As in the other two-item lists, the lower code fills the higher index
                        // here: 2338 fills index 1 of the country list and 2339 fills index 0.
                        case 2338: this.comboBox_Custom_Format_Country.Items.RemoveAt(1);
                                    this.comboBox_Custom_Format_Country.Items.Insert(1, m_form1.Lng_Text[i]); break;
                        case 2339: this.comboBox_Custom_Format_Country.Items.RemoveAt(0); 
                                    this.comboBox_Custom_Format_Country.Items.Insert(0, m_form1.Lng_Text[i]);  break;    
                        case 2340: this.lab_Custom_Format_Field.Text = m_form1.Lng_Text[i]; break;
                        // Codes 2341 to 2344 fill indexes 1 to 4 of the field list, whose index 0
                        // comes from code 2320, so that list needs at least five items.
                        case 2341: this.comboBox_Custom_Format_Field_csv.Items.RemoveAt(1);
                                    this.comboBox_Custom_Format_Field_csv.Items.Insert(1, m_form1.Lng_Text[i]);  break;
                        case 2342: this.comboBox_Custom_Format_Field_csv.Items.RemoveAt(2);
                                    this.comboBox_Custom_Format_Field_csv.Items.Insert(2, m_form1.Lng_Text[i]);  break;
                        case 2343: this.comboBox_Custom_Format_Field_csv.Items.RemoveAt(3);
                                    this.comboBox_Custom_Format_Field_csv.Items.Insert(3, m_form1.Lng_Text[i]);  break;
                        case 2344: this.comboBox_Custom_Format_Field_csv.Items.RemoveAt(4);
                                    this.comboBox_Custom_Format_Field_csv.Items.Insert(4, m_form1.Lng_Text[i]);  break;
                        case 2345: this.lab_Custom_Format_Leading_Zeros.Text = m_form1.Lng_Text[i];break;
                        case 2346: this.lab_Custom_Format_Command_Prompt.Text = m_form1.Lng_Text[i];break;
                        // Code 2347 fills index 1 of the command-prompt list and 2348 fills index
                        // 0.
                        case 2347: this.comboBox_Custom_Format_Command_Prompt.Items.RemoveAt(1);
                                        this.comboBox_Custom_Format_Command_Prompt.Items.Insert(1, m_form1.Lng_Text[i]);  break;
                        case 2348: this.comboBox_Custom_Format_Command_Prompt.Items.RemoveAt(0);
                                        this.comboBox_Custom_Format_Command_Prompt.Items.Insert(0, m_form1.Lng_Text[i]);  break;
                        case 2349: this.lab_Custom_Format_Animal_Flag.Text = m_form1.Lng_Text[i];
                            lab_Printer_Format_AnimalFlag.Text = m_form1.Lng_Text[i]; break;
                        // The output example and the printer example group boxes get the same
                        // caption.
                        case 2350: this.groupBox_Output_Example.Text = m_form1.Lng_Text[i]; 
                            this.groupBox_Printer_Example.Text = m_form1.Lng_Text[i]; break;
                    }
                }
                // Codes 2401 to 2499 belong to tab page 3.
                if ((m_form1.Lng_Nr[i] > 2400) && (m_form1.Lng_Nr[i] < 2500))
                {
                    switch (m_form1.Lng_Nr[i])
                    {
                        // Page 3's title is also used as the caption of groupBox_BT_main.
                        case 2401: tabConfiguration.SelectedIndex = 3; tabConfiguration.SelectedTab.Text = m_form1.Lng_Text[i]; groupBox_BT_main.Text = m_form1.Lng_Text[i]; break;
                        // The enable and disable texts of 2402 and 2403 are shared with the
                        // printer's enable and disable radio buttons.
                        case 2402: this.radioButton_BT_Enable.Text = m_form1.Lng_Text[i];
                            this.radioButton_Printer_enable.Text = m_form1.Lng_Text[i]; break;
                        case 2403: this.radioButton_BT_Disable.Text = m_form1.Lng_Text[i];
                            this.radioButton_Printer_disable.Text = m_form1.Lng_Text[i]; break;
                        case 2404: this.groupBox_BT_Mode.Text = m_form1.Lng_Text[i]; break;
                        case 2405: this.radioButton_BT_Master.Text = m_form1.Lng_Text[i]; break;
                        case 2406: this.radioButton_BT_Slave.Text = m_form1.Lng_Text[i]; break;
                        case 2407: this.groupBox_BT_Peer_address.Text = m_form1.Lng_Text[i]; break;
                        // The label gets its own text followed by a bracketed text from
                        // get_LNG_String, called with code 2409 and "hex" as its second argument.
                        // With texts A and B the label reads "A(B)", with no space before the
                        // bracket. Codes 2409 and 2411 have no case of their own and reach the
                        // form only through these calls.
                        case 2408: this.lab_BT_Peer_Address.Text = m_form1.Lng_Text[i] + "("+ m_form1.get_LNG_String(2409, "hex") + ")"; break;
                        // Same pattern as the address label, with code 2411 and "opt" for the
                        // bracketed part.
                        case 2410: lab_BT_Peer_Name.Text = m_form1.Lng_Text[i] + "("+ m_form1.get_LNG_String(2411, "opt") + ")"; break;
                        case 2412: lab_BT_Peer_History.Text = m_form1.Lng_Text[i]; break;
                        case 2413: this.checkBox_BT_Mode_Sniff_Mode.Text = m_form1.Lng_Text[i]; break;
                        case 2414: this.groupBox_BT_Passkey.Text = m_form1.Lng_Text[i]; break;
                    }
                }

                // Codes 2501 to 2599 belong to tab page 4.
                if ((m_form1.Lng_Nr[i] > 2500) && (m_form1.Lng_Nr[i] < 2600))
                {
                    switch (m_form1.Lng_Nr[i])
                    {
                        // Page 4's title is also used as the caption of groupBox_Printer_main.
                        case 2501: tabConfiguration.SelectedIndex = 4; tabConfiguration.SelectedTab.Text = m_form1.Lng_Text[i]; 
                            groupBox_Printer_main.Text = m_form1.Lng_Text[i]; break;
                        case 2502: this.lab_Printer_Manufacturer.Text = m_form1.Lng_Text[i]; break;
                        case 2503: this.lab_Printer_Model.Text = m_form1.Lng_Text[i]; break;
                        case 2504: this.groupBox_Printer_Connection.Text = m_form1.Lng_Text[i]; break;
                        // The printer address and name labels reuse codes 2409 and 2411 from the
                        // Bluetooth block for their bracketed parts.
                        case 2505: this.lab_Printer_Address.Text = m_form1.Lng_Text[i] + "(" + m_form1.get_LNG_String(2409, "hex") + ")"; break;
                        case 2506: this.lab_Printer_Name.Text = m_form1.Lng_Text[i] + "(" + m_form1.get_LNG_String(2411, "opt") + ")"; break;
                        case 2507: this.lab_Printer_History.Text = m_form1.Lng_Text[i]; break;
                        case 2508: this.groupBox_Printer_Format.Text = m_form1.Lng_Text[i]; break;
                        case 2509: this.lab_Printer_Format_Counter.Text = m_form1.Lng_Text[i]; break;
                        // Codes 2510 and 2511 fill indexes 1 and 0 of nine printer lists, so each
                        // of those lists needs at least two items.
                        case 2510: comboBox_Printer_Counter.Items.RemoveAt(1);
                            comboBox_Printer_Counter.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_Country_Code.Items.RemoveAt(1);
                            comboBox_Printer_Country_Code.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_AnimalFlag.Items.RemoveAt(1);
                            comboBox_Printer_AnimalFlag.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_Tagtype.Items.RemoveAt(1);
                            comboBox_Printer_Tagtype.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_Time.Items.RemoveAt(1);
                            comboBox_Printer_Time.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_Date.Items.RemoveAt(1);
                            comboBox_Printer_Date.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_add_space.Items.RemoveAt(1);
                            comboBox_Printer_add_space.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_Einzug.Items.RemoveAt(1);
                            comboBox_Printer_Einzug.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_Zeilenvorschub.Items.RemoveAt(1);
                            comboBox_Printer_Zeilenvorschub.Items.Insert(1, m_form1.Lng_Text[i]);
                            break;
                        case 2511: comboBox_Printer_Counter.Items.RemoveAt(0);
                            comboBox_Printer_Counter.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_Country_Code.Items.RemoveAt(0);
                            comboBox_Printer_Country_Code.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_AnimalFlag.Items.RemoveAt(0);
                            comboBox_Printer_AnimalFlag.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_Tagtype.Items.RemoveAt(0);
                            comboBox_Printer_Tagtype.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_Time.Items.RemoveAt(0);
                            comboBox_Printer_Time.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_Date.Items.RemoveAt(0);
                            comboBox_Printer_Date.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_add_space.Items.RemoveAt(0);
                            comboBox_Printer_add_space.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_Einzug.Items.RemoveAt(0);
                            comboBox_Printer_Einzug.Items.Insert(0, m_form1.Lng_Text[i]);
                            comboBox_Printer_Zeilenvorschub.Items.RemoveAt(0);
                            comboBox_Printer_Zeilenvorschub.Items.Insert(0, m_form1.Lng_Text[i]);
                            break;
                        case 2512: lab_Printer_Format_ID_Code_Format.Text = m_form1.Lng_Text[i]; break;
                        // Code 2513 fills index 1 of the printer initial-character and separator
                        // lists; index 0 of both comes from code 2320.
                        case 2513: comboBox_Printer_InitialChar.Items.RemoveAt(1);
                            comboBox_Printer_InitialChar.Items.Insert(1, m_form1.Lng_Text[i]);
                            comboBox_Printer_Separator.Items.RemoveAt(1);
                            comboBox_Printer_Separator.Items.Insert(1, m_form1.Lng_Text[i]);
                            break;
                        case 2514: lab_Printer_Format_Separator.Text = m_form1.Lng_Text[i]; break;
                        case 2515: lab_Printer_Format_add_Space.Text = m_form1.Lng_Text[i]; break;
                        case 2516: lab_Printer_Format_Font_Size.Text = m_form1.Lng_Text[i]; break;
                        case 2517: lab_Printer_Format_Ausrichtung.Text = m_form1.Lng_Text[i]; break;
                        // Codes 2518 and 2519 fill indexes 0 and 1 of the alignment list.
                        case 2518: comboBox_Printer_Ausrichtung.Items.RemoveAt(0);
                            comboBox_Printer_Ausrichtung.Items.Insert(0, m_form1.Lng_Text[i]); break;
                        case 2519: comboBox_Printer_Ausrichtung.Items.RemoveAt(1);
                            comboBox_Printer_Ausrichtung.Items.Insert(1, m_form1.Lng_Text[i]); break;
                        case 2520: lab_Printer_Format_Indentation.Text = m_form1.Lng_Text[i]; break;
                        case 2521: lab_Printer_Format_Zeilenvorschub.Text = m_form1.Lng_Text[i]; break;
                        case 2522: groupBox_Printer_Header_Trailer.Text = m_form1.Lng_Text[i]; break;
                        case 2523: lab_Printer_Tear_Bar.Text = m_form1.Lng_Text[i]; break;
                        case 2524: comboBox_Printer_Tear_Bar.Items.RemoveAt(0);
                            comboBox_Printer_Tear_Bar.Items.Insert(0, m_form1.Lng_Text[i]); break;
                        // The text of 2525 is handed to lng_for_comboBox_Printer_Tear_Bar instead
                        // of being written here; index 0 of the tear-bar list comes from code 2524
                        // just above.
                        case 2525: lng_for_comboBox_Printer_Tear_Bar(m_form1.Lng_Text[i]); break;
                    }
                }

                // Codes 2601 to 2699 belong to tab page 5 and label the hours-to-year fields and
                // the sync button.
                if ((m_form1.Lng_Nr[i] > 2600) && (m_form1.Lng_Nr[i] < 2700))
                {
                    switch (m_form1.Lng_Nr[i])
                    {
                        // RTC
                        case 2601: tabConfiguration.SelectedIndex = 5; tabConfiguration.SelectedTab.Text = m_form1.Lng_Text[i]; break;
                        case 2602: lab_RTC_Hours.Text = m_form1.Lng_Text[i]; break;
                        case 2603: lab_RTC_Minutes.Text = m_form1.Lng_Text[i]; break;
                        case 2604: lab_RTC_Seconds.Text = m_form1.Lng_Text[i]; break;
                        case 2605: lab_RTC_day_of_Week.Text = m_form1.Lng_Text[i]; break;
                        case 2606: lab_RTC_Day.Text = m_form1.Lng_Text[i]; break;
                        case 2607: lab_RTC_Month.Text = m_form1.Lng_Text[i]; break;
                        case 2608: lab_RTC_Year.Text = m_form1.Lng_Text[i]; break;
                        case 2609: btn_RTC_Sync.Text = m_form1.Lng_Text[i]; break;
                    }
                }

                // Codes 2701 to 2799 belong to tab page 6, which has only its title and two group
                // boxes to label.
                if ((m_form1.Lng_Nr[i] > 2700) && (m_form1.Lng_Nr[i] < 2800))
                {
                    switch (m_form1.Lng_Nr[i])
                    {
                        case 2701: tabConfiguration.SelectedIndex = 6; tabConfiguration.SelectedTab.Text = m_form1.Lng_Text[i]; break;
                        case 2702: groupBox_None_Storage_Mode.Text = m_form1.Lng_Text[i]; break;
                        case 2703: groupBox_Transmit_year.Text = m_form1.Lng_Text[i]; break;
                    }
                }

                // This runs at the end of every loop pass, not once after the loop. Each tab-title
                // case therefore starts from page 0, and the form is left on page 0 whenever the
                // array has at least one entry. When page 0 is already selected, this assignment
                // changes nothing.
                tabConfiguration.SelectedIndex = 0;
            }

        }
    }
   

}
