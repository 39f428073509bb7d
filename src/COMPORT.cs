/*
 * Lets the user choose a serial port and baud rate, stores them in the shared Form1.config and
 * makes the owning Form1 reconnect. The constructor builds the controls, fills the port list with
 * names sorted by COM number and shown with their registry friendly names, preselects the saved
 * port and baud rate, applies translated captions, and shows itself. Selecting items only updates
 * two pending fields. OK copies them into the config and calls Disconnect then Connect, while
 * Cancel discards them. Data bits, parity and stop bits are disabled one-item lists and are never
 * written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;

namespace DRANOVEL
{
    public class Comport : System.Windows.Forms.Form
    {
        #region Private Deklarations
        private System.Windows.Forms.ComboBox comboBox_Comport;
        private System.Windows.Forms.Label lab_Port;
        private System.Windows.Forms.Label lab_Baud_Rate;
        private System.Windows.Forms.Label lab_Data_Bits;
        private System.Windows.Forms.Label lab_Parity;
        private System.Windows.Forms.Label lab_Stop_Bits;
        private System.Windows.Forms.ComboBox comboBox_Baud_Rate;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_Data_Bits;
        private System.Windows.Forms.ComboBox comboBox_Stop_Bits;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.GroupBox groupBox_Settings;
        private System.Windows.Forms.Button btn_default;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.ComponentModel.IContainer components = null;
        //---
        private Form1 m_form1;
        /// <summary>
        /// Pending port name parsed from the selected list entry. It stays null until an entry is
        /// selected, and while null, OK leaves the saved port unchanged.
        /// </summary>
        private string strPortName = null;
        /// <summary>
        /// Pending baud rate, set by the baud list's change handler. The list is created disabled,
        /// so here it changes only when init or the default button sets SelectedIndex.
        /// </summary>
        private int intBaudRate = 0;
        #endregion

        #region Fenster- Initialisierung
        public Comport(Form1 form1)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Must be stored before update_Comport_Language, which reads the language tables from
            // it. OK later uses it to reconnect.
            m_form1 = form1;

            // init sets SelectedIndex on the lists, which fires the change handlers and so fills
            // strPortName and intBaudRate before the user acts.
            init();

            update_Comport_Language();

            // Show is non-modal, so constructing the form is enough to display it, and the
            // constructor returns at once.
            this.Show();

        }

        #endregion

        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Comport));
            this.comboBox_Comport = new System.Windows.Forms.ComboBox();
            this.lab_Port = new System.Windows.Forms.Label();
            this.lab_Baud_Rate = new System.Windows.Forms.Label();
            this.lab_Data_Bits = new System.Windows.Forms.Label();
            this.lab_Parity = new System.Windows.Forms.Label();
            this.lab_Stop_Bits = new System.Windows.Forms.Label();
            this.comboBox_Baud_Rate = new System.Windows.Forms.ComboBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_Data_Bits = new System.Windows.Forms.ComboBox();
            this.comboBox_Stop_Bits = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox_Settings = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_default = new System.Windows.Forms.Button();
            this.groupBox_Settings.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_Comport
            // 
            this.comboBox_Comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comport.FormattingEnabled = true;
            this.comboBox_Comport.Location = new System.Drawing.Point(80, 19);
            this.comboBox_Comport.Name = "comboBox_Comport";
            this.comboBox_Comport.Size = new System.Drawing.Size(324, 21);
            this.comboBox_Comport.TabIndex = 1;
            this.comboBox_Comport.SelectedIndexChanged += new System.EventHandler(this.comboBox_Comport_SelectedIndexChanged);
            // 
            // lab_Port
            // 
            this.lab_Port.AutoSize = true;
            this.lab_Port.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Port.Location = new System.Drawing.Point(41, 0);
            this.lab_Port.Name = "lab_Port";
            this.lab_Port.Size = new System.Drawing.Size(29, 13);
            this.lab_Port.TabIndex = 11;
            this.lab_Port.Text = "Port:";
            // 
            // lab_Baud_Rate
            // 
            this.lab_Baud_Rate.AutoSize = true;
            this.lab_Baud_Rate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Baud_Rate.Location = new System.Drawing.Point(9, 0);
            this.lab_Baud_Rate.Name = "lab_Baud_Rate";
            this.lab_Baud_Rate.Size = new System.Drawing.Size(61, 13);
            this.lab_Baud_Rate.TabIndex = 12;
            this.lab_Baud_Rate.Text = "Baud Rate:";
            // 
            // lab_Data_Bits
            // 
            this.lab_Data_Bits.AutoSize = true;
            this.lab_Data_Bits.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Data_Bits.Location = new System.Drawing.Point(17, 0);
            this.lab_Data_Bits.Name = "lab_Data_Bits";
            this.lab_Data_Bits.Size = new System.Drawing.Size(53, 13);
            this.lab_Data_Bits.TabIndex = 14;
            this.lab_Data_Bits.Text = "Data Bits:";
            // 
            // lab_Parity
            // 
            this.lab_Parity.AutoSize = true;
            this.lab_Parity.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Parity.Location = new System.Drawing.Point(78, 0);
            this.lab_Parity.Name = "lab_Parity";
            this.lab_Parity.Size = new System.Drawing.Size(36, 13);
            this.lab_Parity.TabIndex = 13;
            this.lab_Parity.Text = "Parity:";
            // 
            // lab_Stop_Bits
            // 
            this.lab_Stop_Bits.AutoSize = true;
            this.lab_Stop_Bits.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Stop_Bits.Location = new System.Drawing.Point(62, 0);
            this.lab_Stop_Bits.Name = "lab_Stop_Bits";
            this.lab_Stop_Bits.Size = new System.Drawing.Size(52, 13);
            this.lab_Stop_Bits.TabIndex = 15;
            this.lab_Stop_Bits.Text = "Stop Bits:";
            // 
            // comboBox_Baud_Rate
            // 
            this.comboBox_Baud_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud_Rate.Enabled = false;
            this.comboBox_Baud_Rate.FormattingEnabled = true;
            this.comboBox_Baud_Rate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "28800",
            "38400",
            "57600",
            "76800",
            "115200",
            "230400",
            "460800",
            "921600",
            "1843200"});
            this.comboBox_Baud_Rate.Location = new System.Drawing.Point(80, 72);
            this.comboBox_Baud_Rate.Name = "comboBox_Baud_Rate";
            this.comboBox_Baud_Rate.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Baud_Rate.TabIndex = 2;
            this.comboBox_Baud_Rate.TabStop = false;
            this.comboBox_Baud_Rate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Baud_Rate_SelectedIndexChanged);
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.Enabled = false;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "None"});
            this.comboBox_Parity.Location = new System.Drawing.Point(304, 72);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Parity.TabIndex = 3;
            this.comboBox_Parity.TabStop = false;
            // 
            // comboBox_Data_Bits
            // 
            this.comboBox_Data_Bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Data_Bits.Enabled = false;
            this.comboBox_Data_Bits.FormattingEnabled = true;
            this.comboBox_Data_Bits.Items.AddRange(new object[] {
            "8"});
            this.comboBox_Data_Bits.Location = new System.Drawing.Point(80, 127);
            this.comboBox_Data_Bits.Name = "comboBox_Data_Bits";
            this.comboBox_Data_Bits.Size = new System.Drawing.Size(99, 21);
            this.comboBox_Data_Bits.TabIndex = 4;
            this.comboBox_Data_Bits.TabStop = false;
            // 
            // comboBox_Stop_Bits
            // 
            this.comboBox_Stop_Bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stop_Bits.Enabled = false;
            this.comboBox_Stop_Bits.FormattingEnabled = true;
            this.comboBox_Stop_Bits.Items.AddRange(new object[] {
            "1"});
            this.comboBox_Stop_Bits.Location = new System.Drawing.Point(304, 129);
            this.comboBox_Stop_Bits.Name = "comboBox_Stop_Bits";
            this.comboBox_Stop_Bits.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Stop_Bits.TabIndex = 5;
            this.comboBox_Stop_Bits.TabStop = false;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(211, 179);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(99, 23);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(316, 179);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // groupBox_Settings
            // 
            this.groupBox_Settings.Controls.Add(this.panel5);
            this.groupBox_Settings.Controls.Add(this.panel4);
            this.groupBox_Settings.Controls.Add(this.panel3);
            this.groupBox_Settings.Controls.Add(this.panel2);
            this.groupBox_Settings.Controls.Add(this.panel1);
            this.groupBox_Settings.Controls.Add(this.comboBox_Comport);
            this.groupBox_Settings.Controls.Add(this.comboBox_Stop_Bits);
            this.groupBox_Settings.Controls.Add(this.comboBox_Data_Bits);
            this.groupBox_Settings.Controls.Add(this.comboBox_Parity);
            this.groupBox_Settings.Controls.Add(this.comboBox_Baud_Rate);
            this.groupBox_Settings.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Settings.Name = "groupBox_Settings";
            this.groupBox_Settings.Size = new System.Drawing.Size(410, 161);
            this.groupBox_Settings.TabIndex = 67;
            this.groupBox_Settings.TabStop = false;
            this.groupBox_Settings.Text = "Settings";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lab_Stop_Bits);
            this.panel5.Location = new System.Drawing.Point(186, 133);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(114, 20);
            this.panel5.TabIndex = 69;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lab_Parity);
            this.panel4.Location = new System.Drawing.Point(186, 76);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(114, 20);
            this.panel4.TabIndex = 68;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_Data_Bits);
            this.panel3.Location = new System.Drawing.Point(6, 131);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(70, 20);
            this.panel3.TabIndex = 67;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lab_Baud_Rate);
            this.panel2.Location = new System.Drawing.Point(6, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(70, 20);
            this.panel2.TabIndex = 66;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_Port);
            this.panel1.Location = new System.Drawing.Point(6, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(70, 20);
            this.panel1.TabIndex = 65;
            // 
            // btn_default
            // 
            this.btn_default.Location = new System.Drawing.Point(12, 179);
            this.btn_default.Name = "btn_default";
            this.btn_default.Size = new System.Drawing.Size(100, 23);
            this.btn_default.TabIndex = 6;
            this.btn_default.Text = "default";
            this.btn_default.UseVisualStyleBackColor = true;
            this.btn_default.Click += new System.EventHandler(this.btn_default_Click);
            // 
            // Comport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 214);
            this.Controls.Add(this.btn_default);
            this.Controls.Add(this.groupBox_Settings);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 250);
            this.MinimumSize = new System.Drawing.Size(450, 250);
            this.Name = "Comport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comport";
            this.groupBox_Settings.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Comport Functions    
            /// <summary>
            /// initial Comport settings
            /// </summary>
            private void init()
            {
                // Clearing first keeps the item indexes equal to the indexes in erg, which the
                // match test below relies on.
                comboBox_Comport.Items.Clear();  // Liste löschen
                string[] erg = Get_sorted_PortNames();
                for (int i = 0; i < erg.Length; i++ )
                {
                    comboBox_Comport.Items.Add(GetPortFriendlyName(erg[i]));
                    // Items are added in the same order as erg, so index i is the entry for
                    // erg[i]. Selecting it fires the handler that parses the port back out of the
                    // friendly name. If no port matches, nothing is selected and strPortName stays
                    // null.
                    if(Form1.config.PortName == erg[i]) comboBox_Comport.SelectedIndex = i;
                }

                String aktueller_Wert = Form1.config.BaudRate.ToString();

                // Each assignment fires the baud handler, so intBaudRate follows every step. The
                // loop stops on the matching entry, so a saved 115200 stops at index 6. With no
                // match it ends on the last entry, 1843200.
                for (byte i = 0; i < comboBox_Baud_Rate.Items.Count; i++)
                {
                    comboBox_Baud_Rate.SelectedIndex = i;
                    if (aktueller_Wert == comboBox_Baud_Rate.SelectedItem.ToString()) break;
                }

                comboBox_Comport.Select();
                // Each of these lists holds a single entry, so index 0 just makes it visible.
                comboBox_Data_Bits.SelectedIndex = 0;
                comboBox_Parity.SelectedIndex = 0;
                comboBox_Stop_Bits.SelectedIndex = 0;
            }

            private void update_Comport_Language()
            {
                // The designer texts are English, so nothing needs replacing for English or an
                // unset language.
                if ((Form1.config.Language == null) || (Form1.config.Language == "English" )) return;

                // Lng_Nr and Lng_Text are read as parallel arrays: entry i's number picks the
                // control, and its text becomes the caption.
                for (int i = 0; i < m_form1.Lng_Text.Length; i++ )
                {
                    if (m_form1.Lng_Nr[i] == 1021)
                        this.Text = m_form1.Lng_Text[i];

                    // Numbers below 1101 are skipped, and the first number above 1200 ends the
                    // whole scan, so the entries are read as if sorted by number. The title check
                    // above runs before the skip, so 1021 is still applied.
                    if (m_form1.Lng_Nr[i] < 1101) continue; if (m_form1.Lng_Nr[i] > 1200) return;
                    switch (m_form1.Lng_Nr[i])
                    {
                        case 1101: groupBox_Settings.Text = m_form1.Lng_Text[i]; break;
                        // Long texts are cut to 11 characters here and to 18 for the later labels.
                        // The cut text is written back into m_form1.Lng_Text, so the shared table
                        // stays shortened.
                        case 1102: if (m_form1.Lng_Text[i].Length > 11) m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(11); 
                            lab_Port.Text = m_form1.Lng_Text[i]; break;
                        case 1103: if (m_form1.Lng_Text[i].Length > 11) m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(11); 
                            lab_Baud_Rate.Text = m_form1.Lng_Text[i]; break;
                        case 1104: if (m_form1.Lng_Text[i].Length > 18) m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(18); 
                            lab_Parity.Text = m_form1.Lng_Text[i]; break;
                        // Replaces the single "None" parity entry with the translated one and
                        // reselects it, since clearing the items drops the selection.
                        case 1105: comboBox_Parity.Items.Clear(); comboBox_Parity.Items.Add(m_form1.Lng_Text[i]);
                            comboBox_Parity.SelectedIndex = 0; break;
                        case 1106: if (m_form1.Lng_Text[i].Length > 18) m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(18);
                            lab_Data_Bits.Text = m_form1.Lng_Text[i]; break;
                        case 1107: if (m_form1.Lng_Text[i].Length > 18) m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(18);
                            lab_Stop_Bits.Text = m_form1.Lng_Text[i]; break;
                        case 1108: btn_default.Text = m_form1.Lng_Text[i]; break;
                        case 1109: btn_OK.Text = m_form1.Lng_Text[i]; break;
                        case 1110: btn_Cancel.Text = m_form1.Lng_Text[i]; break;
                    }
                }
            }
        #endregion Comport Functions

        #region Events
        /// <summary>
        /// Turns the displayed friendly name back into a bare port name for strPortName. It runs on
        /// every selection, including the ones init and the default button make in code.
        /// </summary>
        private void comboBox_Comport_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //* get Port name selected
            try
            {
                //* get Port name selected
                string tmp = Convert.ToString(comboBox_Comport.SelectedItem);

                //* extract port name 
                int erg = tmp.IndexOf("COM");
                // Everything before "COM" is dropped. Then a closing bracket at the end is
                // removed, for example "USB Serial (COM3)" becomes "COM3". A bare name such as
                // "COM3", returned when no friendly name is found, stays as it is.
                tmp = tmp.Remove(0, erg);
                int tmpLen = tmp.Length;
                strPortName = tmp.EndsWith(")") ? tmp.Remove(tmpLen - 1) : tmp;
            }
            catch
            {
                // Remove throws when IndexOf finds no "COM" and returns -1. That happens for an
                // entry without it, or when nothing is selected and the conversion yields an empty
                // string; COM1 is used in those cases.
                strPortName = "COM1";
            }
        }
        
        /// <summary>
        /// Items are strings such as "9600", which Convert.ToInt32 parses to 9600.
        /// </summary>
        private void comboBox_Baud_Rate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //* get Baud Rate selected
            intBaudRate = Convert.ToInt32(comboBox_Baud_Rate.SelectedItem);
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // save settings and close form; without a port chosen the saved port stays
            if (strPortName != null) Form1.config.PortName = strPortName;
            Form1.config.BaudRate = intBaudRate;
            // Disconnecting first lets Connect open the port with the values just written to the
            // config.
            m_form1.Disconnect();
            m_form1.Connect();
            this.Close();
        }

        /// <summary>
        /// Selections only touched strPortName and intBaudRate, so closing here leaves Form1.config
        /// as it was.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // discard settings and close form
            this.Close();
        }

        /// <summary>
        /// Selects the COM1 and 9600 entries through SelectedIndex, so the change handlers update
        /// the pending fields. Nothing is saved until OK.
        /// </summary>
        private void btn_default_Click(object sender, System.EventArgs e)
        {
            // set default settings default COM1, default cbb 9600,8,none,1
            try
            {
                for (byte i = 0; i < comboBox_Comport.Items.Count; i++)
                {
                    comboBox_Comport.SelectedIndex = i;
                    // Contains also matches friendly names such as "USB Serial (COM1)". The list
                    // is sorted ascending, so COM1 comes before COM10 to COM19.
                    if (Convert.ToString(comboBox_Comport.SelectedItem).Contains("COM1"))
                        break;
                }

                for (byte i = 0; i < comboBox_Baud_Rate.Items.Count; i++)
                {
                    comboBox_Baud_Rate.SelectedIndex = i;
                    if (Convert.ToString(comboBox_Baud_Rate.SelectedItem) == "9600")
                        break;
                }
            }
            catch
            {
                comboBox_Comport.SelectedIndex = 0;
                comboBox_Baud_Rate.SelectedIndex = 0;
            }
        }
        #endregion Events

        #region weitere Funktionen
        /// <summary>
        /// Gets a list of serial port names, sortes them by name (COM1 - COM255) in the current system.
        /// </summary>
        /// <returns>An string array of serial port names.</returns>
        private string[] Get_sorted_PortNames()
        {
            string[] ComportList = SerialPort.GetPortNames();  // Abfragen welche Ports im System verfügbar sind
            string[] ergList = new string[ComportList.Length];
            int count = ComportList.Length;

            // Numbers are tried from 255 down so that longer numbers are claimed first: "COM12"
            // also contains "COM1", but it is taken at diff 12. Each hit is written from the end
            // of ergList backwards, so names end up ascending; COM12, COM1 and COM3 become COM1,
            // COM3, COM12.
            for (byte diff = 255; diff > 0; diff--)
            {
                for (int i = 0; i < ComportList.Length; i++)
                {
                    if (ComportList[i].Contains("COM" + diff))
                    {
                        count--;
                        ergList[count] = ComportList[i];
                        // Blanking the matched name stops a later, shorter number from claiming it
                        // again.
                        ComportList[i] = "";
                    }
                }
            }

            // count above zero means some names held no number from COM1 to COM255. The numbered
            // names sit at ergList[count..]; they are shifted to the front and the leftover names
            // fill the tail. For example, COM2, COM1 and one other name leave count at 1 and
            // ergList as [null, COM1, COM2], which shifts to COM1, COM2.
            if (count > 0)
            {
                for (int i = 0; i < ComportList.Length - count; i++)
                {
                    ergList[i] = ergList[i + count];
                }

                // The blanked entries are empty strings, which sort before any name, so the last
                // count entries of the sorted array are exactly the leftover names in alphabetical
                // order.
                Array.Sort(ComportList);
                for (int i = ComportList.Length - count; i < ComportList.Length; i++)
                {
                    ergList[i] = ComportList[i];
                }
            }

            return ergList;
        }

        /// <summary>
        /// Returns the FriendlyName of the device whose Device Parameters value PortName matches,
        /// searching three key levels below HKLM\SYSTEM\CurrentControlSet\ENUM. If none is found,
        /// the bare PortName is returned. init calls it once per port, so each port costs a full
        /// walk.
        /// </summary>
        private string GetPortFriendlyName(string PortName)
        {
            RegistryKey regProfileKey;
            regProfileKey = Registry.LocalMachine;
            string path = "SYSTEM\\CurrentControlSet\\ENUM";
            regProfileKey = regProfileKey.OpenSubKey(path);

            string[] BaseRegKeys = regProfileKey.GetSubKeyNames();
            foreach (string BaseRegKey in BaseRegKeys)
            {
                string path2 = path + "\\" + BaseRegKey;
                RegistryKey RegProfileKey2 = Registry.LocalMachine;
                RegProfileKey2 = RegProfileKey2.OpenSubKey(path2);

                string[] SerRegKeysLev1 = RegProfileKey2.GetSubKeyNames();
                foreach (string SerRegKeyLev1 in SerRegKeysLev1)
                {
                    string path3 = path2 + "\\" + SerRegKeyLev1;
                    RegistryKey RegProfileKey3 = Registry.LocalMachine;
                    RegProfileKey3 = RegProfileKey3.OpenSubKey(path3);

                    string[] SerRegKeysLev2 = RegProfileKey3.GetSubKeyNames();
                    foreach (string SerRegKeyLev2 in SerRegKeysLev2)
                    {
                        string path4 = path3 + "\\" + SerRegKeyLev2;
                        RegistryKey RegProfileKey4 = Registry.LocalMachine;
                        RegProfileKey4 = RegProfileKey4.OpenSubKey(path4);

                        string[] SerRegKeylName = RegProfileKey4.GetSubKeyNames();
                        foreach (string sName in SerRegKeylName)
                        {
                            // Only keys with a Device Parameters subkey are checked. PortName is
                            // read inside that subkey and FriendlyName one level up.
                            if (sName.CompareTo("Device Parameters") == 0)
                            {
                                try
                                {
                                    object Portest = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\" + path4 + "\\Device Parameters", "PortName", null);
                                    if (Portest == null) continue;
                                    // Contains is loose, since "COM12" contains "COM1". The
                                    // FriendlyName test below therefore demands the exact name in
                                    // brackets, which is also the form the selection handler
                                    // parses back.
                                    if (!(Portest.ToString().Contains(PortName))) continue;

                                    object FriendlyName = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\" + path4, "FriendlyName", null);
                                    if (FriendlyName == null) continue;
                                    if (!(FriendlyName.ToString().Contains("(" + PortName + ")"))) continue;
                                    // Closes all four open keys before the early return, because
                                    // the Close calls at the loop ends are skipped.
                                    RegProfileKey4.Close(); RegProfileKey3.Close(); RegProfileKey2.Close(); regProfileKey.Close();
                                    return FriendlyName.ToString();
                                }
                                catch
                                {
                                    // A read error on one key just moves on to the next.
                                    continue;
                                }
                            }
                        }
                        RegProfileKey4.Close();
                    }
                    RegProfileKey3.Close();
                }
                RegProfileKey2.Close();
            }
            regProfileKey.Close();
            // With no match the bare name is listed, and the selection handler keeps it as it is.
            return PortName;
        }
        #endregion weitere Funktionen
    }
}
