/*
 * Opens the serial port named in the shared settings and starts a background thread that sends the
 * connection request about once a second; Disconnect steps a generation counter so that an older
 * thread leaves its loop. A UI timer shows the connection status and drains the tag lines that
 * arrived since Incomming_Nr. It shows each line and, when the event table is switched on, sends
 * the matching event text to the reader. Settings and the 10-row event table are read in the
 * constructor before the language and the connection use them, and are saved on closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DRANOVEL
{
    /// <summary>
    /// The main window: opens the other windows, keeps the connection to the reader, shows the
    /// tags read and holds what the other windows share (settings, PC language, event table).
    /// </summary>
    public class Form1 : Form
    {
        #region Private Deklarations
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip_Main;
        private ToolStripMenuItem menu_Comport;
        private ToolStripMenuItem menu_Configuration;
        private ToolStripMenuItem menu_Service;
        private ToolStripMenuItem menu_Database;
        private ToolStripMenuItem menu_Monitor;
        private ToolStripMenuItem menu_EventDatabase;
        private ToolStripMenuItem menu_Eeprom;
        private ToolStripMenuItem menu_Language;
        private Label lab_Tag_ID;
        private Label lab_Connection;
        private System.Windows.Forms.Timer timer_Status;

        /// <summary>
        /// Stays null until the first Monitor click; that click relies on Show throwing on a null
        /// or closed window to build a new one.
        /// </summary>
        private Monitor MyMonitor = null;
        /// <summary>
        /// The format 1 that it starts with is an ASCII format, so tag lines are shown until
        /// set_output_format stores another value.
        /// </summary>
        private byte Output_Format = 1;
        private byte Custom_Format1 = 0;
        private byte Custom_Format2 = 0;
        private byte Custom_Initial_Character = 0;
        /// <summary>
        /// Handed by ref to Handler.get_last_Incomming on each call; the constructor drains it past
        /// lines already present, so only new lines reach show_Tag.
        /// </summary>
        private int Incomming_Nr = 0;
        /// <summary>
        /// Stepped by Disconnect, so a connection thread of an earlier Connect ends.
        /// </summary>
        private volatile int Connection_Generation = 0;

        /// <summary>
        /// Both file names are relative to Application.StartupPath.
        /// </summary>
        const string CONFIG_FILE = "DRANOVEL.cfg";
        const string EVENT_FILE = "EventDatabase.cfg";
        const string NO_TAG = "xxx xxxxxxxxxxxx";
        /// <summary>
        /// FREE_ID and FREE_EVENT are 12 characters each; show_Event skips rows whose ID is
        /// FREE_ID, so a tag ending in 000000000000 never matches.
        /// </summary>
        internal const string FREE_ID = "000000000000";
        internal const string FREE_EVENT = "            ";
        #endregion

        #region Shared with the other windows
        /// <summary>
        /// Static, so every window sees the same settings object.
        /// </summary>
        public static Config_Structure config = new Config_Structure();

        /// <summary>
        /// The PC language table, sorted by number; empty for English.
        /// </summary>
        public int[] Lng_Nr = new int[0];
        /// <summary>
        /// Parallel to Lng_Nr: the text for Lng_Nr[i] is Lng_Text[i].
        /// </summary>
        public string[] Lng_Text = new string[0];

        /// <summary>
        /// 10 rows of ID (12 digits) and event text; a free row is FREE_ID and FREE_EVENT.
        /// </summary>
        public string[,] EventDatabase = new string[10, 2];

        /// <summary>
        /// Stepped after each tag read, once txt_Received_Tag_ID shows it.
        /// </summary>
        public byte new_ID = 0;
        public TextBox txt_Received_Tag_ID;

        /// <summary>
        /// The reader's firmware version without the dot, "2.19" = 219.
        /// </summary>
        public int Current_Version = 0;

        /// <summary>
        /// 0 port closed, 1 port open but the reader does not answer, 2 reader answers.
        /// </summary>
        public int Connection_Status
        {
            get
            {
                // The port is checked first, so IsConnectionOk counts only while the port is open.
                if (!Handler.IsOpen) return 0;
                return Handler.IsConnectionOk ? 2 : 1;
            }
        }
        #endregion

        #region Fenster- Initialisierung
        public Form1()
        {
            InitializeComponent();

            // Every row starts free, so rows that the event file lacks stay free after
            // read_Settings.
            for (int i = 0; i < 10; i++)
            {
                EventDatabase[i, 0] = FREE_ID;
                EventDatabase[i, 1] = FREE_EVENT;
            }
            // Must come before check_Language and Connect, which read config.Language, PortName
            // and BaudRate.
            read_Settings();

            // With no language or English, the tables stay empty and get_LNG_String returns the
            // caller's English text; any error while loading also leaves English.
            if ((config.Language != null) && (config.Language != "English"))
            {
                try
                {
                    check_Language();
                }
                catch { }
            }

            // Tag lines of an earlier connection are not shown again.
            byte[] buf = new byte[600];
            int size = 0;
            while (Handler.get_last_Incomming(ref Incomming_Nr, ref buf, ref size)) ;

            // If the port cannot be opened, nothing is started and the timer shows status 0.
            Connect();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stepping the generation first makes the connection thread leave its loop within
            // about 100 ms.
            Disconnect();
            Monitor.Thread_Close();
            save_Settings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Generated Code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.menu_Comport = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Configuration = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Service = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Database = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Monitor = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EventDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Eeprom = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.lab_Tag_ID = new System.Windows.Forms.Label();
            this.txt_Received_Tag_ID = new System.Windows.Forms.TextBox();
            this.lab_Connection = new System.Windows.Forms.Label();
            this.timer_Status = new System.Windows.Forms.Timer(this.components);
            this.menuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Comport,
            this.menu_Configuration,
            this.menu_Service,
            this.menu_Database,
            this.menu_Monitor,
            this.menu_EventDatabase,
            this.menu_Eeprom,
            this.menu_Language});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(940, 24);
            this.menuStrip_Main.TabIndex = 0;
            // 
            // menu entries
            // 
            this.menu_Comport.Name = "menu_Comport";
            this.menu_Comport.Text = "Comport";
            this.menu_Comport.Click += new System.EventHandler(this.menu_Comport_Click);
            this.menu_Configuration.Name = "menu_Configuration";
            this.menu_Configuration.Text = "Configuration";
            this.menu_Configuration.Click += new System.EventHandler(this.menu_Configuration_Click);
            this.menu_Service.Name = "menu_Service";
            this.menu_Service.Text = "Configuration (Service)";
            this.menu_Service.Click += new System.EventHandler(this.menu_Service_Click);
            this.menu_Database.Name = "menu_Database";
            this.menu_Database.Text = "Database";
            this.menu_Database.Click += new System.EventHandler(this.menu_Database_Click);
            this.menu_Monitor.Name = "menu_Monitor";
            this.menu_Monitor.Text = "Monitor";
            this.menu_Monitor.Click += new System.EventHandler(this.menu_Monitor_Click);
            this.menu_EventDatabase.Name = "menu_EventDatabase";
            this.menu_EventDatabase.Text = "Event Database";
            this.menu_EventDatabase.Click += new System.EventHandler(this.menu_EventDatabase_Click);
            this.menu_Eeprom.Name = "menu_Eeprom";
            this.menu_Eeprom.Text = "EEPROM";
            this.menu_Eeprom.Click += new System.EventHandler(this.menu_Eeprom_Click);
            this.menu_Language.Name = "menu_Language";
            this.menu_Language.Text = "Language";
            this.menu_Language.Click += new System.EventHandler(this.menu_Language_Click);
            // 
            // lab_Tag_ID
            // 
            this.lab_Tag_ID.Location = new System.Drawing.Point(12, 40);
            this.lab_Tag_ID.Name = "lab_Tag_ID";
            this.lab_Tag_ID.Size = new System.Drawing.Size(300, 16);
            this.lab_Tag_ID.Text = "Tag ID";
            // 
            // txt_Received_Tag_ID
            // 
            this.txt_Received_Tag_ID.Font = new System.Drawing.Font("Courier New", 20F);
            this.txt_Received_Tag_ID.Location = new System.Drawing.Point(12, 60);
            this.txt_Received_Tag_ID.Name = "txt_Received_Tag_ID";
            this.txt_Received_Tag_ID.ReadOnly = true;
            this.txt_Received_Tag_ID.Size = new System.Drawing.Size(400, 38);
            this.txt_Received_Tag_ID.TabIndex = 1;
            this.txt_Received_Tag_ID.TabStop = false;
            this.txt_Received_Tag_ID.Text = NO_TAG;
            // 
            // lab_Connection
            // 
            this.lab_Connection.Location = new System.Drawing.Point(12, 112);
            this.lab_Connection.Name = "lab_Connection";
            this.lab_Connection.Size = new System.Drawing.Size(600, 16);
            this.lab_Connection.Text = "not connected";
            // 
            // timer_Status
            // 
            this.timer_Status.Enabled = true;
            this.timer_Status.Tick += new System.EventHandler(this.timer_Status_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(940, 140);
            this.Controls.Add(this.lab_Connection);
            this.Controls.Add(this.txt_Received_Tag_ID);
            this.Controls.Add(this.lab_Tag_ID);
            this.Controls.Add(this.menuStrip_Main);
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "Form1";
            this.Text = "DRANOVEL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Menu
        private void menu_Comport_Click(object sender, EventArgs e)
        {
            // The Comport window shows itself.
            new Comport(this);
        }

        private void menu_Configuration_Click(object sender, EventArgs e)
        {
            new Configuration(this, false).Show();
        }

        private void menu_Service_Click(object sender, EventArgs e)
        {
            new Configuration(this, true).Show();
        }

        private void menu_Database_Click(object sender, EventArgs e)
        {
            new Database(this).Show();
        }

        private void menu_Monitor_Click(object sender, EventArgs e)
        {
            // One Monitor only: its thread flag is shared by every Monitor window.
            try
            {
                // Throws on a null MyMonitor, or on one closed since, and the catch then builds a
                // new window.
                MyMonitor.Show();
                MyMonitor.WindowState = FormWindowState.Normal;
                MyMonitor.Focus();
            }
            catch // Fenster nicht geöffnet -> öffne neu
            {
                MyMonitor = new Monitor(this);
                MyMonitor.Show();
            }
        }

        private void menu_EventDatabase_Click(object sender, EventArgs e)
        {
            new EventDatabase(this).Show();
        }

        private void menu_Eeprom_Click(object sender, EventArgs e)
        {
            new Eeprom(this).Show();
        }

        private void menu_Language_Click(object sender, EventArgs e)
        {
            new DemoLanguage(this).Show();
        }
        #endregion Menu

        #region Connection
        /// <summary>
        /// Opens config.PortName at config.BaudRate (8N1) and starts the connection request about
        /// once a second.
        /// </summary>
        public void Connect()
        {
            // Any result other than ResultOk, such as 1007, ends here without a thread.
            if (Handler.Open(config.PortName, config.BaudRate) != (int)ResultTypes.ResultOk) return;

            Thread t = new Thread(Connection_Thread);
            t.IsBackground = true;
            // The generation is passed by value; the thread compares its copy with the field on
            // every pass.
            t.Start(Connection_Generation);
        }

        public void Disconnect()
        {
            // Every running thread now holds a stale generation; the field is volatile so the
            // worker sees the new value.
            Connection_Generation++;
            Handler.Close();
        }

        /// <summary>
        /// Sends the connection request once a second; when the reader starts to answer, its
        /// version is read into Current_Version.
        /// </summary>
        private void Connection_Thread(object Generation)
        {
            while ((int)Generation == Connection_Generation)
            {
                // Taken before the request so that the version is read only on the change from not
                // answering to answering.
                bool was_Ok = Handler.IsConnectionOk;
                DLE_Protokoll.Connection_Request();
                if (Handler.IsConnectionOk && !was_Ok)
                {
                    string version = "";
                    if (DLE_Protokoll.get_Version(ref version) == (int)ResultTypes.ResultOk)
                    {
                        // "2.19" becomes "219" and then 219; if TryParse fails, Current_Version
                        // becomes 0.
                        int.TryParse(version.Trim().Replace(".", ""), out Current_Version);
                    }
                }
                // Ten 100 ms sleeps instead of one second let Disconnect end the thread quickly;
                // with the 1 s answer timeout, one pass can take about 2 s.
                for (int i = 0; (i < 10) && ((int)Generation == Connection_Generation); i++)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private void timer_Status_Tick(object sender, EventArgs e)
        {
            switch (Connection_Status)
            {
                // 1402 to 1404 are the language numbers of the three status texts.
                case 0: lab_Connection.Text = config.PortName + ": " + get_LNG_String(1402, "not connected"); break;
                case 1: lab_Connection.Text = config.PortName + ": " + get_LNG_String(1403, "the reader does not answer"); break;
                default: lab_Connection.Text = config.PortName + ": " + get_LNG_String(1404, "connected"); break;
            }

            byte[] buf = new byte[600];
            int size = 0;
            // Loops until no line is left; size is the byte count of the current line within buf.
            while (Handler.get_last_Incomming(ref Incomming_Nr, ref buf, ref size))
            {
                // Trim removes the CR LF that ends each tag line.
                show_Tag(Encoding.ASCII.GetString(buf, 0, size).Trim());
            }
        }
        #endregion Connection

        #region Tags read
        /// <summary>
        /// The output format read from or written to the reader (address 50); the tag lines are
        /// decoded by it.
        /// </summary>
        public void set_output_format(byte Format)
        {
            // Only stored for show_Tag; nothing is sent to the reader.
            Output_Format = Format;
        }

        public void set_output_Custom(byte Format1, byte Format2, byte Initial_Character)
        {
            Custom_Format1 = Format1;
            Custom_Format2 = Format2;
            Custom_Initial_Character = Initial_Character;
        }

        private void show_Tag(string Line)
        {
            // Only the ASCII formats (ASCII, ASCII + SCP) give "CCC NNNNNNNNNNNN".
            if ((Output_Format == 1) || (Output_Format == 33))
            {
                // Other formats show the NO_TAG placeholder, but the read still counts in new_ID.
                txt_Received_Tag_ID.Text = Line;
            }
            else
            {
                txt_Received_Tag_ID.Text = NO_TAG;
            }
            // A byte, so after 255 it wraps to 0.
            new_ID++;

            // Gets the shown text, so for non-ASCII formats it gets NO_TAG.
            if (config.EventDataBase) show_Event(txt_Received_Tag_ID.Text);
        }

        /// <summary>
        /// Shows the event of the tag on the reader when its last 12 digits are in the table.
        /// </summary>
        private void show_Event(string Tag)
        {
            // The last 12 characters are the ID: "999 000000012345" gives "000000012345".
            if (Tag.Length < 12) return;
            string id = Tag.Remove(0, Tag.Length - 12);
            for (int i = 0; i < 10; i++)
            {
                // The first matching row wins; later rows with the same ID are never reached.
                if ((EventDatabase[i, 0] != FREE_ID) && EventDatabase[i, 0].Equals(id))
                {
                    // Convert.ToInt64 drops the leading zeros and show_Tag_Event pads them back to
                    // 12 digits; the transaction result is not checked.
                    DLE_Protokoll.show_Tag_Event(Convert.ToInt64(id), EventDatabase[i, 1]);
                    return;
                }
            }
        }
        #endregion Tags read

        #region Language
        /// <summary>
        /// Returns the text of nr in the PC language, or the caller's English text.
        /// </summary>
        public string get_LNG_String(int nr, string text)
        {
            // Local copies, because check_Language replaces both arrays one after the other;
            // bounding by both lengths covers a read taken between the two assignments.
            int[] numbers = Lng_Nr;
            string[] texts = Lng_Text;
            for (int i = 0; (i < numbers.Length) && (i < texts.Length); i++)
            {
                // A linear search that returns the first entry with that number.
                if (numbers[i] == nr) return texts[i];
            }
            return text;
        }

        /// <summary>
        /// Loads the language file whose Language= line names config.Language from the folder
        /// that DemoLanguage lists: after the 5 header lines, one "NNNN=text" a line.
        /// </summary>
        public void check_Language()
        {
            string root = Application.StartupPath + "\\EVRANO Demo Language";
            List<KeyValuePair<int, string>> table = new List<KeyValuePair<int, string>>();

            foreach (string file in Directory.GetFiles(root, "*.txt"))
            {
                // Encoding.Default is the system ANSI code page.
                string[] lines = File.ReadAllLines(file, Encoding.Default);
                // The fifth line must be 9 characters of prefix followed by the name, e.g.
                // "Language=Deutsch" matches config.Language "Deutsch".
                if ((lines.Length < 5) || (lines[4].Length < 9) || (lines[4].Remove(0, 9) != config.Language)) continue;

                for (int i = 5; i < lines.Length; i++)
                {
                    int nr;
                    int pos = lines[i].IndexOf('=');
                    // pos > 0 needs a number before the '='; the text keeps everything after the
                    // first '=', including any further '='.
                    if ((pos > 0) && int.TryParse(lines[i].Remove(pos), out nr))
                    {
                        table.Add(new KeyValuePair<int, string>(nr, lines[i].Remove(0, pos + 1)));
                    }
                }
                // Only the first matching file is loaded.
                break;
            }

            // The windows stop reading at the first number above their block.
            table = table.OrderBy(entry => entry.Key).ToList();
            // If no file matched, both arrays become empty and every text is English.
            Lng_Text = table.Select(entry => entry.Value).ToArray();
            Lng_Nr = table.Select(entry => entry.Key).ToArray();
            update_Form1_Language();
        }

        public void reset_Form1_Language()
        {
            // Empty tables make every get_LNG_String call return its English text.
            Lng_Nr = new int[0];
            Lng_Text = new string[0];
            update_Form1_Language();
        }

        /// <summary>
        /// The menu entries carry the numbers the windows use as their titles.
        /// </summary>
        private void update_Form1_Language()
        {
            menu_Comport.Text = get_LNG_String(1021, "Comport");
            menu_Configuration.Text = get_LNG_String(1006, "Configuration");
            // Reuses number 1006 and appends the suffix untranslated.
            menu_Service.Text = get_LNG_String(1006, "Configuration") + " (Service)";
            menu_Database.Text = get_LNG_String(1004, "Database");
            menu_Monitor.Text = get_LNG_String(1023, "Monitor");
            menu_EventDatabase.Text = get_LNG_String(1025, "Event Database");
            menu_Language.Text = get_LNG_String(1201, "Language");
            lab_Tag_ID.Text = get_LNG_String(1401, "Tag ID");
        }
        #endregion Language

        #region Settings
        /// <summary>
        /// Reads the settings and the event table from the program folder; the first start, with
        /// no files, keeps the defaults.
        /// </summary>
        private void read_Settings()
        {
            try
            {
                // On the first start the read fails and the catch keeps the defaults.
                config.set_Lines(MyTools.ConfigRead(Application.StartupPath, CONFIG_FILE));
            }
            catch { }
            try
            {
                string[] lines = MyTools.ConfigRead(Application.StartupPath, EVENT_FILE);
                for (int i = 0; (i < 20) && (i < lines.Length); i++)
                {
                    EventDatabase[i / 2, i % 2] = lines[i];
                }
            }
            catch { }
        }

        private void save_Settings()
        {
            // Writes all 20 lines, free rows included, so the file always restores the full table.
            MyTools.ConfigSave(Application.StartupPath, CONFIG_FILE, config.get_Lines());

            string[] lines = new string[20];
            for (int i = 0; i < 20; i++)
            {
                lines[i] = EventDatabase[i / 2, i % 2];
            }
            MyTools.ConfigSave(Application.StartupPath, EVENT_FILE, lines);
        }
        #endregion Settings
    }
}
