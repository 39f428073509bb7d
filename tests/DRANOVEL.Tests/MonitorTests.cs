/*
 * Watches the Monitor window's log of serial traffic between the program and the Reader process.
 * Open waits for the Get Version exchange made on connecting and for the log to stop growing, then
 * clears it, so each test starts from an empty log. Tags typed at the Reader and EEPROM reads then
 * add frames. The log is compared as text, so spaces and line breaks are part of what each
 * assertion checks.
 */
using System;
using System.Threading;
using Xunit;

namespace DRANOVEL.Tests
{
    public class MonitorTests
    {
        /// <summary>
        /// This is how the log shows the typed line "tag 276 000012345678" with ASCII off: hex
        /// bytes, each followed by a space.
        /// </summary>
        const string TAG_HEX = "32 37 36 20 30 30 30 30 31 32 33 34 35 36 37 38 0D 0A ";

        static string Log(Monitor m)
        {
            return Ui.Text(m, "richTextBox_Message_Command");
        }

        static void WaitLog(Monitor m, string text)
        {
            Ui.WaitFor(() => Log(m).Contains(text), "monitor shows " + text);
        }

        /// <summary>
        /// Waits until the Monitor has shown all the traffic so far.
        /// </summary>
        static void Quiet(Monitor m)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            string before;
            // The log is read every 300 ms until two reads agree. The loop fails after 20 seconds
            // if it keeps changing.
            do
            {
                Assert.True(DateTime.Now < end, "the monitor does not catch up");
                before = Log(m);
                Thread.Sleep(300);
            }
            while (Log(m) != before);
        }

        /// <summary>
        /// Opens the Monitor and clears what it shows of the traffic before.
        /// </summary>
        static Monitor Open(App app)
        {
            Monitor m = app.Open<Monitor>("menu_Monitor");
            // Waiting for this frame ensures the start-up traffic has arrived before the log is
            // cleared.
            WaitLog(m, "02 FF F0 09 4B Get Version\n");
            Quiet(m);
            Ui.Click(m, "btn_clear");
            return m;
        }

        static void ReadEeprom(App app)
        {
            // button1 starts the EEPROM read, which sends Get_Configuration.
            Ui.Click(app.Open<Eeprom>("menu_Eeprom"), "button1");
        }

        [Fact]
        public void Shows_commands_answers_and_tag_lines()
        {
            using (App app = new App())
            {
                Monitor m = Open(app);
                ReadEeprom(app);
                WaitLog(m, "02 FF F0 29 00 00 10 B8 Get_Configuration\n");
                WaitLog(m, "\n02 F0 29 06 53 54 49 43 4B 20 52 45 41 44 45 52 20 20 20 20 10 D3 03 \n");
                app.Reader.Type("tag 276 000012345678");
                WaitLog(m, "\n" + TAG_HEX + "\n");

                Ui.Set(m, "checkBox_ASCII", true);
                app.Reader.Type("tag 276 000087654321");
                // With ASCII on, the same kind of line shows as text, with its line ends written
                // as <CR> and <LF>.
                WaitLog(m, "\n276 000087654321 <CR>  <LF> \n");

                // Without New Line the frames run on, with no command names.
                Ui.Set(m, "checkBox_ASCII", false);
                Ui.Set(m, "checkBox_New_Line", false);
                // The log must settle before Clear, or late output from the earlier tags would
                // survive it.
                Quiet(m);
                Ui.Click(m, "btn_clear");
                app.Reader.Type("tag 276 000012345678");
                WaitLog(m, TAG_HEX);
                ReadEeprom(app);
                // The read's next request shows that the first request and its answer are logged.
                WaitLog(m, "02 FF F0 29 01 F0 10 ");
                Quiet(m);
                // The tag comes first because it was typed before the read.
                Assert.StartsWith(TAG_HEX + "02 FF F0 29 00 00 10 B8 ", Log(m));
                Assert.DoesNotContain("\n", Log(m));
                Assert.DoesNotContain("Get_Configuration", Log(m));
            }
        }

        [Fact]
        public void Connection_requests_only_when_asked_for()
        {
            using (App app = new App())
            {
                Monitor m = Open(app);
                Ui.Set(m, "checkBox_Connection_Request", true);
                WaitLog(m, "02 FF F0 01 F8 Connection_Request\n");
                WaitLog(m, "\n02 F0 01 06 01 10 16 03 \n");

                Ui.Set(m, "checkBox_Connection_Request", false);
                Quiet(m);
                Ui.Click(m, "btn_clear");
                // Two requests at least, then a tag line.
                Thread.Sleep(2500);
                app.Reader.Type("tag 276 000012345678");
                WaitLog(m, TAG_HEX);
                // Only the tag line appears, so no Connection_Request was sent while the box was
                // unchecked.
                Assert.Equal(TAG_HEX + "\n", Log(m));
            }
        }

        [Fact]
        public void Clear_empties_the_log()
        {
            using (App app = new App())
            {
                Monitor m = Open(app);
                // Open leaves the log empty.
                Assert.Equal("", Log(m));
                app.Reader.Type("tag 276 000012345678");
                WaitLog(m, TAG_HEX);
                Assert.Equal(TAG_HEX + "\n", Log(m));
            }
        }
    }
}
