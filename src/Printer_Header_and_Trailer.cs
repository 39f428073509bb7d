/*
 * Lets the user edit eight printer text lines, preview them around fixed sample rows, and move
 * them to and from the device or an .evrano file. The get and set buttons each start a background
 * thread that sleeps, then hands the transfer to MyTools.Invoke, which calls DLE_Protokoll once
 * per line index 0 to 7 and appends the result text from m_config1.Error to the info box.
 * Thread_run is shared by the click handlers and these workers, so a click while it is true starts
 * no second transfer. Every change to a line box rebuilds the preview through new_example, which
 * also passes each non-empty box through MyTools.string_cut with 32. Loading a file or reading the
 * device fills the boxes, which rebuilds the preview the same way.
 */
namespace DRANOVEL
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class Printer_Header_and_Trailer : Form
    {
        /// <summary>
        /// The number of lines: six header lines and two trailer lines.
        /// </summary>
        private const byte HEADER_TRAILER_AMOUNT = 8;
        private Button btn_clear_strings;
        private Button btn_get_Printer_Header_and_Trailer;
        private Button btn_load_Printer_Header_and_Trailer;
        private Button btn_save_Printer_Header_and_Trailer;
        private Button btn_set_Printer_Header_and_Trailer;
        /// <summary>
        /// Not assigned anywhere in this class; Dispose disposes it only when it is non-null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Instance configuration used for error texts and the preview size multiplier; the file
        /// path and the language come from the static Form1.config instead.
        /// </summary>
        private Configuration m_config1;
        /// <summary>
        /// Owner window, read for translated texts: get_LNG_String with a text number and an
        /// English fallback, and the parallel arrays Lng_Nr and Lng_Text.
        /// </summary>
        private Form1 m_form1;
        private PictureBox pictureBox1;
        private ProgressBar progressBar_Header_and_Trailer;
        private RichTextBox richTextBox_Example;
        /// <summary>
        /// True from a get or set click until its worker finishes; while true, further get and set
        /// clicks only rewrite the info box.
        /// </summary>
        private bool Thread_run = false;
        /// <summary>
        /// Lets new_example ignore calls that arrive while it is already rebuilding the preview.
        /// </summary>
        private bool bool_new_example_running = false;
        private TextBox txt_Info_Box;
        private TextBox txt_str_0;
        private TextBox txt_str_1;
        private TextBox txt_str_2;
        private TextBox txt_str_3;
        private TextBox txt_str_4;
        private TextBox txt_str_5;
        private TextBox txt_str_6;
        private TextBox txt_str_7;
        /// <summary>
        /// Written as the first line of every saved file; loading rejects a file whose first line
        /// differs.
        /// </summary>
        private const string strPrinterHeaderAndTrailer = "EVRANO Printer Header and Trailer";

        /// <summary>
        /// Controls must exist before the language texts are applied. new_example runs before the
        /// device read, so the preview shows the sample rows even when the read fails and leaves
        /// the boxes empty. The device read runs on the calling thread, so the constructor returns
        /// only after all eight lines are fetched or the first error, and its error code is dropped
        /// here.
        /// </summary>
        public Printer_Header_and_Trailer(Form1 form1, Configuration config1)
        {
            this.m_form1 = form1;
            this.m_config1 = config1;
            this.InitializeComponent();
            this.update_Printer_Header_and_Trailer_Language();
            Thread.Sleep(100);
            this.new_example();
            this.get_Printer_Header_and_Trailer();
            // The read leaves the bar at its last step, 87 for line index 7, so it is reset here.
            this.progressBar_Header_and_Trailer.Value = 0;
        }

        /// <summary>
        /// Each box that was not already empty fires TextChanged, so the preview is rebuilt up to
        /// eight times and ends with the sample rows only.
        /// </summary>
        private void btn_clear_strings_Click(object sender, EventArgs e)
        {
            this.txt_str_0.Text = "";
            this.txt_str_1.Text = "";
            this.txt_str_2.Text = "";
            this.txt_str_3.Text = "";
            this.txt_str_4.Text = "";
            this.txt_str_5.Text = "";
            this.txt_str_6.Text = "";
            this.txt_str_7.Text = "";
        }

        private void btn_get_Printer_Header_and_Trailer_Click(object sender, EventArgs e)
        {
            // The info text is set on every click, even when a transfer is already running and no
            // new one starts.
            this.txt_Info_Box.Text = this.m_form1.get_LNG_String(2, "Info") + ": " + this.m_form1.get_LNG_String(6, "get") + ": " + this.m_form1.get_LNG_String(2522, "Printer and Header");
            if (!this.Thread_run)
            {
                // Set here already, so a second click before the worker runs starts none.
                this.Thread_run = true;
                // A background thread does not keep the process alive once the foreground threads
                // end.
                new Thread(new ThreadStart(this.get_Printer_Header_and_Trailer_Thread)) { IsBackground = true }.Start();
            }
        }

        private void btn_load_Printer_Header_and_Trailer_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog {
                InitialDirectory = Form1.config.FilePathPrinterHeaderTrailer,
                Filter = "EVRANO Demo Data (*.evrano)|*.evrano|Alle Dateien (*.*)|*.*"
            };
            // Cancelling leaves the boxes and the remembered directory unchanged.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen directory becomes the starting directory for the next load or save
                // dialog.
                Form1.config.FilePathPrinterHeaderTrailer = Path.GetDirectoryName(dialog.FileName);
                StreamReader reader = null;
                try
                {
                    reader = new StreamReader(dialog.FileName, Encoding.UTF8);
                    // On an empty file ReadLine returns null and the Equals below throws, which
                    // ends in the catch as a corrupted file. The next ReadLine skips the second
                    // line, the version line that save writes.
                    string Marker = reader.ReadLine();
                    reader.ReadLine();
                    if (Marker.Equals(strPrinterHeaderAndTrailer))
                    {
                        // The lines after the first two go into indexes 0 to 7 in order; a file
                        // with fewer lines gives null for the missing ones.
                        string[] Lines = new string[HEADER_TRAILER_AMOUNT];
                        for (int i = 0; i < HEADER_TRAILER_AMOUNT; i++)
                        {
                            Lines[i] = reader.ReadLine();
                        }
                        // Each assignment fires TextChanged, so the preview and the 32 cut are
                        // applied box by box.
                        this.txt_str_0.Text = Lines[0];
                        this.txt_str_1.Text = Lines[1];
                        this.txt_str_2.Text = Lines[2];
                        this.txt_str_3.Text = Lines[3];
                        this.txt_str_4.Text = Lines[4];
                        this.txt_str_5.Text = Lines[5];
                        this.txt_str_6.Text = Lines[6];
                        this.txt_str_7.Text = Lines[7];
                        this.txt_Info_Box.Text = "Info: file loaded";
                    }
                    else
                    {
                        MessageBox.Show("File: wrong file");
                        this.txt_Info_Box.Text = this.txt_Info_Box.Text + " File :wrong file";
                    }
                    // Closed here on both the accepted and the rejected path; the catch closes it
                    // when an exception skips this line.
                    reader.Close();
                }
                catch
                {
                    if (reader != null) reader.Close();
                    MessageBox.Show("File is corupptet");
                    this.txt_Info_Box.Text = this.txt_Info_Box.Text + " File is corrupted";
                }
            }
        }

        private void btn_save_Printer_Header_and_Trailer_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                InitialDirectory = Form1.config.FilePathPrinterHeaderTrailer,
                Filter = "EVRANO Demo Data (*.evrano)|*.evrano|Alle Dateien (*.*)|*.*",
                AddExtension = true,
                DefaultExt = "evrano"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Form1.config.FilePathPrinterHeaderTrailer = Path.GetDirectoryName(dialog.FileName);
                // StreamWriter with only a path writes UTF-8, matching the UTF-8 reader in load,
                // and overwrites an existing file.
                StreamWriter writer = new StreamWriter(dialog.FileName);
                // Layout: marker line, version line, then the eight boxes in index order, each
                // passed through MyTools.string_cut with 32 as in the preview.
                writer.WriteLine(strPrinterHeaderAndTrailer);
                writer.WriteLine("EVRANO Demo Software Version 2.19");
                writer.WriteLine(MyTools.string_cut(this.txt_str_0.Text, 32));
                writer.WriteLine(MyTools.string_cut(this.txt_str_1.Text, 32));
                writer.WriteLine(MyTools.string_cut(this.txt_str_2.Text, 32));
                writer.WriteLine(MyTools.string_cut(this.txt_str_3.Text, 32));
                writer.WriteLine(MyTools.string_cut(this.txt_str_4.Text, 32));
                writer.WriteLine(MyTools.string_cut(this.txt_str_5.Text, 32));
                writer.WriteLine(MyTools.string_cut(this.txt_str_6.Text, 32));
                writer.WriteLine(MyTools.string_cut(this.txt_str_7.Text, 32));
                writer.Close();
                this.txt_Info_Box.Text = "Info: file saved";
            }
        }

        private void btn_set_Printer_Header_and_Trailer_Click(object sender, EventArgs e)
        {
            // Same flow as the get click, but it starts the set worker.
            this.txt_Info_Box.Text = this.m_form1.get_LNG_String(2, "Info") + ": " + this.m_form1.get_LNG_String(7, "set") + ": " + this.m_form1.get_LNG_String(2522, "Printer and Header");
            if (!this.Thread_run)
            {
                this.Thread_run = true;
                new Thread(new ThreadStart(this.set_Printer_Header_and_Trailer_Thread)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Reads line i from the device for i = 0 to 7 into Lines. On the first non-zero code it
        /// returns that code at once and leaves all eight boxes as they were, so a partial read
        /// never reaches the form. Before each call the bar shows 100 * i / 8 with integer
        /// division: 0, 12, 25, 37, 50, 62, 75, 87. Returns 0 only after all eight reads succeed.
        /// </summary>
        private int get_Printer_Header_and_Trailer()
        {
            string[] Lines = new string[HEADER_TRAILER_AMOUNT];
            for (byte i = 0; i < HEADER_TRAILER_AMOUNT; i++)
            {
                this.progressBar_Header_and_Trailer.Value = (100 * i) / HEADER_TRAILER_AMOUNT;
                int error = DLE_Protokoll.get_Printer_Header_Trailer_Str(i, ref Lines[i]);
                if (error != 0)
                {
                    return error;
                }
            }
            // Filling the boxes fires TextChanged and rebuilds the preview.
            this.txt_str_0.Text = Lines[0];
            this.txt_str_1.Text = Lines[1];
            this.txt_str_2.Text = Lines[2];
            this.txt_str_3.Text = Lines[3];
            this.txt_str_4.Text = Lines[4];
            this.txt_str_5.Text = Lines[5];
            this.txt_str_6.Text = Lines[6];
            this.txt_str_7.Text = Lines[7];
            return 0;
        }

        private void get_Printer_Header_and_Trailer_Thread()
        {
            // The click that starts this worker has already set Thread_run, so a second click
            // while it is true starts no new transfer.
            Thread.Sleep(100);
            // This turns off the framework's cross-thread check for the whole process. The
            // transfer and its report still run on the window's thread: a box, the preview or the
            // bar changed from this thread while the window paints breaks the window under Mono.
            Control.CheckForIllegalCrossThreadCalls = false;
            MyTools.Invoke(this, delegate
            {
                int error = this.get_Printer_Header_and_Trailer();
                // Appended, so the result follows the "get" info that the click wrote.
                this.txt_Info_Box.Text = this.txt_Info_Box.Text + this.m_config1.Error(error);
                this.progressBar_Header_and_Trailer.Value = 0;
            });
            // Cleared after MyTools.Invoke returns, so the next get or set click can start a
            // transfer.
            this.Thread_run = false;
        }

        /// <summary>
        /// Designer layout: creates and places the controls, wires the eight line boxes to
        /// txt_TextChanged and the five buttons to their handlers, and disables txt_Info_Box so it
        /// only shows messages.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Printer_Header_and_Trailer));
            this.txt_str_1 = new TextBox();
            this.txt_str_0 = new TextBox();
            this.btn_get_Printer_Header_and_Trailer = new Button();
            this.btn_set_Printer_Header_and_Trailer = new Button();
            this.txt_str_3 = new TextBox();
            this.txt_str_2 = new TextBox();
            this.txt_str_5 = new TextBox();
            this.txt_str_4 = new TextBox();
            this.txt_str_7 = new TextBox();
            this.txt_str_6 = new TextBox();
            this.txt_Info_Box = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.richTextBox_Example = new RichTextBox();
            this.progressBar_Header_and_Trailer = new ProgressBar();
            this.btn_clear_strings = new Button();
            this.btn_save_Printer_Header_and_Trailer = new Button();
            this.btn_load_Printer_Header_and_Trailer = new Button();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.txt_str_1.Location = new Point(12, 0x26);
            this.txt_str_1.Name = "txt_str_1";
            this.txt_str_1.Size = new Size(0xcc, 20);
            this.txt_str_1.TabIndex = 2;
            this.txt_str_1.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txt_str_0.Location = new Point(12, 12);
            this.txt_str_0.Name = "txt_str_0";
            this.txt_str_0.Size = new Size(0xcc, 20);
            this.txt_str_0.TabIndex = 1;
            this.txt_str_0.TextChanged += new EventHandler(this.txt_TextChanged);
            this.btn_get_Printer_Header_and_Trailer.Location = new Point(120, 0x12f);
            this.btn_get_Printer_Header_and_Trailer.Name = "btn_get_Printer_Header_and_Trailer";
            this.btn_get_Printer_Header_and_Trailer.Size = new Size(0x60, 0x17);
            this.btn_get_Printer_Header_and_Trailer.TabIndex = 13;
            this.btn_get_Printer_Header_and_Trailer.Text = "get";
            this.btn_get_Printer_Header_and_Trailer.UseVisualStyleBackColor = true;
            this.btn_get_Printer_Header_and_Trailer.Click += new EventHandler(this.btn_get_Printer_Header_and_Trailer_Click);
            this.btn_set_Printer_Header_and_Trailer.Location = new Point(120, 0x112);
            this.btn_set_Printer_Header_and_Trailer.Name = "btn_set_Printer_Header_and_Trailer";
            this.btn_set_Printer_Header_and_Trailer.Size = new Size(0x60, 0x17);
            this.btn_set_Printer_Header_and_Trailer.TabIndex = 12;
            this.btn_set_Printer_Header_and_Trailer.Text = "set";
            this.btn_set_Printer_Header_and_Trailer.UseVisualStyleBackColor = true;
            this.btn_set_Printer_Header_and_Trailer.Click += new EventHandler(this.btn_set_Printer_Header_and_Trailer_Click);
            this.txt_str_3.Location = new Point(12, 90);
            this.txt_str_3.Name = "txt_str_3";
            this.txt_str_3.Size = new Size(0xcc, 20);
            this.txt_str_3.TabIndex = 4;
            this.txt_str_3.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txt_str_2.Location = new Point(12, 0x40);
            this.txt_str_2.Name = "txt_str_2";
            this.txt_str_2.Size = new Size(0xcc, 20);
            this.txt_str_2.TabIndex = 3;
            this.txt_str_2.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txt_str_5.Location = new Point(12, 0x8e);
            this.txt_str_5.Name = "txt_str_5";
            this.txt_str_5.Size = new Size(0xcc, 20);
            this.txt_str_5.TabIndex = 6;
            this.txt_str_5.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txt_str_4.Location = new Point(12, 0x74);
            this.txt_str_4.Name = "txt_str_4";
            this.txt_str_4.Size = new Size(0xcc, 20);
            this.txt_str_4.TabIndex = 5;
            this.txt_str_4.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txt_str_7.Location = new Point(12, 0xdf);
            this.txt_str_7.Name = "txt_str_7";
            this.txt_str_7.Size = new Size(0xcc, 20);
            this.txt_str_7.TabIndex = 9;
            this.txt_str_7.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txt_str_6.Location = new Point(12, 0xc5);
            this.txt_str_6.Name = "txt_str_6";
            this.txt_str_6.Size = new Size(0xcc, 20);
            this.txt_str_6.TabIndex = 8;
            this.txt_str_6.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txt_Info_Box.Enabled = false;
            this.txt_Info_Box.Location = new Point(12, 0x14d);
            this.txt_Info_Box.Name = "txt_Info_Box";
            this.txt_Info_Box.Size = new Size(0x1cc, 20);
            this.txt_Info_Box.TabIndex = 90;
            this.txt_Info_Box.TabStop = false;
            this.txt_Info_Box.Text = "Info:";
            this.pictureBox1.BackgroundImage = Properties.Resources.Papierrolle1;
            this.pictureBox1.Location = new Point(0xde, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(250, 0x13a);
            this.pictureBox1.TabIndex = 0x36;
            this.pictureBox1.TabStop = false;
            this.richTextBox_Example.BorderStyle = BorderStyle.None;
            this.richTextBox_Example.Font = new Font("Consolas", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.richTextBox_Example.Location = new Point(0xea, 0x17);
            this.richTextBox_Example.Name = "richTextBox_Example";
            this.richTextBox_Example.Size = new Size(0xcc, 0x125);
            this.richTextBox_Example.TabIndex = 0x5b;
            this.richTextBox_Example.TabStop = false;
            this.richTextBox_Example.Text = "";
            this.richTextBox_Example.TextChanged += new EventHandler(this.richTextBox_Example_TextChanged);
            this.progressBar_Header_and_Trailer.Location = new Point(12, 0x167);
            this.progressBar_Header_and_Trailer.Name = "progressBar_Header_and_Trailer";
            this.progressBar_Header_and_Trailer.Size = new Size(0x1cc, 0x17);
            this.progressBar_Header_and_Trailer.TabIndex = 0x5c;
            this.btn_clear_strings.Location = new Point(120, 0xa8);
            this.btn_clear_strings.Name = "btn_clear_strings";
            this.btn_clear_strings.Size = new Size(0x60, 0x17);
            this.btn_clear_strings.TabIndex = 7;
            this.btn_clear_strings.Text = "clear";
            this.btn_clear_strings.UseVisualStyleBackColor = true;
            this.btn_clear_strings.Click += new EventHandler(this.btn_clear_strings_Click);
            this.btn_save_Printer_Header_and_Trailer.Location = new Point(12, 0x112);
            this.btn_save_Printer_Header_and_Trailer.Name = "btn_save_Printer_Header_and_Trailer";
            this.btn_save_Printer_Header_and_Trailer.Size = new Size(0x60, 0x17);
            this.btn_save_Printer_Header_and_Trailer.TabIndex = 10;
            this.btn_save_Printer_Header_and_Trailer.Text = "save to file";
            this.btn_save_Printer_Header_and_Trailer.UseVisualStyleBackColor = true;
            this.btn_save_Printer_Header_and_Trailer.Click += new EventHandler(this.btn_save_Printer_Header_and_Trailer_Click);
            this.btn_load_Printer_Header_and_Trailer.Location = new Point(12, 0x12f);
            this.btn_load_Printer_Header_and_Trailer.Name = "btn_load_Printer_Header_and_Trailer";
            this.btn_load_Printer_Header_and_Trailer.Size = new Size(0x60, 0x17);
            this.btn_load_Printer_Header_and_Trailer.TabIndex = 11;
            this.btn_load_Printer_Header_and_Trailer.Text = "load from file";
            this.btn_load_Printer_Header_and_Trailer.UseVisualStyleBackColor = true;
            this.btn_load_Printer_Header_and_Trailer.Click += new EventHandler(this.btn_load_Printer_Header_and_Trailer_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1e4, 0x18a);
            base.Controls.Add(this.btn_load_Printer_Header_and_Trailer);
            base.Controls.Add(this.btn_save_Printer_Header_and_Trailer);
            base.Controls.Add(this.btn_clear_strings);
            base.Controls.Add(this.progressBar_Header_and_Trailer);
            base.Controls.Add(this.richTextBox_Example);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.txt_Info_Box);
            base.Controls.Add(this.txt_str_0);
            base.Controls.Add(this.txt_str_7);
            base.Controls.Add(this.txt_str_1);
            base.Controls.Add(this.txt_str_3);
            base.Controls.Add(this.txt_str_6);
            base.Controls.Add(this.txt_str_2);
            base.Controls.Add(this.btn_set_Printer_Header_and_Trailer);
            base.Controls.Add(this.txt_str_4);
            base.Controls.Add(this.txt_str_5);
            base.Controls.Add(this.btn_get_Printer_Header_and_Trailer);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "Printer_Header_and_Trailer";
            this.Text = "Printer Header and Trailer";
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Rebuilds the preview from scratch. Header boxes 0 to 5 each appear followed by a blank
        /// line, one more blank line follows if any header was shown, then come the fixed sample
        /// groups, then trailer boxes 6 and 7 each preceded by a blank line. Empty boxes are
        /// skipped entirely. Example: box 0 = "ABC", box 7 = "XYZ" and the rest empty give "ABC",
        /// three blank lines, "Group 1" and its rows, "Group 2" and its rows, two blank lines,
        /// "XYZ".
        /// </summary>
        private void new_example()
        {
            // A box cut below calls this again through TextChanged; that call returns at once and
            // this one goes on with the cut text, so the preview holds each line once.
            if (this.bool_new_example_running) return;
            this.bool_new_example_running = true;
            this.richTextBox_Example.Clear();
            bool Header_shown = false;
            if (this.txt_str_0.Text != "")
            {
                // The box itself receives the result of string_cut, so the preview shows what the
                // box now holds and what set and save use.
                this.txt_str_0.Text = MyTools.string_cut(this.txt_str_0.Text, 32);
                this.richTextBox_Example.AppendText(this.txt_str_0.Text);
                this.richTextBox_Example.AppendText("\n");
                this.richTextBox_Example.AppendText("\n");
                Header_shown = true;
            }
            if (this.txt_str_1.Text != "")
            {
                this.txt_str_1.Text = MyTools.string_cut(this.txt_str_1.Text, 32);
                this.richTextBox_Example.AppendText(this.txt_str_1.Text);
                this.richTextBox_Example.AppendText("\n");
                this.richTextBox_Example.AppendText("\n");
                Header_shown = true;
            }
            if (this.txt_str_2.Text != "")
            {
                this.txt_str_2.Text = MyTools.string_cut(this.txt_str_2.Text, 32);
                this.richTextBox_Example.AppendText(this.txt_str_2.Text);
                this.richTextBox_Example.AppendText("\n");
                this.richTextBox_Example.AppendText("\n");
                Header_shown = true;
            }
            if (this.txt_str_3.Text != "")
            {
                this.txt_str_3.Text = MyTools.string_cut(this.txt_str_3.Text, 32);
                this.richTextBox_Example.AppendText(this.txt_str_3.Text);
                this.richTextBox_Example.AppendText("\n");
                this.richTextBox_Example.AppendText("\n");
                Header_shown = true;
            }
            if (this.txt_str_4.Text != "")
            {
                this.txt_str_4.Text = MyTools.string_cut(this.txt_str_4.Text, 32);
                this.richTextBox_Example.AppendText(this.txt_str_4.Text);
                this.richTextBox_Example.AppendText("\n");
                this.richTextBox_Example.AppendText("\n");
                Header_shown = true;
            }
            if (this.txt_str_5.Text != "")
            {
                this.txt_str_5.Text = MyTools.string_cut(this.txt_str_5.Text, 32);
                this.richTextBox_Example.AppendText(this.txt_str_5.Text);
                this.richTextBox_Example.AppendText("\n");
                this.richTextBox_Example.AppendText("\n");
                Header_shown = true;
            }
            if (Header_shown)
            {
                this.richTextBox_Example.AppendText("\n");
            }
            // The sample rows are fixed text; only the boxes are sent to the device or saved.
            this.richTextBox_Example.AppendText("\nGroup 1\n");
            this.richTextBox_Example.AppendText("# 1 989 0234587235\n");
            this.richTextBox_Example.AppendText("# 2 124 3847582302\n");
            this.richTextBox_Example.AppendText("# 3 956 4645688983\n");
            this.richTextBox_Example.AppendText("\nGroup 2\n");
            this.richTextBox_Example.AppendText("# 1 879 0191294893\n");
            this.richTextBox_Example.AppendText("# 2 231 9238742354\n");
            // One shared blank line before the trailer block, added only when at least one trailer
            // box has text.
            if ((this.txt_str_6.Text != "") || (this.txt_str_7.Text != ""))
            {
                this.richTextBox_Example.AppendText("\n");
            }
            if (this.txt_str_6.Text != "")
            {
                this.txt_str_6.Text = MyTools.string_cut(this.txt_str_6.Text, 32);
                this.richTextBox_Example.AppendText("\n");
                this.richTextBox_Example.AppendText(this.txt_str_6.Text);
                this.richTextBox_Example.AppendText("\n");
            }
            if (this.txt_str_7.Text != "")
            {
                this.txt_str_7.Text = MyTools.string_cut(this.txt_str_7.Text, 32);
                this.richTextBox_Example.AppendText("\n");
                this.richTextBox_Example.AppendText(this.txt_str_7.Text);
                this.richTextBox_Example.AppendText("\n");
            }
            this.bool_new_example_running = false;
        }

        /// <summary>
        /// Runs whenever the preview text changes, which new_example causes with each Clear and
        /// AppendText. It resets the font to the configured multiplier times 0.8, keeping the
        /// current family and style; for example, a multiplier of 12.5 gives 10 points. A
        /// multiplier of zero or less makes the Font constructor throw.
        /// </summary>
        private void richTextBox_Example_TextChanged(object sender, EventArgs e)
        {
            double printer_Size_Multiplikator = this.m_config1.get_Printer_Size_Multiplikator();
            float emSize = (float) (printer_Size_Multiplikator * 0.8);
            this.richTextBox_Example.Font = new Font(this.richTextBox_Example.Font.FontFamily, emSize, this.richTextBox_Example.Font.Style);
        }

        /// <summary>
        /// Sends the eight boxes in index order, using their texts as read at the start. It stops
        /// at the first non-zero code and returns it, or returns 0 after all eight. The calls for
        /// earlier indexes have already returned 0 and are not undone.
        /// </summary>
        private int set_Printer_Header_and_Trailer()
        {
            int error = 0;
            string[] Lines = new string[] { this.txt_str_0.Text, this.txt_str_1.Text, this.txt_str_2.Text, this.txt_str_3.Text, this.txt_str_4.Text, this.txt_str_5.Text, this.txt_str_6.Text, this.txt_str_7.Text };
            for (byte i = 0; i < HEADER_TRAILER_AMOUNT; i++)
            {
                // Same bar steps as the get loop: 0, 12, 25, 37, 50, 62, 75, 87.
                this.progressBar_Header_and_Trailer.Value = (100 * i) / HEADER_TRAILER_AMOUNT;
                error = DLE_Protokoll.set_Printer_Header_Trailer_Str(i, Lines[i]);
                if (error != 0)
                {
                    break;
                }
            }
            return error;
        }

        private void set_Printer_Header_and_Trailer_Thread()
        {
            Thread.Sleep(100);
            Control.CheckForIllegalCrossThreadCalls = false;
            MyTools.Invoke(this, delegate
            {
                int error = this.set_Printer_Header_and_Trailer();
                // Appended, so the result follows the "set" info that the click wrote.
                this.txt_Info_Box.Text = this.txt_Info_Box.Text + this.m_config1.Error(error);
                this.progressBar_Header_and_Trailer.Value = 0;
            });
            // Cleared after MyTools.Invoke returns, so the next transfer can start.
            this.Thread_run = false;
        }

        /// <summary>
        /// Shared handler for all eight line boxes; every change rebuilds the whole preview.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            this.new_example();
        }

        /// <summary>
        /// Replaces button and window texts from the owner's translation arrays. Nothing changes
        /// when the language is null or "English", so the designer texts stay. Lng_Nr[i] is the
        /// text number for Lng_Text[i], so Lng_Nr must be at least as long as Lng_Text. Numbers
        /// with no case here are ignored, and if a number appears twice the later entry wins. 2522
        /// sets the window title, the same number the click handlers use for the info text.
        /// </summary>
        private void update_Printer_Header_and_Trailer_Language()
        {
            if ((Form1.config.Language != null) && !(Form1.config.Language == "English"))
            {
                for (int i = 0; i < this.m_form1.Lng_Text.Length; i++)
                {
                    switch (this.m_form1.Lng_Nr[i])
                    {
                        case 6:
                            this.btn_get_Printer_Header_and_Trailer.Text = this.m_form1.Lng_Text[i];
                            break;

                        case 7:
                            this.btn_set_Printer_Header_and_Trailer.Text = this.m_form1.Lng_Text[i];
                            break;

                        case 1306:
                            this.btn_clear_strings.Text = this.m_form1.Lng_Text[i];
                            break;

                        case 2522:
                            this.Text = this.m_form1.Lng_Text[i];
                            break;

                        case 2007:
                            this.btn_save_Printer_Header_and_Trailer.Text = this.m_form1.Lng_Text[i];
                            break;

                        case 2006:
                            this.btn_load_Printer_Header_and_Trailer.Text = this.m_form1.Lng_Text[i];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing and it is non-null, then lets Form
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
