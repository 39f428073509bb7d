/*
 * Runs the application against app.Reader and checks the results the windows show. The main
 * window's Connection_Status is 0 after Disconnect, 1 while the reader gives no answer and 2 when
 * connected. A tag line typed by the reader appears in the main window. The Configuration info box
 * reports a refused command, a timeout and a closed port. The last fact calls CRC8 and CRC16 isOk
 * with lengths that exceed the buffer.
 */
using System;
using Xunit;

namespace DRANOVEL.Tests
{
    /// <summary>
    /// The main window's connection and the protocol's results, as the windows show them.
    /// </summary>
    public class ProtocolTests
    {
        [Fact]
        public void Connect_reads_the_version_and_disconnect_closes_the_port()
        {
            using (App app = new App())
            {
                // Connecting reads the version, which is 219 here.
                Assert.Equal(219, app.Main.Current_Version);
                Assert.True(Handler.IsConnectionOk);
                Ui.Do(() => app.Main.Disconnect());
                Assert.Equal(0, app.Main.Connection_Status);
                Assert.False(Handler.IsConnectionOk);
                Ui.Do(() => app.Main.Connect());
                Ui.WaitFor(() => app.Main.Connection_Status == 2, "connected again");
            }
        }

        [Fact]
        public void A_tag_read_appears_in_the_main_window_and_steps_new_ID()
        {
            using (App app = new App())
            {
                // new_ID is a byte, so the expected value is cast, and 255 would step to 0.
                byte before = app.Main.new_ID;
                app.Reader.Type("tag 276 000012345678 HDX");
                // The shown ID drops the trailing type field.
                Ui.WaitFor(() => app.Main.txt_Received_Tag_ID.Text == "276 000012345678", "the tag shown");
                Assert.Equal((byte)(before + 1), app.Main.new_ID);
            }
        }

        static string Get_Serial(Configuration window)
        {
            Ui.Click(window, "btn_getSerial");
            return Ui.Text(window, "txt_Info_Box");
        }

        [Fact]
        public void A_refused_command_a_dead_line_and_a_closed_port_give_their_results()
        {
            using (App app = new App())
            {
                Configuration window = app.Open<Configuration>("menu_Configuration");

                // 31 February passes the window's checks; the reader refuses it (1010).
                foreach (string box in new[] { "Seconds", "Minutes", "Hours", "Day_of_week", "Year" }) Ui.SetText(window, "txt_RTC_" + box, "1");
                Ui.SetText(window, "txt_RTC_Day", "31");
                Ui.SetText(window, "txt_RTC_Month", "2");
                Ui.Click(window, "btn_set_RTC");
                Assert.EndsWith("failed: nak: Last command has not been executed", Ui.Text(window, "txt_Info_Box"));

                // A dead line: no answer within a second (1011), the connection request neither.
                app.Reader.Stop(true);
                Assert.EndsWith("failed: Timeout", Get_Serial(window));
                // The status falls to 1 while nothing answers and returns to 2 after Stop(false).
                Ui.WaitFor(() => app.Main.Connection_Status == 1, "no answer");
                app.Reader.Stop(false);
                Ui.WaitFor(() => app.Main.Connection_Status == 2, "answers again");
                Assert.EndsWith("success", Get_Serial(window));

                Ui.Do(() => app.Main.Disconnect());
                // After Disconnect the result names the missing connection, not a timeout.
                Assert.EndsWith("failed: Connection not available", Get_Serial(window));
            }
        }

        [Fact]
        public void A_checksum_over_more_bytes_than_the_buffer_holds_is_not_ok()
        {
            byte[] frame = { 0x02, 0xF0, 0x30, 0x06, 0x10, 0x00 };
            // calc covers the first five bytes, and its result is stored as the sixth, so a length
            // of 6 checks the whole frame.
            frame[5] = new CRC8().calc(ref frame, 5);
            Assert.True(new CRC8().isOk(ref frame, 6));
            // A length of 7 runs past the six-byte buffer and must give false.
            Assert.False(new CRC8().isOk(ref frame, 7));
            byte[] zeros = new byte[4];
            Assert.True(new CRC16().isOk(ref zeros, 4));
            // The same holds for CRC16: five is one more than the four bytes there are.
            Assert.False(new CRC16().isOk(ref zeros, 5));
        }
    }
}
