/*
 * Drives the reader's menu language window through the window thread of Ui. Each test starts an
 * App connected to the Reader process, writes .lng files into the folder the window creates, and
 * opens the window again so that it lists them. It then chooses, sets or imports a language and
 * checks the info box, the label, the MessageBox text and what the Reader printed. Every path a
 * test writes, or expects the window to copy, is kept in files so that Dispose can delete it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DRANOVEL.Tests
{
    /// <summary>
    /// The reader's menu language window, opened from Configuration with the stand-in connected.
    /// </summary>
    public class LanguageTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this list holds only the current test's
        /// paths.
        /// </summary>
        readonly List<string> files = new List<string>();

        /// <summary>
        /// The folder the window lists, which it makes under the program's folder.
        /// </summary>
        static string Folder
        {
            // Single throws unless exactly one folder matches. The pattern allows no space before
            // " Language", so a folder such as "X Demo Language" is not matched. The folder exists
            // only after the window has been opened once.
            get { return Directory.GetDirectories(App.Folder).Single(d => Regex.IsMatch(Path.GetFileName(d), @"^\S+ Language$")); }
        }

        public void Dispose()
        {
            // File.Delete does not throw for a path that never came into being, such as a copy
            // that an import failed to make.
            files.ForEach(File.Delete);
            // The folder is deleted only when it is empty, so files the program put there itself
            // stay.
            if (!Directory.EnumerateFileSystemEntries(Folder).Any()) Directory.Delete(Folder);
        }

        static Language Open(App app)
        {
            // An open Configuration window is reused, because the menu would open a second one.
            Configuration config = Ui.Find<Configuration>() ?? app.Open<Configuration>("menu_Configuration");
            Language open = Ui.Find<Language>();
            // An old Language window is closed first, because Ui.Find returns the last open one,
            // and the fresh window lists the files written since.
            if (open != null) Ui.Do(() => open.Close());
            Ui.Click(config, "btn_set_Language");
            // Click waits on the window thread, so the window it opens already exists when Find
            // looks for it.
            return Ui.Find<Language>();
        }

        /// <summary>
        /// Writes a menu language file: version line, comment, code and name, then a comment line and
        /// a line with the English and the translated text for each string, and the end mark.
        /// </summary>
        string Lng(string folder, string file, string version, int code, string name, bool end, params string[] texts)
        {
            // For example, Lng(f, "A", "2.19", 1, "N", true, "x") writes: Version: 2.19 / Menu
            // language / 1"N" / // 0 / "Text 0" "x" / // / end lng.
            string path = Path.Combine(folder, file + ".lng");
            // The path is recorded before the file is written, so Dispose removes it even if a
            // later step fails.
            files.Add(path);
            File.WriteAllLines(path, new[] { "Version: " + version, "Menu language", code + "\"" + name + "\"" }
                .Concat(texts.SelectMany((t, i) => new[] { "// " + i, "\"Text " + i + "\" \"" + t + "\"" }))
                .Concat(end ? new[] { "//", "end lng" } : new string[0]));
            return path;
        }

        /// <summary>
        /// The label with the reader's menu language, the window's only label.
        /// </summary>
        static string Label(Language l)
        {
            // Single makes the test fail if the window ever has no label or more than one.
            return Ui.Get(() => l.Controls.OfType<Label>().Single().Text);
        }

        /// <summary>
        /// Chooses the language listed under that file name (without .lng).
        /// </summary>
        static void Choose(Language l, string name)
        {
            Ui.Do(() =>
            {
                ComboBox box = Ui.Control<ComboBox>(l, "comboBox_Language");
                // Single throws if the name is not listed, rather than leaving the previous choice
                // selected.
                box.SelectedItem = box.Items.Cast<string>().Single(i => i == name);
            });
        }

        /// <summary>
        /// Chooses a language, clicks set language and answers the MessageBox it shows.
        /// </summary>
        static string Set(Language l, string name, string answer)
        {
            Choose(l, name);
            // The click shows a modal MessageBox, so a blocking Click would never return. Answer
            // presses the button, then Check waits for the handler and rethrows its exception.
            Ui.BeginClick(l, "btn_set_Language");
            string text = Ui.Answer(answer);
            Ui.Check();
            return text;
        }

        [Fact]
        public void Set_language_uploads_the_chosen_file_and_shows_what_the_reader_reports()
        {
            using (App app = new App())
            {
                Language l = Open(app);
                // After a fresh start, the reader reports English.
                Assert.EndsWith(" Menu Language: English", Label(l));
                // This file gives code 1 and three strings.
                Lng(Folder, "Testdeutsch", "2.19", 1, "Testdeutsch", true, "Datensatz", "Menü", "Sprache");
                // The window is reopened so that its list includes the new file.
                l = Open(app);
                Choose(l, "Testdeutsch");
                // A valid file shows no MessageBox, so a blocking Click is enough.
                Ui.Click(l, "btn_set_Language");
                Assert.Equal("Info: Update Language: success", Ui.Text(l, "txt_Info_Box"));
                // The label shows German, not the file name Testdeutsch.
                Assert.EndsWith(" Menu Language: German", Label(l));
                // The Reader must have printed language 1, so the upload reached it.
                app.Reader.WaitLine("language 1");

                Choose(l, "English");
                Ui.Click(l, "btn_set_Language");
                Assert.EndsWith(" Menu Language: English", Label(l));
            }
        }

        [Fact]
        public void Open_file_imports_a_language_file_under_its_name()
        {
            string temp = Path.GetTempPath();
            using (App app = new App())
            {
                Language l = Open(app);
                // The file is written to the temp folder under a random name. The import must
                // store it under the name from its code-and-name line, Testfranz.
                string source = Lng(temp, "import-" + Guid.NewGuid().ToString("N"), "2.19", 2, "Testfranz", true, "Menu");
                // The copy is recorded so that Dispose removes it from the language folder.
                files.Add(Path.Combine(Folder, "Testfranz.lng"));
                Ui.BeginClick(l, "btn_Open_File");
                Ui.AnswerFile(source);
                Ui.Check();
                Assert.Equal("Info: add Language Testfranz", Ui.Text(l, "txt_Info_Box"));
                // The import must be an exact byte-for-byte copy.
                Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(Path.Combine(Folder, "Testfranz.lng")));
                Choose(l, "Testfranz"); // listed now

                // A file without the line of code and name is refused.
                string broken = Path.Combine(temp, "import-" + Guid.NewGuid().ToString("N") + ".lng");
                files.Add(broken);
                // Only two lines are written, so the line with code and name is missing.
                File.WriteAllLines(broken, new[] { "Version: 2.19", "Menu language" });
                Ui.BeginClick(l, "btn_Open_File");
                Ui.AnswerFile(broken);
                // The refusal appears while the click is still running, so it is answered before
                // Check.
                Assert.Equal("File is corrupted", Ui.Answer("OK"));
                Ui.Check();
            }
        }

        [Fact]
        public void A_faulty_or_older_file_is_refused_before_anything_is_sent()
        {
            using (App app = new App())
            {
                Open(app); // makes the folder
                Lng(Folder, "Test ohne Ende", "2.19", 1, "x", false, "Datensatz", "Menü");
                // The third text, String 2, has seventeen characters and is refused. The second
                // text, at sixteen, is accepted.
                Lng(Folder, "Test zu lang", "2.19", 1, "x", true, "Datensatz", "Sechzehn Zeichen", "Siebzehn Zeichen!");
                // The empty text has index 1, so the refusal names String 1.
                Lng(Folder, "Test leer", "2.19", 1, "x", true, "Datensatz", "");
                // Version 2.18 is reported as older than the firmware. Cancel declines the upload.
                Lng(Folder, "Test alt", "2.18", 1, "x", true, "Datensatz");
                // A version that is not a number counts as a corrupted file.
                Lng(Folder, "Test Version", "x", 1, "x", true, "Datensatz");
                Lng(Folder, "Test leer ohne Ende", "2.19", 1, "x", false);
                // The window is opened after the files are written, so all six are listed.
                Language l = Open(app);
                Assert.Equal("No \"end lng\" found", Set(l, "Test ohne Ende", "OK"));
                Assert.Equal("File is corrupted on String 2", Set(l, "Test zu lang", "OK"));
                Assert.Equal("File is corrupted on String 1", Set(l, "Test leer", "OK"));
                Assert.StartsWith("The Version of the Languagefile is older than the Firmware", Set(l, "Test alt", "Cancel"));
                Assert.Equal("File is corrupted", Set(l, "Test Version", "OK"));
                Assert.Equal("No \"end lng\" found", Set(l, "Test leer ohne Ende", "OK"));
                // The Reader printed no language line, so none of these files reached it.
                Assert.False(app.Reader.Printed("language"));
            }
        }
    }
}
