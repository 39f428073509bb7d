/*
 * Drives the printer header and trailer window through the Ui helpers, opening it from the
 * Configuration window and working on its eight text boxes txt_str_0 to txt_str_7. Open, Fill and
 * Boxes are shared by both facts, and Transfer waits because a get or set reports its result in
 * the info box only after the work is done. One fact checks that set, reopen, clear and get agree,
 * and that get times out when the reader stops answering. The other saves the lines to a file in a
 * temporary folder, loads them back, and loads a file with a wrong header and an empty file. Each
 * fact owns an App that is disposed at its end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DRANOVEL.Tests
{
    /// <summary>
    /// The printer header and trailer window, opened from Configuration with the stand-in connected.
    /// </summary>
    public class PrinterHeaderTrailerTests
    {
        /// <summary>
        /// There are eight lines, one per box, and the empty ones check that blank lines survive
        /// set, get, save and load in their places.
        /// </summary>
        static readonly string[] Lines = { "Farm Lindenhof", "", "Stall 3", "Herd book", "", "Owner: A. Berg", "Thank you", "-- end --" };

        /// <summary>
        /// This is what Boxes returns after btn_clear_strings.
        /// </summary>
        static readonly string[] Empty = Enumerable.Repeat("", 8).ToArray();

        static Printer_Header_and_Trailer Open(App app)
        {
            // An already open Configuration window is reused, so calling Open a second time after
            // closing the header window does not start a second Configuration window.
            Configuration config = Ui.Find<Configuration>() ?? app.Open<Configuration>("menu_Configuration");
            Ui.Click(config, "btn_set_Printer_Header_and_Trailer");
            return Ui.Find<Printer_Header_and_Trailer>();
        }

        static string[] Boxes(Printer_Header_and_Trailer p)
        {
            // The boxes are read in index order, so entry i lines up with Lines[i] and Empty[i].
            return Enumerable.Range(0, 8).Select(i => Ui.Text(p, "txt_str_" + i)).ToArray();
        }

        static void Fill(Printer_Header_and_Trailer p, string[] lines)
        {
            // Fill needs at least eight entries in lines.
            for (int i = 0; i < 8; i++) Ui.SetText(p, "txt_str_" + i, lines[i]);
        }

        /// <summary>
        /// Clicks get or set and waits for the worker's result in the info box.
        /// </summary>
        static string Transfer(Printer_Header_and_Trailer p, string button)
        {
            Ui.Click(p, button);
            // The wait accepts either outcome, so a failed transfer returns its text to be
            // asserted on instead of stalling until the wait runs out.
            Ui.WaitFor(() => Ui.Text(p, "txt_Info_Box").Contains(": success") || Ui.Text(p, "txt_Info_Box").Contains(": failed"), "the transfer", 5000);
            return Ui.Text(p, "txt_Info_Box");
        }

        [Fact]
        public void Set_writes_the_lines_which_the_window_reads_on_opening_and_with_get()
        {
            using (App app = new App())
            {
                Printer_Header_and_Trailer p = Open(app);
                Fill(p, Lines);
                Ui.SetText(p, "txt_str_1", new string('x', 40));
                // A 40-character entry is cut to 32, the most a line box keeps.
                Assert.Equal(new string('x', 32), Ui.Text(p, "txt_str_1"));
                // The example preview shows the cut line exactly once.
                Assert.Single(Ui.Get(() => Ui.Control<RichTextBox>(p, "richTextBox_Example").Lines), l => l == new string('x', 32));
                Assert.EndsWith(": success", Transfer(p, "btn_set_Printer_Header_and_Trailer"));
                // The boxes are read after set, so the reopened window is compared with what was
                // actually sent.
                string[] sent = Boxes(p);
                Ui.Do(() => p.Close());

                p = Open(app);
                // A freshly opened window already holds the lines that set wrote.
                Assert.Equal(sent, Boxes(p));
                Ui.Click(p, "btn_clear_strings");
                Assert.Equal(Empty, Boxes(p));
                Assert.EndsWith(": success", Transfer(p, "btn_get_Printer_Header_and_Trailer"));
                Assert.Equal(sent, Boxes(p));

                // Once the reader stops answering, get ends in a timeout and leaves the cleared
                // boxes empty.
                app.Reader.Stop(true);
                Ui.Click(p, "btn_clear_strings");
                Assert.EndsWith(": failed: Timeout", Transfer(p, "btn_get_Printer_Header_and_Trailer"));
                Assert.Equal(Empty, Boxes(p));
            }
        }

        [Fact]
        public void The_lines_are_saved_to_a_file_and_loaded_back()
        {
            // A unique folder keeps runs apart and lets Directory.GetFiles find exactly the one
            // saved file.
            string folder = Path.Combine(Path.GetTempPath(), "pht-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (App app = new App())
                {
                    Printer_Header_and_Trailer p = Open(app);
                    Form1.config.FilePathPrinterHeaderTrailer = folder;
                    Fill(p, Lines);
                    ClickFile(p, "btn_save_Printer_Header_and_Trailer", Path.Combine(folder, "lines"));
                    string saved = Directory.GetFiles(folder).Single(); // with the extension the dialog adds
                    string[] file = File.ReadAllLines(saved);
                    // The saved file has two lines before the eight lines.
                    Assert.Equal(Lines, file.Skip(2));

                    Ui.Click(p, "btn_clear_strings");
                    ClickFile(p, "btn_load_Printer_Header_and_Trailer", saved);
                    Assert.Equal(Lines, Boxes(p));

                    // The first line must be the header the save writes; an empty file is corrupt.
                    File.WriteAllLines(saved, new[] { file[0].Split(' ')[0] + " Printer Trailer and Header" }.Concat(file.Skip(1)).ToArray());
                    Ui.Click(p, "btn_clear_strings");
                    // The MessageBox is answered with OK, and its text names the wrong header.
                    Assert.Equal("File: wrong file", ClickFile(p, "btn_load_Printer_Header_and_Trailer", saved, "OK"));
                    File.WriteAllText(saved, "");
                    Assert.Equal("File is corupptet", ClickFile(p, "btn_load_Printer_Header_and_Trailer", saved, "OK"));
                    // Neither failed load fills the boxes.
                    Assert.Equal(Empty, Boxes(p));
                }
            }
            finally
            {
                // The folder is deleted recursively even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Clicks a button that opens a file dialog, answers it with the path and, if answer is
        /// given, the MessageBox that follows; returns the box's text.
        /// </summary>
        static string ClickFile(Printer_Header_and_Trailer p, string button, string path, string answer = null)
        {
            // BeginClick is used because the file dialog opened by the button would block a click
            // that waits for it.
            Ui.BeginClick(p, button);
            Ui.AnswerFile(path);
            // Only clicks that raise a MessageBox pass an answer, and the others return null.
            string text = answer == null ? null : Ui.Answer(answer);
            Ui.Check();
            return text;
        }
    }
}
