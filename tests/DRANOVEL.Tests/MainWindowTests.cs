/*
 * Checks the main window as a user meets it, using App and Ui. Menu entries open their windows,
 * and Configuration differs by the entry used to open it. Settings and the event table come back
 * after Restart. A short settings file falls back to defaults. A PC language file chosen in the
 * DemoLanguage window relabels the windows until English is chosen again. Restart closes the main
 * window and builds a new one with a fresh Config_Structure, so values survive only through what
 * the closed window saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DRANOVEL.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Each_menu_entry_opens_its_window()
        {
            using (App app = new App())
            {
                app.Open<Comport>("menu_Comport");
                Configuration normal = app.Open<Configuration>("menu_Configuration");
                // Visible is read through Ui.Get on the window thread, and it is false for the
                // entry from Configuration.
                Assert.False(Ui.Get(() => Ui.Control<GroupBox>(normal, "groupBox_Batterie").Visible));
                // Ui.Find takes the last open Configuration, so service is the new window even
                // though normal stays open.
                Configuration service = app.Open<Configuration>("menu_Service");
                Assert.True(Ui.Get(() => Ui.Control<GroupBox>(service, "groupBox_Batterie").Visible));
                app.Open<Database>("menu_Database");
                app.Open<Monitor>("menu_Monitor");
                app.Open<EventDatabase>("menu_EventDatabase");
                app.Open<Eeprom>("menu_Eeprom");
                app.Open<DemoLanguage>("menu_Language");
            }
        }

        [Fact]
        public void Settings_and_event_table_survive_a_restart()
        {
            using (App app = new App())
            {
                // These values go straight into the static config. Restart replaces config, so
                // they return only if closing the window saved them.
                Form1.config.BaudRate = 19200;
                Form1.config.FilePathDataBase = "/tmp/db";
                Form1.config.EventDataBase = true;
                Form1.config.BtPeerHistory1 = "0011F608F91C;Peer";
                Form1.config.BtPrinterHistory4 = "00037A4E1821;Printer";
                Ui.Do(() =>
                {
                    // The cells are written on the window thread, like every other change to the
                    // windows.
                    app.Main.EventDatabase[3, 0] = "000012345678";
                    app.Main.EventDatabase[3, 1] = "sick";
                });

                app.Restart();

                // get_Lines gives the settings in file order, 17 lines. The port comes first and
                // the baud rate second. BtPeerHistory1 is at index 8 and BtPrinterHistory4 is
                // last.
                string[] expected = { app.Reader.Link, "19200", "English", "/tmp/db", "", "", "True",
                    "", "0011F608F91C;Peer", "", "", "", "", "", "", "", "00037A4E1821;Printer" };
                Assert.Equal(expected, Form1.config.get_Lines());
                Assert.Equal("sick", app.Main.EventDatabase[3, 1]);
                Assert.Equal("000012345678", app.Main.EventDatabase[3, 0]);
                // A row never written reads as twelve zeros.
                Assert.Equal("000000000000", app.Main.EventDatabase[0, 0]);
            }
        }

        [Fact]
        public void An_older_settings_file_keeps_the_defaults_it_lacks()
        {
            using (App app = new App())
            {
                // The window is closed before the file is written, so its own save cannot
                // overwrite the hand-written file.
                Ui.Do(() => app.Main.Close());
                // An empty language line would otherwise count as a language of that name.
                File.WriteAllLines(Path.Combine(App.Folder, "DRANOVEL.cfg"), new[] { app.Reader.Link, "fast", "" });
                app.Restart();
                // "fast" is not a number, so the baud rate stays at 9600.
                Assert.Equal(9600, Form1.config.BaudRate);
                Assert.Equal("English", Form1.config.Language);
                Assert.False(Form1.config.EventDataBase);
            }
        }

        /// <summary>
        /// A PC language file as the DemoLanguage window checks it; the product prefix of its type
        /// line is taken from the folder the window made.
        /// </summary>
        static string Language_File(string folder, string name, params string[] entries)
        {
            // Single fails unless exactly one "<prefix> Demo Language" folder exists, and the
            // window must have made it already.
            string prefix = Path.GetFileName(Directory.GetDirectories(App.Folder, "* Demo Language").Single()).Replace(" Demo Language", "");
            string file = Path.Combine(folder, name + ".txt");
            // For example, Language_File(f, "X", "1004=Datenbank") writes [File Type],
            // Type=<prefix> PC-Software Language File, Version=1, [Language], Language=X and then
            // 1004=Datenbank.
            File.WriteAllLines(file, new[] { "[File Type]", "Type=" + prefix + " PC-Software Language File", "Version=1", "[Language]", "Language=" + name }
                .Concat(entries).ToArray(), Encoding.Default);
            return file;
        }

        static void Choose(App app, string language)
        {
            DemoLanguage window = app.Open<DemoLanguage>("menu_Language");
            Ui.Do(() => Ui.Control<ComboBox>(window, "comboBox_Language").SelectedItem = language);
            // OK applies the language that is selected in the list.
            Ui.Click(window, "btn_ok");
        }

        [Fact]
        public void A_language_file_relabels_the_main_window_and_English_restores_it()
        {
            using (App app = new App())
            {
                // The window is opened once so that it makes the Demo Language folder.
                app.Open<DemoLanguage>("menu_Language").Close();
                string folder = Directory.GetDirectories(App.Folder, "* Demo Language").Single();
                // Out of order on purpose: the windows stop at the first number above their block.
                string file = Language_File(folder, "Testisch", "1301=Format", "0003=geklappt", "1004=Datenbank", "1021=Schnittstelle");
                try
                {
                    Choose(app, "Testisch");
                    Assert.Equal("Datenbank", Ui.Get(() => Ui.Control<ToolStripMenuItem>(app.Main, "menu_Database").Text));
                    // Entry 0003 replaces the second argument. With English chosen, the argument
                    // itself comes back.
                    Assert.Equal("geklappt", app.Main.get_LNG_String(3, "success"));
                    Assert.Equal("Schnittstelle", Ui.Get(() => app.Open<Comport>("menu_Comport").Text));

                    // The chosen language is part of the saved settings, so the new main window
                    // starts relabelled.
                    app.Restart();
                    Assert.Equal("Datenbank", Ui.Get(() => Ui.Control<ToolStripMenuItem>(app.Main, "menu_Database").Text));

                    Choose(app, "English");
                    Assert.Equal("Database", Ui.Get(() => Ui.Control<ToolStripMenuItem>(app.Main, "menu_Database").Text));
                    Assert.Equal("success", app.Main.get_LNG_String(3, "success"));
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void An_imported_language_file_appears_in_the_list()
        {
            using (App app = new App())
            {
                DemoLanguage window = app.Open<DemoLanguage>("menu_Language");
                // The file is written to the temp folder, so the import has to copy it into the
                // Demo Language folder.
                string file = Language_File(Path.GetTempPath(), "Importisch", "1004=Datenbank");
                try
                {
                    Ui.BeginClick(window, "btn_Open_File");
                    Ui.AnswerFile(file);
                    Ui.Check();
                    Assert.Contains("Importisch", Ui.Get(() => Ui.Control<ComboBox>(window, "comboBox_Language").Items.Cast<string>().ToList()));
                }
                finally
                {
                    File.Delete(file);
                    // The imported copy is deleted as well, so later tests do not list Importisch.
                    File.Delete(Path.Combine(Directory.GetDirectories(App.Folder, "* Demo Language").Single(), "Importisch.txt"));
                }
            }
        }
    }
}
