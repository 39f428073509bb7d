/*
 * Tests for the Configuration window. Each test opens the main window through App in a using block
 * and opens one or more Configuration windows from its menu. Put changes their controls, Ok and
 * Failed click Get or Set buttons and read the info box, and State turns the controls into a
 * "name=value" string so two windows, or one window before and after, can be compared with a
 * single assertion. The Pairs table drives the Set-and-Get round trip. The flat Changes list is
 * reused by the apply-all, reset and file tests. Several tests check that the reader kept a value
 * by opening a fresh window, which reads it again.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRANOVEL.Tests
{
    /// <summary>
    /// The Configuration window, opened from the main window's menu with the reader stand-in
    /// connected, driven through its own buttons.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// A value for Put that clicks the control instead of setting it.
        /// </summary>
        static readonly object Press = new object();

        /// <summary>
        /// Sets controls as a user does: pairs of field name and value (bool for a check or radio
        /// button, int for a combo box index, an up-down or a track bar value, string for a text
        /// box, Press to click it, null to leave it as it is).
        /// </summary>
        static void Put(Form f, params object[] pairs)
        {
            // Steps by two over name and value. An odd-length list throws at pairs[i + 1]. Pairs
            // run in order, so one name can appear twice, as the Wirelesssync rows do: first given
            // 20, then clicked.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                string name = (string)pairs[i];
                object v = pairs[i + 1];
                // Press is matched by reference before any type test, since it is a plain object.
                // A null value matches no branch, so the control is left alone but still counts in
                // Names and State.
                if (v == Press) Ui.Click(f, name);
                else if (v is bool) Ui.Set(f, name, (bool)v);
                else if (v is string) Ui.SetText(f, name, (string)v);
                else if (v is int) Ui.Do(() =>
                {
                    // The control is looked up and set inside Ui.Do. Any int for a control that is
                    // neither a combo box nor a track bar is cast to NumericUpDown, so an int for
                    // another control type throws InvalidCastException.
                    object c = Ui.Field(f, name);
                    if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)v;
                    else if (c is TrackBar) ((TrackBar)c).Value = (int)v;
                    else ((NumericUpDown)c).Value = (int)v;
                });
            }
        }

        /// <summary>
        /// What the named controls show, one "name=value" each.
        /// </summary>
        static string State(Form f, params string[] names)
        {
            // Distinct drops names listed twice, so a repeated name yields one entry. The given
            // order is kept, and both sides of a comparison pass the same names.
            return Ui.Get(() => string.Join(" ", names.Distinct().Select(n =>
            {
                object c = Ui.Field(f, n);
                // Check and radio buttons are tested before the general Control case and print
                // True or False. Otherwise their Text would be compared.
                if (c is CheckBox) return n + "=" + ((CheckBox)c).Checked;
                if (c is RadioButton) return n + "=" + ((RadioButton)c).Checked;
                // Combo boxes compare by SelectedIndex, not text, so -1 appears when nothing is
                // chosen.
                if (c is ComboBox) return n + "=" + ((ComboBox)c).SelectedIndex;
                if (c is NumericUpDown) return n + "=" + ((NumericUpDown)c).Value;
                if (c is TrackBar) return n + "=" + ((TrackBar)c).Value;
                // Text boxes, labels such as MenuLanguage and any other control fall through to
                // Text.
                return n + "=" + ((Control)c).Text;
            })));
        }

        static string[] Names(object[] pairs)
        {
            // Keeps the even positions: { "a", true, "b", 3 } gives { "a", "b" }.
            return pairs.Where((p, i) => i % 2 == 0).Cast<string>().ToArray();
        }

        static string Info(Form f)
        {
            return Ui.Text(f, "txt_Info_Box");
        }

        /// <summary>
        /// Clicks a Get or Set button and checks that the info box tells of success.
        /// </summary>
        static void Ok(Form f, string button)
        {
            Ui.Click(f, button);
            // The message carries the button name and the whole info text, so a failing row in a
            // loop can be told apart.
            Assert.True(Info(f).EndsWith(": success"), button + ": " + Info(f));
        }

        static void Failed(Form f, string button)
        {
            Ui.Click(f, button);
            // Only needs ": failed" somewhere in the text, unlike Ok, which needs ": success" at
            // the end.
            Assert.True(Info(f).Contains(": failed"), button + ": " + Info(f));
        }

        /// <summary>
        /// Clicks a button that opens a MessageBox, answers it and returns its text.
        /// </summary>
        static string Asked(Form f, string button, string answer)
        {
            // The click is only begun. The box's text is taken while answer is given, and Ui.Check
            // follows before the text is returned.
            Ui.BeginClick(f, button);
            string text = Ui.Answer(answer);
            Ui.Check();
            return text;
        }

        static Configuration Open(App app)
        {
            // The Configuration window hangs under the main window's "menu_Service" item.
            return app.Open<Configuration>("menu_Service");
        }

        /// <summary>
        /// The reader's clock as the RTC boxes show it.
        /// </summary>
        static DateTime Clock(Form f)
        {
            // Box texts are read in year-to-seconds order to match the DateTime constructor.
            string[] v = new[] { "txt_RTC_Year", "txt_RTC_Month", "txt_RTC_Day", "txt_RTC_Hours", "txt_RTC_Minutes", "txt_RTC_Seconds" }.Select(n => Ui.Text(f, n)).ToArray();
            // The year box holds two digits added to 2000: "25" gives 2025. An empty or
            // non-numeric box makes int.Parse throw and fails the test.
            return new DateTime(2000 + int.Parse(v[0]), int.Parse(v[1]), int.Parse(v[2]), int.Parse(v[3]), int.Parse(v[4]), int.Parse(v[5]));
        }

        static void Near(DateTime want, DateTime got)
        {
            // Allows under five seconds either way: 10:20:33 against 10:20:30 passes, 10:20:36
            // fails.
            Assert.True(Math.Abs((got - want).TotalSeconds) < 5, "clock " + got + ", wanted " + want);
        }

        /// <summary>
        /// A new empty folder for the files of a test.
        /// </summary>
        static string Folder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call makes a distinct
            // folder. The file tests delete theirs recursively at the end.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>
        /// The label that shows the reader's menu language (its name carries the product's).
        /// </summary>
        static readonly string MenuLanguage = typeof(Configuration).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .First(f => f.Name.StartsWith("lab_") && f.Name.EndsWith("_menu_language")).Name;

        /// <summary>
        /// Clicks Save to file or Load from file and answers its dialog with the file, the dialog
        /// opening in the file's folder as the last one used (Mono's dialog warns of a missing
        /// Desktop folder otherwise).
        /// </summary>
        static void FileClick(Form f, string button, string file)
        {
            // Form1.config is static, so this folder stays set for whatever runs next in the same
            // process.
            Form1.config.FilePathDemoData = Path.GetDirectoryName(file);
            Ui.BeginClick(f, button);
            // The file dialog is answered here. The caller then calls Ui.Check, or first answers a
            // MessageBox the load raises.
            Ui.AnswerFile(file);
        }

        /// <summary>
        /// Each Set with its Get: window a sets, window b (opened before, so showing the old
        /// values) gets; a window opened afterwards reads the same from the reader.
        /// </summary>
        static readonly object[][] Pairs =
        {
            new object[] { "btn_set_Access_level", "btn_get_Access_level", "radioButton_medium_Access", true, "checkBox_Clear_Datasets", false, "radioButton_Complet_Access", null },
            new object[] { "btn_set_second_Display_Line", "btn_get_LCD", "radioButton_Display_tag_info", true, "radioButton_Display_timestamp", null },
            new object[] { "numericUpDown_LCD_Contrast", "btn_get_LCD", "numericUpDown_LCD_Contrast", 7 },
            new object[] { "btn_Extra_Settings_Switch_off_Time", "btn_get_Extra_Settings", "txt_Extra_Settings_Switch_off_Time", "120" },
            new object[] { "btn_Extra_Settings_Show_Tag_Time", "btn_get_Extra_Settings", "txt_Extra_Settings_Show_Tag_Time", "9" },
            new object[] { "btn_Extra_Settings_Timeout", "btn_get_Extra_Settings", "txt_Extra_Settings_Timeout", "2500" },
            new object[] { "btn_set_Online_Mode", "btn_get_Online_Mode", "radioButton_Online_Mode_Off", true },
            new object[] { "btn_set_Transponder", "btn_get_Transponder", "checkBox_Transponder_HDX", false, "checkBox_Transponder_FDX_B", null },
            new object[] { "btn_set_IO", "btn_get_IO", "checkBox_IO_LEDs", false, "checkBox_IO_Beeper", null, "checkBox_IO_show_active_field", null },
            new object[] { "btn_set_RF_Power_Mode", "btn_get_RF_Power_Mode", "radioButton_RF_low", true },
            new object[] { "btn_set_doublereads", "btn_get_boublereads", "txt_Check_for_doublereads", "1500" },
            new object[] { "btn_set_Permanent_Read", "btn_get_Permanent_Read", "checkBox_Permanent_Read_Active", true, "checkBox_Permanent_Read_Check_Doublereads_Off", true,
                "numericUpDown_Permanent_read_Timeout", 3, "trackBar_Permanent_read", 5, "txt_Permanent_Read_Advaced_Break", null, "txt_Permanent_Read_Advaced_Bursts", null },
            new object[] { "btn_set_Wirelesssync", "btn_get_Wirelesssync", "numericUpDown_Wirelesssync", 20, "numericUpDown_Wirelesssync", Press, "txt_Wireless_Syncronisation", null },
            new object[] { "btn_set_Wirelesssync_off", "btn_get_Wirelesssync", "numericUpDown_Wirelesssync", null, "txt_Wireless_Syncronisation", null },
            new object[] { "btn_set_Start_character", "btn_get_Start_character", "txt_Start_character", "A" },
            new object[] { "btn_set_Custom_Format", "btn_get_Custom_Format", "comboBox_Custom_Format_ID_Format", 1, "comboBox_Custom_Format_Tag_Type", 2,
                "comboBox_Custom_Format_Field_csv", 3, "comboBox_Custom_Format_Initial_Character", 1, "comboBox_Custom_Format_Date", 1, "txt_initial", null },
            new object[] { "btn_set_BT_enable", "btn_get_BT_enable", "radioButton_BT_Disable", true },
            new object[] { "btn_set_BT_Mode", "btn_get_BT_Mode", "radioButton_BT_Slave", true, "checkBox_BT_Mode_Sniff_Mode", true },
            new object[] { "btn_BT_set_Passkey", "btn_BT_get_Passkey", "txt_BT_Passkey", "4711" },
            new object[] { "btn_set_Printer_Typ", "btn_get_Printer_Typ", "radioButton_Printer_enable", true, "comboBox_Printer_Hersteller", 1, "comboBox_Printer_Apex", 2 },
            new object[] { "btn_set_Printer_Custom", "btn_get_Printer_Custom", "comboBox_Printer_Counter", 1, "comboBox_Printer_Time", 1, "txt_Printer_Separator", ";",
                "comboBox_Printer_Size", 1, "comboBox_Printer_Tear_Bar", 3 },
            new object[] { "btn_set_None_Storage_Mode", "btn_get_None_Storage_Mode", "checkBox_None_Storege_Mode_Active", true },
            new object[] { "btn_set_Transmit_Year", "btn_get_Transmit_Year", "checkBox_Transmit_Year", true },
        };

        [Fact]
        public void Each_Set_is_read_back_by_its_Get_and_by_a_new_window()
        {
            using (App app = new App())
            {
                // b is opened first and reads the reader's values before a has changed anything.
                Configuration b = Open(app);
                Configuration a = Open(app);
                foreach (object[] p in Pairs)
                {
                    // Skip(2) drops the Set and Get button names, leaving the control pairs.
                    object[] puts = p.Skip(2).ToArray();
                    string[] names = Names(puts);
                    // Captured before the Get, so the NotEqual below passes only if each row
                    // changes at least one control b shows.
                    string before = State(b, names);
                    Put(a, puts);
                    // The contrast row names the up-down itself as its Set control, so Ok clicks
                    // that control and still expects success.
                    Ok(a, (string)p[0]);
                    Ok(b, (string)p[1]);
                    Assert.Equal(State(a, names), State(b, names));
                    Assert.NotEqual(before, State(b, names));
                }
                // c is opened after every row. The Wirelesssync rows share names, so both are
                // compared against a's final state, the one after the "off" row.
                Configuration c = Open(app);
                foreach (object[] p in Pairs)
                {
                    string[] names = Names(p.Skip(2).ToArray());
                    Assert.Equal(State(a, names), State(c, names));
                }
            }
        }

        [Fact]
        public void Opening_and_Read_all_fill_the_window_from_the_reader()
        {
            using (App app = new App())
            {
                Configuration c = Open(app);
                string[] names = { "txt_Ser", "txt_Version", "txt_Extra_Settings_Timeout", "txt_Extra_Settings_Switch_off_Time", "txt_BT_Passkey", "txt_Start_character", "txt_RTC_Year" };
                // The year box shows the current year minus 2000, e.g. 25 in 2025, so this
                // assertion follows the PC clock.
                Assert.Equal("txt_Ser=100231 txt_Version=2.19 txt_Extra_Settings_Timeout=1000 txt_Extra_Settings_Switch_off_Time=300 txt_BT_Passkey=0000 txt_Start_character=0x02 txt_RTC_Year="
                    + (DateTime.Now.Year - 2000), State(c, names));
                string read = State(c, names);
                // Blanking the boxes makes the equality below pass only if Read all fills every
                // one of them again.
                foreach (string n in names) Ui.SetText(c, n, "");
                Ok(c, "btn_read_all");
                Assert.Equal(read, State(c, names));
            }
        }

        [Fact]
        public void Get_only_values_come_from_the_reader()
        {
            using (App app = new App())
            {
                Configuration c = Open(app);
                // Serial, version and menu language label are blanked first, so their final text
                // can only come from the Get clicks.
                Put(c, "txt_Ser", "", "txt_Version", "", MenuLanguage, "");
                Ok(c, "btn_getSerial");
                Ok(c, "btn_get_Version");
                Ok(c, "btn_get_Kappe");
                Ok(c, "btn_get_Batterie_Voltage");
                // The reader's menu language changed as the Language window changes it.
                DLE_Protokoll.set_Custom_Language(3);
                Ok(c, "btn_get_LCD");
                Assert.Equal("txt_Ser=100231 txt_Version=2.19 txt_Kappe_ADC=512 bit txt_Kappe_Volt=2500 mV txt_BatVoltage=3100 mV " + MenuLanguage + "=Language: Italian",
                    State(c, "txt_Ser", "txt_Version", "txt_Kappe_ADC", "txt_Kappe_Volt", "txt_BatVoltage", MenuLanguage));
            }
        }

        /// <summary>
        /// One flat pair list spanning many groups. numericUpDown_Wirelesssync appears twice, set
        /// to 36 and then clicked, and State lists it once.
        /// </summary>
        static readonly object[] Changes =
        {
            "radioButton_medium_Access", true, "radioButton_Online_Mode_Off", true, "txt_Extra_Settings_Timeout", "2500", "txt_Extra_Settings_Show_Tag_Time", "9", "checkBox_IO_LEDs", false,
            "radioButton_CompactCoding", true, "comboBox_Custom_Format_ID_Format", 1, "txt_BT_Passkey", "4711", "checkBox_Transmit_Year", true,
            "radioButton_Printer_enable", true, "comboBox_Printer_Hersteller", 1, "comboBox_Printer_Apex", 2,
            "numericUpDown_Wirelesssync", 36, "numericUpDown_Wirelesssync", Press,
        };

        [Fact]
        public void Apply_all_sends_every_setting_and_the_PC_clock()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                // The reader's year is set to 30 first, so the Near check at the end passes only
                // if Apply all also sent the PC clock.
                Put(a, "txt_RTC_Year", "30");
                Ok(a, "btn_set_RTC");
                Put(a, Changes);
                // Clicked with Click, not Ok: the test waits until the info box holds the "Apply
                // all Settings: " line and only then checks its ending.
                Ui.Click(a, "btn_apply_all");
                Ui.WaitFor(() => Info(a).Contains("Apply all Settings: "), "apply all");
                Assert.EndsWith(": success", Info(a));
                Configuration c = Open(app);
                Assert.Equal(State(a, Names(Changes)), State(c, Names(Changes)));
                Near(DateTime.Now, Clock(c));
            }
        }

        [Fact]
        public void Reset_all_and_reset_to_custom_reload_the_window()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                // The passkey is left out of both comparisons, so the reset tests make no claim
                // about it.
                string[] names = Names(Changes).Where(n => n != "txt_BT_Passkey").ToArray();
                // Taken at opening, before any change, as the reader's factory state.
                string factory = State(a, names);
                Put(a, Changes);
                string custom = State(a, names);
                // The Changes were only put into controls, never sent by their own Set buttons,
                // before Set custom settings is clicked.
                Ok(a, "btn_set_Custom_Settings");
                Ok(a, "btn_reset_all");
                // Waits for the reader's "reset factory" line before expecting the window to show
                // the factory values again.
                app.Reader.WaitLine("reset factory");
                Assert.Equal(factory, State(a, names));
                Ok(a, "btn_res_to_CustomConfig");
                app.Reader.WaitLine("reset customer");
                Assert.Equal(custom, State(a, names));
            }
        }

        [Fact]
        public void Save_to_file_then_load_from_file_gives_the_same_settings()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                string factory = State(a, Names(Changes));
                Put(a, Changes);
                string folder = Folder();
                FileClick(a, "btn_Save_to_File", Path.Combine(folder, "settings"));
                Ui.Check();
                Assert.EndsWith(": success", Info(a));
                // The saved file is looked up, and Single also asserts exactly one file was
                // written.
                string file = Directory.GetFiles(folder).Single();
                Configuration b = Open(app);
                FileClick(b, "btn_load_from_File", file);
                Ui.Check();
                Assert.EndsWith(": success", Info(b));
                Assert.Equal(State(a, Names(Changes)), State(b, Names(Changes)));
                // A fresh window still shows the factory values, so neither saving nor loading
                // changed what the reader reports.
                Assert.Equal(factory, State(Open(app), Names(Changes)));
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Load_from_file_refuses_a_foreign_or_empty_file()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                string file = Path.Combine(Folder(), "settings.txt");
                // Each case is file content and the MessageBox text expected for it: one line
                // without the expected header, and an empty file.
                foreach (string[] t in new[] { new[] { "settings\n", "File: wrong version" }, new[] { "", "File is corupptet" } })
                {
                    File.WriteAllText(file, t[0]);
                    FileClick(a, "btn_load_from_File", file);
                    Assert.Equal(t[1], Ui.Answer("OK"));
                    Ui.Check();
                }
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        [Fact]
        public void Leaving_the_animal_counter_asks_to_switch_off_the_double_read_check()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                // A non-zero double-read time is set first, so leaving the animal counter has
                // something to ask about.
                Put(a, "txt_Check_for_doublereads", "1500");
                Ok(a, "btn_set_doublereads");
                foreach (string answer in new[] { "No", "Yes" })
                {
                    // Each round sets the animal counter line and then switches to timestamp,
                    // which raises the question.
                    Put(a, "radioButton_Display_animal_counter", true);
                    Ok(a, "btn_set_second_Display_Line");
                    Put(a, "radioButton_Display_timestamp", true);
                    Assert.Contains("Do you want to deactivate it?", Asked(a, "btn_set_second_Display_Line", answer));
                    Assert.EndsWith(": success", Info(a));
                    // "No" leaves 1500 in the box, "Yes" sets it to 0.
                    Assert.Equal(answer == "No" ? "1500" : "0", Ui.Text(a, "txt_Check_for_doublereads"));
                }
                // After the "Yes" round, a new window reads timestamp and 0 from the reader.
                Assert.Equal("radioButton_Display_timestamp=True txt_Check_for_doublereads=0", State(Open(app), "radioButton_Display_timestamp", "txt_Check_for_doublereads"));
            }
        }

        /// <summary>
        /// Types a tag at the reader and returns what the main window shows of it.
        /// </summary>
        static string Tag(App app, string id)
        {
            // new_ID is taken before typing, so the wait ends only when the main window has
            // handled this tag.
            byte seen = Ui.Get(() => app.Main.new_ID);
            app.Reader.Type("tag 276 " + id);
            Ui.WaitFor(() => app.Main.new_ID != seen, "the tag in the main window");
            return Ui.Get(() => app.Main.txt_Received_Tag_ID.Text);
        }

        [Fact]
        public void Output_format_is_set_read_and_tells_the_main_window()
        {
            using (App app = new App())
            {
                Configuration b = Open(app);
                Configuration a = Open(app);
                string[] names = { "radioButton_ByteStructure", "radioButton_ASCII", "checkBox_SCP_Format", "radioButton_CompactCoding" };
                // Each case is the format control to choose, the SCP checkbox value and what the
                // main window is expected to show for tag 000012345678.
                foreach (object[] t in new[] { new object[] { names[0], false, "xxx xxxxxxxxxxxx" }, new object[] { names[1], true, "276 000012345678" }, new object[] { names[3], false, "xxx xxxxxxxxxxxx" } })
                {
                    Put(a, (string)t[0], true, "checkBox_SCP_Format", t[1]);
                    Ok(a, "btn_set_Output_Format");
                    Assert.Equal(t[2], Tag(app, "000012345678"));
                    Ok(b, "btn_get_Output_Format");
                    // With SCP on, the SCP checkbox is compared as well. Otherwise the radio name
                    // is listed twice and State's Distinct keeps one.
                    string[] shown = { (string)t[0], (bool)t[1] ? names[2] : (string)t[0] };
                    Assert.Equal(State(a, shown), State(b, shown));
                }
                // After the restart the tag is shown readable, although CompactCoding was the last
                // format set. A different ID is typed this time.
                app.Restart();
                Assert.Equal("276 000012345679", Tag(app, "000012345679"));
                // Opening a window reads CompactCoding from the reader, and the tag typed after
                // that is masked again.
                Assert.Equal("radioButton_CompactCoding=True", State(Open(app), "radioButton_CompactCoding"));
                Assert.Equal("xxx xxxxxxxxxxxx", Tag(app, "000012345678"));
            }
        }

        [Fact]
        public void Bluetooth_and_printer_addresses_are_sent_as_12_hex_digits_and_kept_in_their_history()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                Put(a, "txt_BT_Passkey", "4711");
                // The passkey is set before the addresses and read back afterwards, to check that
                // the address Sets left it unchanged.
                Ok(a, "btn_BT_set_Passkey");
                string[][] groups =
                {
                    new[] { "txt_BT_Peer_Address", "txt_BT_Peer_Name", "btn_set_BT_Address", "btn_get_BT_Address", "comboBox_BT_History" },
                    new[] { "txt_Printer_address", "txt_Printer_Name", "btn_set_Printer_Add", "btn_get_Printer_Add", "comboBox_Printer_History" },
                };
                foreach (string[] g in groups)
                {
                    // Seven colon-separated groups and a name. The second Set with "12ab" becomes
                    // the newest entry.
                    Put(a, g[0], "00:11:f6:08:f9:1c:77", g[1], "Dog");
                    Ok(a, g[2]);
                    Put(a, g[0], "12ab", g[1], "Cat");
                    Ok(a, g[2]);
                    Ok(a, g[3]);
                    // The Get reads "12ab" back as "12AB00000000", upper case and padded to 12
                    // digits, and leaves the name box empty.
                    Assert.Equal(g[0] + "=12AB00000000 " + g[1] + "=", State(a, g[0], g[1]));
                }
                Ok(a, "btn_BT_get_Passkey");
                Assert.Equal("4711", Ui.Text(a, "txt_BT_Passkey"));
                app.Restart();
                Configuration b = Open(app);
                foreach (string[] g in groups)
                {
                    // After the restart each history lists "address;name", newest first. The
                    // seven-group entry is kept as its first 12 hex digits, "0011F608F91C", with
                    // the trailing 77 gone.
                    Assert.Equal("12AB00000000;Cat|0011F608F91C;Dog", Ui.Get(() => string.Join("|", Ui.Control<ComboBox>(b, g[4]).Items.Cast<object>())));
                    // Choosing the older entry and setting it makes the reader report that address
                    // again.
                    Put(b, g[4], 1);
                    Ok(b, g[2]);
                    Put(b, g[0], "");
                    Ok(b, g[3]);
                    Assert.Equal("0011F608F91C", Ui.Text(b, g[0]));
                }
            }
        }

        [Fact]
        public void A_print_layout_too_wide_for_the_font_is_refused_with_a_warning()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                // Every printable field is switched on together with a larger size, so the layout
                // overflows.
                Put(a, "comboBox_Printer_Counter", 1, "comboBox_Printer_Country_Code", 1, "comboBox_Printer_AnimalFlag", 1, "comboBox_Printer_Tagtype", 1,
                    "comboBox_Printer_Time", 1, "comboBox_Printer_Date", 1, "txt_Printer_Separator", ";", "comboBox_Printer_Size", 3);
                Assert.Contains("outside the printable area", Asked(a, "btn_set_Printer_Custom", "OK"));
                Assert.Contains(": failed", Info(a));
                Ok(a, "btn_get_Printer_Custom");
                // The Get returns 0 for both counter and size, so the refused layout was never
                // sent.
                Assert.Equal("comboBox_Printer_Counter=0 comboBox_Printer_Size=0", State(a, "comboBox_Printer_Counter", "comboBox_Printer_Size"));
            }
        }

        [Fact]
        public void Permanent_read_of_no_reads_and_no_pause_is_read_back()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                // Zero reads and zero break are the edge case. The test expects both to be read
                // back, with the track bar at 0.
                Put(a, "checkBox_Permanent_Read_Advaced", true, "txt_Permanent_Read_Advaced_Reads", "0", "txt_Permanent_Read_Advaced_Break", "0");
                Ok(a, "btn_set_Permanent_Read");
                Ok(a, "btn_get_Permanent_Read");
                Assert.Equal("txt_Permanent_Read_Advaced_Reads=0 trackBar_Permanent_read=0", State(a, "txt_Permanent_Read_Advaced_Reads", "trackBar_Permanent_read"));
            }
        }

        [Fact]
        public void Clock_set_by_hand_checked_and_synchronised_with_the_PC()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                Put(a, "txt_RTC_Hours", "10", "txt_RTC_Minutes", "20", "txt_RTC_Seconds", "30", "txt_RTC_Day_of_week", "3", "txt_RTC_Day", "15", "txt_RTC_Month", "6", "txt_RTC_Year", "25");
                Ok(a, "btn_set_RTC");
                Ok(a, "btn_get_RTC");
                Near(new DateTime(2025, 6, 15, 10, 20, 30), Clock(a));
                // The day of week comes back as two digits, "3" read as "03".
                Assert.Equal("03", Ui.Text(a, "txt_RTC_Day_of_week"));
                // An invalid seconds value together with a valid new year.
                Put(a, "txt_RTC_Seconds", "75", "txt_RTC_Year", "30");
                Assert.Equal("Error: Seconds", Asked(a, "btn_set_RTC", "OK"));
                Assert.Contains(": failed", Info(a));
                Ok(a, "btn_get_RTC");
                // The year still reads 25, so the rejected Set sent nothing, not even the valid
                // year.
                Assert.Equal("25", Ui.Text(a, "txt_RTC_Year"));
                Ok(a, "btn_RTC_Sync");
                Ok(a, "btn_get_RTC");
                Near(DateTime.Now, Clock(a));
                // DayOfWeek counts from Sunday as 0, so a Wednesday is expected as "03".
                Assert.Equal(((int)DateTime.Now.DayOfWeek).ToString("00"), Ui.Text(a, "txt_RTC_Day_of_week"));
            }
        }

        [Fact]
        public void A_bad_entry_shows_its_mark_and_sends_nothing()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                // The start character is changed first, so the reread can tell the reader's value
                // from the window's default "0x02".
                Put(a, "txt_Start_character", "A");
                Ok(a, "btn_set_Start_character");
                // Each row gives the control, the bad input, its Set button, the text the box
                // shows after the failure and the Get that reads the reader's value back.
                string[][] checks =
                {
                    new[] { "txt_Extra_Settings_Switch_off_Time", "abc", "btn_Extra_Settings_Switch_off_Time", "Format", "btn_get_Extra_Settings" },
                    new[] { "txt_Extra_Settings_Show_Tag_Time", "300", "btn_Extra_Settings_Show_Tag_Time", "Format", "btn_get_Extra_Settings" },
                    new[] { "txt_Extra_Settings_Timeout", "abc", "btn_Extra_Settings_Timeout", "Format errror", "btn_get_Extra_Settings" },
                    new[] { "txt_Check_for_doublereads", "abc", "btn_set_doublereads", "Error", "btn_get_boublereads" },
                    new[] { "txt_Start_character", "", "btn_set_Start_character", "0x02", "btn_get_Start_character" },
                    new[] { "txt_Permanent_Read_Advaced_Reads", "300", "btn_set_Permanent_Read", "300", "btn_get_Permanent_Read" },
                };
                foreach (string[] c in checks)
                {
                    string read = State(a, c[0]);
                    Put(a, c[0], c[1]);
                    Failed(a, c[2]);
                    // The box keeps the row's mark. For the Reads row that mark is the bad "300"
                    // itself.
                    Assert.Equal(c[3], Ui.Text(a, c[0]));
                    Ok(a, c[4]);
                    // The Get restores the value read before the row, so the failed Set sent
                    // nothing.
                    Assert.Equal(read, State(a, c[0]));
                }
                Put(a, "txt_Extra_Settings_Switch_off_Time", "2", "txt_Extra_Settings_Timeout", "1550");
                Ok(a, "btn_Extra_Settings_Switch_off_Time");
                Ok(a, "btn_Extra_Settings_Timeout");
                Ok(a, "btn_get_Extra_Settings");
                // Out-of-range values are accepted: 2 is read back as 5 and 1550 as 1500.
                Assert.Equal("txt_Extra_Settings_Switch_off_Time=5 txt_Extra_Settings_Timeout=1500", State(a, "txt_Extra_Settings_Switch_off_Time", "txt_Extra_Settings_Timeout"));
            }
        }

        [Fact]
        public void Set_language_and_header_and_trailer_open_their_windows()
        {
            using (App app = new App())
            {
                Configuration a = Open(app);
                Ui.Click(a, "btn_set_Language");
                Language language = Ui.Find<Language>();
                Assert.NotNull(language);
                Ui.Click(a, "btn_set_Printer_Header_and_Trailer");
                Assert.NotNull(Ui.Find<Printer_Header_and_Trailer>());
                Ui.Do(() => a.Close());
                // Closing the Configuration window also disposes the Language window opened from
                // it. The header and trailer window is not checked.
                Assert.True(Ui.Get(() => language.IsDisposed));
            }
        }
    }
}
