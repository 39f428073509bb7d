/*
 * Tests the event database window, which pairs transponder IDs with event strings of at most 15
 * characters. The list box and the main window's EventDatabase table (ID in column 0, text in
 * column 1) are checked together. Tags arrive by typing "tag" lines at App's reader, and events
 * sent to the reader are read back as "event <id> <text>" lines. Assign fills the two boxes,
 * clicks Assign and answers any MessageBox it raises. The other tests then cover remove, sort,
 * show, and activation that survives a restart.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DRANOVEL.Tests
{
    public class EventDatabaseTests
    {
        static void Enter(EventDatabase ed, string id, string text)
        {
            Ui.SetText(ed, "txt_Transponder_ID", id);
            Ui.SetText(ed, "txt_Event", text);
        }

        /// <summary>
        /// Clicks Assign; answers the MessageBox it opens with answer and returns its text. With
        /// no answer it must open none (one would fail the test, not hang it).
        /// </summary>
        static string Assign(EventDatabase ed, string id, string text, string answer = null)
        {
            Enter(ed, id, text);
            Ui.BeginClick(ed, "btn_Assign");
            // A null answer means no MessageBox is expected.
            string asked = (answer == null) ? null : Ui.Answer(answer);
            Ui.Check();
            return asked;
        }

        static string[] Items(EventDatabase ed)
        {
            return Ui.Get(() => Ui.Control<ListBox>(ed, "listBox_Events").Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }

        static string Row(App app, int i)
        {
            return app.Main.EventDatabase[i, 0] + " " + app.Main.EventDatabase[i, 1];
        }

        /// <summary>
        /// Types a tag at the reader and waits until the window has taken it over.
        /// </summary>
        static void ReadTag(App app, EventDatabase ed, string id)
        {
            app.Reader.Type("tag 276 " + id);
            // A typed "tag 276 <id>" shows up in the ID box as "276 <id>".
            Ui.WaitFor(() => Ui.Text(ed, "txt_Transponder_ID") == "276 " + id, "tag " + id + " taken over");
        }

        [Fact]
        public void Takes_over_the_tag_read()
        {
            using (App app = new App())
            {
                EventDatabase ed = app.Open<EventDatabase>("menu_EventDatabase");
                // Records the window's thread. The handler then flags any change to the ID box
                // raised on another thread, because taking over a tag must write the box on the
                // window's thread.
                int window = Ui.Get(() => Thread.CurrentThread.ManagedThreadId);
                bool beside = false;
                Ui.Do(() => Ui.Control<Control>(ed, "txt_Transponder_ID").TextChanged += (s, e) => beside |= Thread.CurrentThread.ManagedThreadId != window);
                ReadTag(app, ed, "000012345678");
                // Taking over a tag clears the event text.
                Assert.Equal("", Ui.Text(ed, "txt_Event"));
                Assert.False(beside, "the ID box was written beside the window's thread");

                // A tag the main window cannot decode (its text has "x", here in an output
                // format other than ASCII, as the Configuration window reports it) is not taken over.
                Ui.SetText(ed, "txt_Event", "Door");
                // Once output format 2 is set, the next tag is dropped, and the ID box and the
                // event text both end up empty.
                Ui.Do(() => app.Main.set_output_format(2));
                app.Reader.Type("tag 276 000087654321");
                Ui.WaitFor(() => Ui.Text(ed, "txt_Transponder_ID") == "", "undecoded ID dropped");
                Assert.Equal("", Ui.Text(ed, "txt_Event"));
            }
        }

        [Fact]
        public void Assign_adds_and_replaces()
        {
            using (App app = new App())
            {
                EventDatabase ed = app.Open<EventDatabase>("menu_EventDatabase");
                // IDs are padded to twelve digits ("123" becomes "000000000123"). A country code
                // before the ID is dropped. The list shows the ID, three spaces, then the text.
                Assign(ed, "123", "Door");
                Assign(ed, "276 000000000456", "123456789012345");
                Assert.Equal(new[] { "000000000123   Door", "000000000456   123456789012345" }, Items(ed));
                Assert.Equal("000000000123 Door", Row(app, 0));
                Assert.Equal("000000000456 123456789012345", Row(app, 1));

                // A duplicate ID asks first. "No" keeps Door. "Yes" moves the entry to the end of
                // the list while the table row 0 is updated in place.
                Assert.Equal("000000000123 already exists. Replace it?", Assign(ed, "123", "Gate", "No"));
                Assert.Equal("000000000123 Door", Row(app, 0));
                Assign(ed, "123", "Gate", "Yes");
                Assert.Equal(new[] { "000000000456   123456789012345", "000000000123   Gate" }, Items(ed));
                Assert.Equal("000000000123 Gate", Row(app, 0));
            }
        }

        [Fact]
        public void Assign_refuses_wrong_input()
        {
            using (App app = new App())
            {
                EventDatabase ed = app.Open<EventDatabase>("menu_EventDatabase");
                Assert.Equal("No transponder selected", Assign(ed, "", "Door", "OK"));
                Assert.Equal("No event string selected", Assign(ed, "123", "", "OK"));
                // Fifteen characters were accepted above, while this 16-character text is refused.
                Assert.Equal("Length of event string exeed allowed maximum of 16 characters", Assign(ed, "123", "1234567890123456", "OK"));
                Assert.Equal("Error ID", Assign(ed, "12a", "Door", "OK"));
                // None of the refused entries reached the list.
                Assert.Empty(Items(ed));

                // Ten entries fill the table. The eleventh is refused and appears in none of the
                // ten rows.
                for (int i = 1; i <= 10; i++) Assign(ed, i.ToString(), "E" + i);
                Assert.Equal("The maximum of 10 Events reached", Assign(ed, "11", "E11", "OK"));
                Assert.Equal(10, Items(ed).Length);
                Assert.DoesNotContain(Enumerable.Range(0, 10), i => Row(app, i).StartsWith("000000000011"));
            }
        }

        [Fact]
        public void Remove_frees_the_selected_entry()
        {
            using (App app = new App())
            {
                EventDatabase ed = app.Open<EventDatabase>("menu_EventDatabase");
                Assign(ed, "1", "One");
                Assign(ed, "2", "Two");
                Ui.Do(() => Ui.Control<ListBox>(ed, "listBox_Events").SelectedIndex = 0);
                Ui.Click(ed, "btn_Remove");
                Assert.Equal(new[] { "000000000002   Two" }, Items(ed));
                // Removing list entry 0 resets table slot 0 to twelve zeros, and slot 1 keeps its
                // entry.
                Assert.Equal("000000000000", app.Main.EventDatabase[0, 0]);
                Assert.Equal("000000000002 Two", Row(app, 1));
            }
        }

        [Fact]
        public void Sort_orders_the_list()
        {
            using (App app = new App())
            {
                EventDatabase ed = app.Open<EventDatabase>("menu_EventDatabase");
                Assign(ed, "3", "C");
                Assign(ed, "1", "A");
                // After Sort, the later Assign of "2" also lands in order.
                Ui.Click(ed, "btn_Sort");
                Assign(ed, "2", "B");
                Assert.Equal(new[] { "000000000001   A", "000000000002   B", "000000000003   C" }, Items(ed));
            }
        }

        [Fact]
        public void Show_puts_the_selected_event_on_the_reader()
        {
            using (App app = new App())
            {
                EventDatabase ed = app.Open<EventDatabase>("menu_EventDatabase");
                Assign(ed, "123", "Door");
                Assign(ed, "456", "Gate");
                Ui.Do(() => Ui.Control<ListBox>(ed, "listBox_Events").SelectedIndex = 0);
                // Selecting an entry puts its ID in the ID box, and Show then sends that entry to
                // the reader.
                Assert.Equal("000000000123", Ui.Text(ed, "txt_Transponder_ID"));
                Ui.Click(ed, "btn_Show");
                Assert.Equal("event 000000000123 Door", app.Reader.WaitLine("event "));
            }
        }

        [Fact]
        public void Activate_shows_events_of_tags_read_also_after_a_restart()
        {
            using (App app = new App())
            {
                EventDatabase ed = app.Open<EventDatabase>("menu_EventDatabase");
                Assign(ed, "000012345678", "Door");
                Assign(ed, "000000000222", "Gate");
                ReadTag(app, ed, "000000000222");
                Ui.Click(ed, "btn_Activate");
                Assert.Equal("Deactivate", Ui.Text(ed, "btn_Activate"));
                ReadTag(app, ed, "000000000999");
                // Tag 222 was read before Activate and tag 999 is not in the table, so the first
                // event line must be for 000012345678.
                ReadTag(app, ed, "000012345678");
                // The first event shown: none for the tag read before Activate, none for a tag not in the table.
                Assert.Equal("event 000012345678 Door", app.Reader.WaitLine("event "));

                Ui.Do(() => ed.Close());
                // Entries and the activated state survive closing the window and restarting.
                app.Restart();
                ed = app.Open<EventDatabase>("menu_EventDatabase");
                Assert.Equal(new[] { "000012345678   Door", "000000000222   Gate" }, Items(ed));
                Assert.Equal("Deactivate", Ui.Text(ed, "btn_Activate"));
                ReadTag(app, ed, "000000000222");
                app.Reader.WaitLine("event 000000000222 Gate");

                Assign(ed, "000000000333", "Stop");
                // After Deactivate, reading 333 sends no event. Show still sends the typed 444 and
                // Sync even though they were never assigned.
                Ui.Click(ed, "btn_Activate");
                Assert.Equal("Activate", Ui.Text(ed, "btn_Activate"));
                ReadTag(app, ed, "000000000333");
                Enter(ed, "444", "Sync");
                Ui.Click(ed, "btn_Show");
                app.Reader.WaitLine("event 000000000444 Sync");
                Assert.False(app.Reader.Printed("event 000000000333"));
            }
        }
    }
}
