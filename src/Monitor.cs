/*
 * Shows a scrolling log of the bytes sent to and received from a device, either as hex or as ASCII
 * with named control codes. The constructor starts a background thread that, about once per
 * millisecond, runs MonitorOutput and MonitorInput on the window's thread through MyTools.Invoke.
 * These two methods poll Handler's command, answer and incoming getters and append formatted text
 * to the rich text box. Input bytes pass one at a time through small state machines that keep
 * their state in fields, so a pattern split across two reads is still found. The static running
 * flag ends the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace DRANOVEL
{
    public partial class Monitor : Form
    {

        /// <summary>
        /// Static, so it is shared by every Monitor and its thread: Thread_Close on any instance
        /// stops all their loops, and each new thread sets it back to true.
        /// </summary>
        public static bool bool_MyMessageCommandThreadIsRunning = false;

        /// <summary>
        /// Passed by ref to the matching Handler getter on every pass, so the getter can update
        /// them between polls; a true result from a getter means its bytes are shown.
        /// </summary>
        int Commando_Nr = 0;
        int Answer_Nr = 0;
        int Incomming_Nr = 0;
        /// <summary>
        /// State of the three byte-by-byte detectors; they are fields, not locals, so a partial
        /// match carries over from one buffer into the next.
        /// </summary>
        int intInputCR_State = 0;
        int intInputDLELinefeed_State = 0;
        bool bolCRdetect = false;

        private System.ComponentModel.IContainer components = null;
        private RichTextBox richTextBox_Message_Command;
        private Button btn_clear;
        private GroupBox groupBox_Format;
        private CheckBox checkBox_New_Line;
        private CheckBox checkBox_ASCII;
        private GroupBox groupBox_Show;
        private CheckBox checkBox_Connection_Request;
        private Form1 m_form1;

        public Monitor(Form1 form1)
        {
            m_form1 = form1;
            // Must come before update_Monitor_Language, which writes Text on the controls created
            // here.
            InitializeComponent();
            update_Monitor_Language();

            // start Thread 
            Thread t = new Thread(MessageCommandThread);
            t.IsBackground = true;
            t.Start();
        }

        private void update_Monitor_Language()
        {
            // With no language set, or with English, the captions from InitializeComponent stay as
            // they are.
            if (Form1.config.Language == null) return;
            if (Form1.config.Language == "English") return;

            for(int i = 0; i < m_form1.Lng_Text.Length; i++)
            {
                if (m_form1.Lng_Nr[i] == 1023) this.Text = m_form1.Lng_Text[i];
               
                // The loop returns at the first number above 1400, so only the entries before it
                // are applied, the title entry 1023 included.
                if(m_form1.Lng_Nr[i] > 1400) return;
                if(m_form1.Lng_Nr[i] > 1300)
                {
                    switch (m_form1.Lng_Nr[i])
                    {
                        case 1301:
                        groupBox_Format.Text = m_form1.Lng_Text[i];
                        break;

                        case 1302:
                         // Check box captions are cut to 20 characters, and the cut text is
                         // written back into m_form1.Lng_Text, so other readers of that array also
                         // see it shortened.
                         if(m_form1.Lng_Text[i].Length > 20) m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(20);
                         checkBox_ASCII.Text = m_form1.Lng_Text[i];
                        break;

                        case 1303:
                         if(m_form1.Lng_Text[i].Length > 20) m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(20);
                         checkBox_New_Line.Text = m_form1.Lng_Text[i];
                        break;

                        case 1304:
                        groupBox_Show.Text = m_form1.Lng_Text[i];
                        break;

                        case 1305:
                         if(m_form1.Lng_Text[i].Length > 20) m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(20);
                         checkBox_Connection_Request.Text = m_form1.Lng_Text[i];
                        break;

                        case 1306:
                        btn_clear.Text = m_form1.Lng_Text[i];
                        break;

                    }
                }
               
            }
        }

        /// <summary>
        /// Clears the shared flag and waits 100 ms so that the loop, which checks the flag after
        /// each 1 ms sleep, can end.
        /// </summary>
        public static void Thread_Close()
        {
            bool_MyMessageCommandThreadIsRunning = false;
            Thread.Sleep(100);
        }
        private void Monitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            Thread_Close();
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            richTextBox_Message_Command.Clear();
            richTextBox_Message_Command.Invalidate();
        }

        private void MessageCommandThread()
        {
            bool_MyMessageCommandThreadIsRunning = true;
            Thread.Sleep(100);
            //Check for illegal Thread call except for the Thread that created the control
            Control.CheckForIllegalCrossThreadCalls = false;

            while (true)
            {
                // Any exception from a pass is swallowed, so one failed poll does not stop the
                // thread.
                try
                {
                    // The text box is written by the window's own thread: written from this one,
                    // Mono breaks it while the window paints.
                    MyTools.Invoke(this, delegate { MonitorOutput(); MonitorInput(); });
                    
                }
                catch
                {
                }

                Thread.Sleep(1);
                // The flag is read only after the pass and the sleep, so one more pass can run
                // after it is cleared.
                if (bool_MyMessageCommandThreadIsRunning == false) break;
            }

        }

        private void MonitorOutput()
        {
           
            byte[] byt_Array = new byte[Handler.MAX_ENTRY];
            int int_ArraySize = 0;
            string str;

            if (Handler.get_last_Command(ref Commando_Nr, ref byt_Array, ref int_ArraySize))
            {
                // With the box unchecked, a command whose first five bytes are 02 FF F0 01 F8 is
                // dropped without output; only those five bytes are compared, whatever
                // int_ArraySize says.
                if (checkBox_Connection_Request.Checked == false)
                {
                    //keine Connectionrequest anzeigen
                    if(byt_Array[0] == 0x02 && byt_Array[1] == 0xFF && byt_Array[2] == 0xF0 && byt_Array[3] == 0x01 && byt_Array[4] == 0xF8)
                    {
                        return;
                    }

                }
               str = Format(byt_Array,int_ArraySize);
                if (checkBox_New_Line.Checked)
                {
                    // Byte 3 is read as the command code, and its name is appended before the line
                    // break; for example 0x09 adds Get Version, and an unknown code adds nothing.
                    // Without New Line, commands and answers run together on one line.
                    str = str + add_CMD_Info(byt_Array[3]);
                    str = str + Convert.ToString('\n');
                    
                }

                richTextBox_Message_Command.AppendText(str);
                richTextBox_Message_Command.ScrollToCaret();
            }
            

        }

        private void MonitorInput()
        {
            // One buffer serves both reads; each result is printed before the next getter is
            // called.
            byte[] byt_Array = new byte[Handler.MAX_ENTRY];
            int int_ArraySize = 0;

            if (Handler.get_last_Answer(ref Answer_Nr, ref byt_Array, ref int_ArraySize))
            {
                MonitorInput(byt_Array, int_ArraySize);
            }

            if (Handler.get_last_Incomming(ref Incomming_Nr, ref byt_Array, ref int_ArraySize))
            {
                MonitorInput(byt_Array, int_ArraySize);
            }

        }

        private void MonitorInput(byte[] byt_Array, int int_ArraySize)
        {
            string str = "";

            // foreach walks the whole array, but the countdown stops it after int_ArraySize bytes:
            // with a size of 3, the fourth pass takes the count to -1 and breaks.
            foreach (byte c in byt_Array)
            {
                int_ArraySize--;
                if (int_ArraySize < 0) break;

                // The filter may return nothing while it holds a partial match, or the text of
                // several bytes once a match fails.
                str = str + MonitorInput_check_Connection_Request(c);
                if (checkBox_New_Line.Checked)
                {
                    // The line-break detectors see every byte, including ones the filter hides. A
                    // break appends only when text is pending, so hidden bytes alone add no empty
                    // line. Because || short-circuits, the CR LF detector skips the ETX that ends
                    // a DLE ETX and keeps its CR state from the byte before.
                    if ((MonitorInput_check_DLE_Linefeed(c) == true) || (MonitorInput_check_CR_LF(c) == true))
                    {
                        if (str != "")
                        {
                            str = str + Convert.ToString('\n');
                            richTextBox_Message_Command.AppendText(str);
                            str = "";
                        }
                    }
                }
                
            }
            // Text left without a break is appended here; the box scrolls only at this point, not
            // after each line written above.
            if (str != "")
            {
                richTextBox_Message_Command.AppendText(str);
                richTextBox_Message_Command.ScrollToCaret();
            }
        }

        private string MonitorInput_check_Connection_Request(byte c)
        {
          
            if (checkBox_Connection_Request.Checked) return Format(c);

            // Matches 02 F0 01 06 01 10 16 03 one byte at a time. Each matching byte is held back
            // and returns nothing, and the eighth byte resets the state, so the whole sequence
            // vanishes from the log.
            switch (intInputCR_State)
            {
                case 0:
                    if (c == 0x02)
                    {
                        intInputCR_State = 1;
                        return "";
                    }
                    break;

                case 1:
                    if (c == 0xF0)
                    {
                        intInputCR_State = 2;
                        return "";
                    }
                    break;

                case 2:
                    if (c == 0x01)
                    {
                        intInputCR_State = 3;
                        return "";
                    }
                    break;

                case 3:
                    if (c == 0x06)
                    {
                        intInputCR_State = 4;
                        return "";
                    }
                    break;

                case 4:
                    if (c == 0x01)
                    {
                        intInputCR_State = 5;
                        return "";
                    }
                    break;

                case 5:
                    if (c == 0x10)
                    {
                        intInputCR_State = 6;
                        return "";
                    }
                    break;

                case 6:
                    if (c == 0x16)
                    {
                        intInputCR_State = 7;
                        return "";
                    }
                    break;

                case 7:
                    if (c == 0x03)
                    {
                        intInputCR_State = 0;
                        return "";
                    }
                    break;

            }

            // On a mismatch the held bytes are printed with c after them, and the state restarts
            // at 0 without testing c again, so a 02 that breaks a match is printed, not held; for
            // example 02 F0 41 prints 02 F0 41.
            int i = intInputCR_State;
            intInputCR_State = 0;
            byte[] b;
            switch (i)
            {
                case 0:
                    b = new byte[1];
                    b[0] = c;
                    break;

                case 1:
                    b = new byte[2];
                    b[0] = 0x02;
                    b[1] = c;
                    break;

                case 2:
                    b = new byte[3];
                    b[0] = 0x02;
                    b[1] = 0xF0;
                    b[2] = c;
                    break;

                case 3:
                    b = new byte[4] { 0x02,0xF0,0x01,0x00};
                    b[3] = c;
                    break;

                case 4:
                    b = new byte[5] { 0x02, 0xF0, 0x01, 0x06, 0x00 };
                    b[4] = c;
                    break;

                case 5:
                    b = new byte[6] { 0x02, 0xF0, 0x01, 0x06, 0x01, 0x00 };
                    b[5] = c;
                    break;

                case 6:
                    b = new byte[7] { 0x02, 0xF0, 0x01, 0x06, 0x01, 0x10, 0x00 };
                    b[6] = c;
                    break;

                case 7:
                    b = new byte[8] { 0x02, 0xF0, 0x01, 0x06, 0x01, 0x10, 0x16, 0x00 };
                    b[7] = c;
                    break;

                default:
                    b = new byte[0];
                    break;


            }

            return Format(b, b.Length);

        }

        private bool MonitorInput_check_DLE_Linefeed(byte c)
        {
            // Reports true only on the third byte of DLE, X, ETX, where X is not 02, 03 or 10,
            // e.g. 10 41 03. Any byte that breaks the pattern, a second 10 included, resets the
            // state to 0 without being tested as a new start.
            switch (intInputDLELinefeed_State)
            {
                case 0:
                    if (c == 0x10)
                    {
                        intInputDLELinefeed_State = 1;
                        return false;
                    }
                    break;

                case 1:
                    if ((c != 0x02) && (c != 0x03) && (c != 0x10))
                    {
                        intInputDLELinefeed_State = 2;
                        return false;
                    }
                    break;

                case 2:
                    if (c == 0x03)
                    {
                        intInputDLELinefeed_State = 0;
                        return true;
                    }
                    break;

            }

            intInputDLELinefeed_State = 0;
            return false;
        }

        /// <summary>
        /// Reports true for an LF right after a CR; a repeated CR keeps the flag set, so CR CR LF
        /// also counts, while any other byte clears it.
        /// </summary>
        private bool MonitorInput_check_CR_LF(byte c)
        {
            if (c == 0x0A)
            {
                if (bolCRdetect)
                {
                    bolCRdetect = false;
                    return true;
                }
                return false;
            }

            if (c == 0x0D)
            {
                bolCRdetect = true;
                return false;
            }

            bolCRdetect = false;
            return false;

        }

        /// <summary>
        /// Formats only the first Array_Size bytes; a size larger than the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string Format(byte[] Byte_Array, int Array_Size)
        {
            string str = "";
            for (int i = 0; i < Array_Size; i++)
            {
                str = str + Format(Byte_Array[i]);
            }
            return str;
        }
        private string Format(byte c)
        {
            // Hex mode ignores the named codes below and gives each byte as hex followed by a
            // space.
            if( checkBox_ASCII.Checked == false)
            {
                return (MyTools.Convert_BYTE_to_HEX(c) + " ");
            }

            if (c == 0x01) return " <SOH> ";
            if (c == 0x02) return " <STX> ";
            if (c == 0x03) return " <ETX> ";
            if (c == 0x0A) return " <LF> ";
            if (c == 0x0D) return " <CR> ";
            if (c == 0x10) return " <DLE> ";

            // Bytes 0x20 to 0x7D print as their character, e.g. 0x41 as A; 0x7E and the other
            // unnamed codes take the 0x hex form.
            if((c > 0x1F) && (c < 0x7E)) return Convert.ToString(Convert.ToChar(c));

                return (" 0x" + MyTools.Convert_BYTE_to_HEX(c) + " ");
        }

        /// <summary>
        /// A value of 0x06 gives ACK: with the command name, 0x04 gives the fixed NAK text, and any
        /// other value gives an empty string.
        /// </summary>
        private string add_CMD_Info(byte OK, byte CMD)
        {
            string str = "";
            if(OK == 0x06) //ACK
            {
                str = "ACK: " + add_CMD_Info(CMD);
            }
            if(OK == 0x04) //NACK
            {
                str = "NAK: Command is not supported";
            }
            return str;
        }

        private string add_CMD_Info(byte CMD)
        {
            string str = "";
            // Codes 0x91 and 0xA1 share one name, as do 0x93 and 0xA0; the default leaves the
            // string empty.
            switch (CMD)
            {
                case 0x01:
                    str = str + "Connection_Request";
                    break;

                case 0x09:
                    str = str + "Get Version";
                    break;

                case 0x0A:
                    str = str + "Get Serien Nr.";
                    break;

                case 0x18:
                    str = str + "reset_Configuration";
                    break;

                case 0x29:
                    str = str + "Get_Configuration";
                    break;

                case 0x2A:
                    str = str + "Save Configuration";
                    break;

                case 0x83:
                    str = str + "get_Amplitude";
                    break;

                case 0x85:
                    str = str + "get_RSSI";
                    break;

                case 0x91:
                case 0xA1:
                    str = str + "get_HDX_Sample";
                    break;

                case 0x93:
                case 0xA0:
                    str = str + "get_FDX_Sample";
                    break;

                default:
                    break;


            }
            return str;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Monitor));
            this.richTextBox_Message_Command = new System.Windows.Forms.RichTextBox();
            this.btn_clear = new System.Windows.Forms.Button();
            this.groupBox_Format = new System.Windows.Forms.GroupBox();
            this.checkBox_New_Line = new System.Windows.Forms.CheckBox();
            this.checkBox_ASCII = new System.Windows.Forms.CheckBox();
            this.groupBox_Show = new System.Windows.Forms.GroupBox();
            this.checkBox_Connection_Request = new System.Windows.Forms.CheckBox();
            this.groupBox_Format.SuspendLayout();
            this.groupBox_Show.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_Message_Command
            // 
            this.richTextBox_Message_Command.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_Message_Command.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox_Message_Command.Location = new System.Drawing.Point(12, 12);
            this.richTextBox_Message_Command.MaxLength = 120000;
            this.richTextBox_Message_Command.Name = "richTextBox_Message_Command";
            this.richTextBox_Message_Command.ReadOnly = true;
            this.richTextBox_Message_Command.Size = new System.Drawing.Size(660, 184);
            this.richTextBox_Message_Command.TabIndex = 10;
            this.richTextBox_Message_Command.TabStop = false;
            this.richTextBox_Message_Command.Text = "";
            // 
            // btn_clear
            // 
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clear.Location = new System.Drawing.Point(597, 228);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(75, 23);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "clear";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // groupBox_Format
            // 
            this.groupBox_Format.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_Format.Controls.Add(this.checkBox_New_Line);
            this.groupBox_Format.Controls.Add(this.checkBox_ASCII);
            this.groupBox_Format.Location = new System.Drawing.Point(12, 202);
            this.groupBox_Format.Name = "groupBox_Format";
            this.groupBox_Format.Size = new System.Drawing.Size(220, 50);
            this.groupBox_Format.TabIndex = 11;
            this.groupBox_Format.TabStop = false;
            this.groupBox_Format.Text = "Format";
            // 
            // checkBox_New_Line
            // 
            this.checkBox_New_Line.AutoSize = true;
            this.checkBox_New_Line.Checked = true;
            this.checkBox_New_Line.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_New_Line.Location = new System.Drawing.Point(111, 19);
            this.checkBox_New_Line.Name = "checkBox_New_Line";
            this.checkBox_New_Line.Size = new System.Drawing.Size(71, 17);
            this.checkBox_New_Line.TabIndex = 3;
            this.checkBox_New_Line.Text = "New Line";
            this.checkBox_New_Line.UseVisualStyleBackColor = true;
            // 
            // checkBox_ASCII
            // 
            this.checkBox_ASCII.AutoSize = true;
            this.checkBox_ASCII.Location = new System.Drawing.Point(6, 19);
            this.checkBox_ASCII.Name = "checkBox_ASCII";
            this.checkBox_ASCII.Size = new System.Drawing.Size(53, 17);
            this.checkBox_ASCII.TabIndex = 2;
            this.checkBox_ASCII.Text = "ASCII";
            this.checkBox_ASCII.UseVisualStyleBackColor = true;
            // 
            // groupBox_Show
            // 
            this.groupBox_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_Show.Controls.Add(this.checkBox_Connection_Request);
            this.groupBox_Show.Location = new System.Drawing.Point(238, 202);
            this.groupBox_Show.Name = "groupBox_Show";
            this.groupBox_Show.Size = new System.Drawing.Size(220, 50);
            this.groupBox_Show.TabIndex = 12;
            this.groupBox_Show.TabStop = false;
            this.groupBox_Show.Text = "Show";
            // 
            // checkBox_Connection_Request
            // 
            this.checkBox_Connection_Request.AutoSize = true;
            this.checkBox_Connection_Request.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Connection_Request.Name = "checkBox_Connection_Request";
            this.checkBox_Connection_Request.Size = new System.Drawing.Size(123, 17);
            this.checkBox_Connection_Request.TabIndex = 4;
            this.checkBox_Connection_Request.Text = "Connection Request";
            this.checkBox_Connection_Request.UseVisualStyleBackColor = true;
            // 
            // Monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 264);
            this.Controls.Add(this.groupBox_Show);
            this.Controls.Add(this.groupBox_Format);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.richTextBox_Message_Command);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "Monitor";
            this.Text = "Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Monitor_FormClosing);
            this.groupBox_Format.ResumeLayout(false);
            this.groupBox_Format.PerformLayout();
            this.groupBox_Show.ResumeLayout(false);
            this.groupBox_Show.PerformLayout();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
