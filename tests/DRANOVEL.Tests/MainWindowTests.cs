using System;
using System.IO;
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
                Assert.False(Ui.Get(() => Ui.Control<GroupBox>(normal, "groupBox_Batterie").Visible));
                Configuration service = app.Open<Configuration>("menu_Service");
                Assert.True(Ui.Get(() => Ui.Control<GroupBox>(service, "groupBox_Batterie").Visible));
                app.Open<Database>("menu_Database");
                app.Open<Monitor>("menu_Monitor");
                app.Open<EventDatabase>("menu_EventDatabase");
                app.Open<Eeprom>("menu_Eeprom");
                app.Open<DemoLanguage>("menu_Language");
            }
        }
    }
}
