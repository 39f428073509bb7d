using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRANOVEL.Tests
{
    /// <summary>
    /// Under Mono the list holds /dev/ttyS* names, which have no "COM" in them: the window makes
    /// each of them "COM1", which Connect opens in the current folder. These tests run the OK
    /// click in the stand-in's folder, where its line is linked as COM1.
    /// </summary>
    public class ComportTests
    {
        /// <summary>
        /// Opens the window as saved settings with this baud rate would.
        /// </summary>
        static Comport Open(App app, int baud)
        {
            Form1.config.BaudRate = baud;
            Comport c = app.Open<Comport>("menu_Comport");
            Assert.Equal(baud.ToString(), Ui.Text(c, "comboBox_Baud_Rate"));
            return c;
        }

        static void ChoosePort(Comport c)
        {
            Ui.Do(() => Ui.Control<ComboBox>(c, "comboBox_Comport").SelectedIndex = 0);
        }

        static void ClickOK(App app, Comport c)
        {
            string folder = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = Path.GetDirectoryName(app.Reader.Link);
                Ui.Click(c, "btn_OK");
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
            Assert.True(Ui.Get(() => c.IsDisposed));
        }

        /// <summary>
        /// Waits until the main window is connected again, and returns the port it opened.
        /// </summary>
        static SerialPort Connected(App app, string port)
        {
            Ui.WaitFor(() => app.Main.Connection_Status == 2 && Ui.Text(app.Main, "lab_Connection") == port + ": connected", "connected at " + port);
            return (SerialPort)typeof(Form1).Assembly.GetType("DRANOVEL.Handler").GetField("port", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        [Fact]
        public void OK_stores_the_port_and_baud_rate_and_reconnects()
        {
            using (App app = new App())
            {
                Comport c = Open(app, 19200);
                // The saved port, the stand-in's path, is not in the list.
                Assert.Equal("", Ui.Text(c, "comboBox_Comport"));
                ChoosePort(c);
                Assert.Equal(SerialPort.GetPortNames()[0], Ui.Text(c, "comboBox_Comport"));
                ClickOK(app, c);
                Assert.Equal("COM1", Form1.config.PortName);
                Assert.Equal(19200, Form1.config.BaudRate);
                SerialPort port = Connected(app, "COM1");
                Assert.Equal("COM1", port.PortName);
                Assert.Equal(19200, port.BaudRate);
            }
        }

        [Fact]
        public void Default_chooses_9600_and_saves_only_on_OK()
        {
            using (App app = new App())
            {
                Comport c = Open(app, 115200);
                Ui.Click(c, "btn_default");
                Assert.Equal("9600", Ui.Text(c, "comboBox_Baud_Rate"));
                Assert.Equal(SerialPort.GetPortNames()[0], Ui.Text(c, "comboBox_Comport"));
                Assert.Equal(115200, Form1.config.BaudRate);
                Assert.Equal(app.Reader.Link, Form1.config.PortName);
                ClickOK(app, c);
                Assert.Equal(9600, Form1.config.BaudRate);
                Assert.Equal(9600, Connected(app, "COM1").BaudRate);
            }
        }

        [Fact]
        public void OK_without_a_choice_keeps_the_saved_port_and_a_bare_port_name_stays_whole()
        {
            using (App app = new App())
            {
                Comport c = Open(app, 9600);
                ClickOK(app, c);
                Assert.Equal(app.Reader.Link, Form1.config.PortName);
                Connected(app, app.Reader.Link);

                // A port without a friendly name is listed by its bare name.
                c = Open(app, 9600);
                Ui.Do(() =>
                {
                    ComboBox box = Ui.Control<ComboBox>(c, "comboBox_Comport");
                    box.SelectedIndex = box.Items.Add("COM3");
                });
                ClickOK(app, c);
                Assert.Equal("COM3", Form1.config.PortName);
            }
        }

        [Fact]
        public void Cancel_keeps_the_settings_and_the_connection()
        {
            using (App app = new App())
            {
                Comport c = Open(app, 9600);
                ChoosePort(c);
                Ui.Click(c, "btn_Cancel");
                Assert.True(Ui.Get(() => c.IsDisposed));
                Assert.Equal(app.Reader.Link, Form1.config.PortName);
                Assert.Equal(app.Reader.Link, Connected(app, app.Reader.Link).PortName);
            }
        }
    }
}
