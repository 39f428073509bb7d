/*
 * Tests the datasets window by driving it through the Ui helpers while App runs the program
 * against a reader seeded from the Datasets text. Each test gets a fresh temporary folder: the
 * constructor creates it, Open sets it as the database path, and Dispose deletes it, so files
 * written by save and download can be read back. Expected lines are built from the Group1 and
 * Group2 templates by helpers that fill in the year, add group headings, append the "No Tag" line
 * or prepend the file header. Downloads run on their own thread, so WaitEqual polls the list or
 * file until it matches before asserting.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DRANOVEL.Tests
{
    /// <summary>
    /// The datasets window, opened from the main window with the stand-in holding datasets.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// Five reader slots: two tags, a group separator, one tag, then an empty slot. That is why
        /// Amount reports "5" and why slot 6 shows nothing.
        /// </summary>
        const string Datasets = "276 000012345678 HDX 05.03.21 09:07:03\n040 274877906943 FDX-B 31.12.21 23:59:59\ngroup\n999 000000000001 FDX-B 01.01.21 00:00:00\nempty\n";
        /// <summary>
        /// Rows are in the form the list and files use: index within the group, country code padded
        /// to four digits ("276" becomes "0276"), ID, tag type, date with a YY placeholder, and
        /// time. The index starts again at 1 after the separator, as Group2 shows.
        /// </summary>
        static readonly string[] Group1 = { "1;0276;000012345678;HDX;05.03.YY;09:07:03", "2;0040;274877906943;FDX-B;31.12.YY;23:59:59" };
        static readonly string[] Group2 = { "1;0999;000000000001;FDX-B;01.01.YY;00:00:00" };
        /// <summary>
        /// With transmit year off, the window shows the current two-digit year in place of the
        /// stored "21", so most expectations fill YY with this value.
        /// </summary>
        static readonly string ThisYear = DateTime.Now.ToString("yy");
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder name.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "db-" + Guid.NewGuid().ToString("N"));

        public DatabaseTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The recursive delete also removes the files the test saved.
            Directory.Delete(folder, true);
        }

        Database Open(App app)
        {
            // The setting is static and must be set before the window opens so the window picks up
            // this folder.
            Form1.config.FilePathDataBase = folder;
            return app.Open<Database>("menu_Database");
        }

        /// <summary>
        /// The lines with the two-digit year filled in.
        /// </summary>
        static string[] Year(string year, params string[] lines)
        {
            return lines.Select(l => l.Replace("YY", year)).ToArray();
        }

        /// <summary>
        /// Both groups under their headings, as the list and a single file show them.
        /// </summary>
        static string[] Grouped(string heading)
        {
            return new[] { heading + " 1" }.Concat(Group1).Concat(new[] { heading + " 2" }).Concat(Group2).ToArray();
        }

        /// <summary>
        /// The list ends with a "No Tag" line for the empty slot. Grouped alone lacks that line and
        /// is the form a saved file has.
        /// </summary>
        static string[] Listed(string heading, string year)
        {
            return Year(year, Grouped(heading).Concat(new[] { "No Tag" }).ToArray());
        }

        static string[] Saved(params string[] lines)
        {
            // The header is the title plus today's date as dd.MM.yyyy. If the lines already had YY
            // replaced, for example with "21", filling in ThisYear here changes nothing.
            return new[] { "Stickreader Datasets", "Date: " + DateTime.Now.ToString("dd.MM.yyyy") }.Concat(Year(ThisYear, lines)).ToArray();
        }

        /// <summary>
        /// The list as the window shows it, in the file's form (separators without the space, no padding).
        /// </summary>
        static string[] List(Database d)
        {
            // Turns the display back into file form. It first turns "; " into ";", then drops the
            // padding before HDX, trims the trailing '\r' and skips blank lines.
            return Ui.Get(() => Ui.Control<RichTextBox>(d, "richTextBox_Datasets").Lines).Select(l => l.Replace("; ", ";").Replace(";    HDX", ";HDX").TrimEnd('\r')).Where(l => l != "").ToArray();
        }

        string[] Read(string file)
        {
            string path = Path.Combine(folder, file);
            // Returns null for a missing file, so WaitEqual keeps polling until the file appears.
            return File.Exists(path) ? File.ReadAllLines(path) : null;
        }

        /// <summary>
        /// Waits for the download thread to show or write these lines.
        /// </summary>
        static void WaitEqual(string[] expected, Func<string[]> actual)
        {
            // The timeout is swallowed so that the Assert.Equal below reports the real difference.
            // A null result counts as empty while waiting.
            try { Ui.WaitFor(() => expected.SequenceEqual(actual() ?? new string[0]), "the datasets"); }
            catch (TimeoutException) { }
            Assert.Equal(expected, actual());
        }

        /// <summary>
        /// Clicks a button that opens a save or open dialog and answers it with a file of the folder, or cancels.
        /// </summary>
        void ClickFile(Database d, string button, string file)
        {
            Ui.BeginClick(d, button);
            // A null file cancels the dialog.
            Ui.AnswerFile(file == null ? null : Path.Combine(folder, file));
            Ui.Check();
        }

        static string ClickAnswer(Database d, string button, string answer)
        {
            Ui.BeginClick(d, button);
            string text = Ui.Answer(answer);
            Ui.Check();
            return text;
        }

        static string[] Dataset(Database d, int number)
        {
            Ui.Do(() => Ui.Control<NumericUpDown>(d, "numericUpDown_Number").Value = number);
            Ui.Click(d, "btn_get_Dataset");
            // The five fields in order: country code, ID, tag type, date, time.
            return new[] { "txt_Countrycode", "txt_ID", "txt_Tagtype", "txt_Date", "txt_Time" }.Select(f => Ui.Text(d, f)).ToArray();
        }

        static string Amount(Database d)
        {
            Ui.Click(d, "btn_get_amount_of_datasets");
            return Ui.Text(d, "txt_Amount_of_datasets");
        }

        [Fact]
        public void Get_amount_shows_the_number_of_datasets()
        {
            using (App app = new App(Datasets))
            {
                Assert.Equal("5", Amount(Open(app)));
            }
        }

        [Fact]
        public void Get_dataset_shows_a_tag_a_group_separator_an_empty_slot_or_nothing()
        {
            using (App app = new App(Datasets))
            {
                Database d = Open(app);
                // Slot 2 is the second tag. Slot 3, the separator, shows only "Seperation". Slot
                // 5, the empty slot, shows "No Tag saved". Slot 6 is past the end and leaves every
                // field blank.
                Assert.Equal(Year(ThisYear, "0040", "274877906943", "FDX-B", "31.12.YY", "23:59:59"), Dataset(d, 2));
                Assert.Equal(new[] { "Seperation", "", "", "", "" }, Dataset(d, 3));
                Assert.Equal(new[] { "No Tag saved", "", "", "", "" }, Dataset(d, 5));
                Assert.Equal(new[] { "", "", "", "", "" }, Dataset(d, 6));
            }
        }

        [Fact]
        public void Get_all_in_block_mode_lists_the_datasets_and_writes_them_to_one_file()
        {
            using (App app = new App(Datasets))
            {
                Database d = Open(app);
                // A heading with a non-ASCII letter replaces "Group" in both the list and the
                // file.
                Ui.SetText(d, "txt_Seperation_string", "Gruppe Süd");
                ClickFile(d, "btn_get_all", "all.txt");
                // A click while the block download runs is answered with a busy message.
                Assert.Contains("Download is running.", ClickAnswer(d, "btn_get_Dataset", "OK"));
                WaitEqual(Listed("Gruppe Süd", ThisYear), () => List(d));
                WaitEqual(Saved(Grouped("Gruppe Süd")), () => Read("all.txt"));
            }
        }

        [Fact]
        public void Get_all_in_single_mode_lists_the_datasets_and_writes_no_file_when_the_dialog_is_cancelled()
        {
            using (App app = new App(Datasets))
            {
                Database d = Open(app);
                // Single mode with the dialog cancelled still fills the list. Neither the test
                // folder nor App.Folder may hold any file afterwards.
                Ui.Set(d, "radioButton_Get_all_Single_Request", true);
                ClickFile(d, "btn_get_all", null);
                WaitEqual(Listed("Group", ThisYear), () => List(d));
                Assert.Empty(Directory.GetFiles(folder).Concat(Directory.GetFiles(App.Folder, "database_*")));
            }
        }

        [Fact]
        public void A_line_that_dies_during_get_all_is_reported()
        {
            using (App app = new App(Datasets))
            {
                Database d = Open(app);
                Ui.BeginClick(d, "btn_get_all");
                Ui.WaitForm(f => f.GetType().Name == "DialogForm", "the save dialog");
                // The line is stopped while the save dialog is open, so the download that follows
                // the answer finds no reader. The test expects an error message, an empty list and
                // no file.
                app.Reader.Stop(true);
                Ui.AnswerFile(Path.Combine(folder, "all.txt"));
                Ui.Check();
                Assert.Equal("Connection error", Ui.Answer("OK"));
                Assert.Empty(List(d));
                Assert.Empty(Directory.GetFiles(folder));
            }
        }

        [Fact]
        public void Save_writes_one_file_per_group()
        {
            using (App app = new App(Datasets))
            {
                Database d = Open(app);
                // saved.txt is split into saved_Group_1.txt and saved_Group_2.txt, each with its
                // own header and no heading line. No saved.txt is written, so exactly two files
                // exist.
                Ui.Set(d, "checkBox_New_file_on_new_group", true);
                ClickFile(d, "btn_Save", "saved.txt");
                WaitEqual(Saved(Group1), () => Read("saved_Group_1.txt"));
                WaitEqual(Saved(Group2), () => Read("saved_Group_2.txt"));
                Assert.Equal(2, Directory.GetFiles(folder).Length);
            }
        }

        [Fact]
        public void With_transmit_year_on_the_stored_year_is_shown_and_saved()
        {
            using (App app = new App(Datasets))
            {
                Configuration config = app.Open<Configuration>("menu_Configuration");
                // Transmit year is switched on in the Configuration window before the datasets
                // window opens. The stored "21" is then shown and saved unchanged.
                Ui.Set(config, "checkBox_Transmit_Year", true);
                Ui.Click(config, "btn_set_Transmit_Year");
                Database d = Open(app);
                Assert.Equal("05.03.21", Dataset(d, 1)[3]);
                ClickFile(d, "btn_get_all", "year.txt");
                WaitEqual(Listed("Group", "21"), () => List(d));
                WaitEqual(Saved(Year("21", Grouped("Group"))), () => Read("year.txt"));
            }
        }

        [Fact]
        public void Clear_all_asks_first_then_the_reader_holds_no_datasets_to_save()
        {
            using (App app = new App(Datasets))
            {
                Database d = Open(app);
                // Answering "No" keeps all five datasets.
                Assert.Equal("Delete all data?", ClickAnswer(d, "btn_clear_all", "No"));
                Assert.Equal("5", Amount(d));
                ClickAnswer(d, "btn_clear_all", "Yes");
                // This waits until the reader has received "clear" before the count is read again.
                app.Reader.WaitLine("clear");
                Assert.Equal("0", Amount(d));
                Assert.Equal("No Tag saved", ClickAnswer(d, "btn_Save", "OK"));

                // Once the connection status leaves 2, clearing is refused with a message.
                app.Reader.Stop(true);
                Ui.WaitFor(() => app.Main.Connection_Status != 2, "the connection to be lost");
                Assert.Equal("Connection not available", ClickAnswer(d, "btn_clear_all", "OK"));
            }
        }

        [Fact]
        public void Load_shows_a_saved_text_file()
        {
            // No datasets are needed here. Load shows a file in the Saved form line for line,
            // header included.
            using (App app = new App())
            {
                Database d = Open(app);
                string[] lines = Saved(Grouped("Gruppe Süd"));
                File.WriteAllLines(Path.Combine(folder, "old.txt"), lines);
                ClickFile(d, "btn_Load", "old.txt");
                Assert.Equal(lines, List(d));
            }
        }
    }
}
