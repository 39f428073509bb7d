/*
 * Manages the language of the device's own menu. It lists .lng files from an "EVRANO Language"
 * folder under the application's start folder, imports new files into that folder, and uploads the
 * chosen file's strings over DLE_Protokoll. The constructor fills the list, applies translated
 * captions from Form1's text tables, and asks the device which language it has. Setting a language
 * goes through Read_Language_File, which parses the file into a string array and a language code.
 * The click handler then switches the device to code 255, sends the strings one by one, and sets
 * the file's code; if that fails it switches the device back to 255.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace DRANOVEL
{
    /// <summary>
    /// The combo box's first entry is always the built-in English, and the setting handler relies
    /// on that index.
    /// </summary>
    public class Language : Form
    {
        private System.Windows.Forms.ProgressBar progressBar_Updating;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.Button btn_Open_File;
        private System.Windows.Forms.Button btn_set_Language;
        private System.Windows.Forms.Label lab_EVRANO_menu_language;
        private System.Windows.Forms.TextBox txt_Info_Box;
        private System.ComponentModel.IContainer components = null;

        private Form1 m_form1;

        /// <summary>
        /// InitializeComponent must run first because the three calls after it use the controls it
        /// creates.
        /// </summary>
        public Language(Form1 form1)
        {
            m_form1 = form1;


            InitializeComponent();
            refresh_Language_list();

            // Captions are replaced only when Form1.config.Language names a language other than
            // English.
            update_Form_Language();

            // Queries the device at once, so opening the dialog already needs a working
            // DLE_Protokoll link; if the query fails, the label keeps its designer text.
            get_EVRANO_menu_Language();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Language));
            this.progressBar_Updating = new System.Windows.Forms.ProgressBar();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.btn_Open_File = new System.Windows.Forms.Button();
            this.btn_set_Language = new System.Windows.Forms.Button();
            this.lab_EVRANO_menu_language = new System.Windows.Forms.Label();
            this.txt_Info_Box = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // progressBar_Updating
            // 
            this.progressBar_Updating.Location = new System.Drawing.Point(12, 104);
            this.progressBar_Updating.MarqueeAnimationSpeed = 10;
            this.progressBar_Updating.Name = "progressBar_Updating";
            this.progressBar_Updating.Size = new System.Drawing.Size(310, 23);
            this.progressBar_Updating.Step = 100;
            this.progressBar_Updating.TabIndex = 0;
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Location = new System.Drawing.Point(12, 12);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(208, 21);
            this.comboBox_Language.TabIndex = 0;
            // 
            // btn_Open_File
            // 
            this.btn_Open_File.Location = new System.Drawing.Point(226, 45);
            this.btn_Open_File.Name = "btn_Open_File";
            this.btn_Open_File.Size = new System.Drawing.Size(96, 23);
            this.btn_Open_File.TabIndex = 2;
            this.btn_Open_File.Text = "Open File";
            this.btn_Open_File.UseVisualStyleBackColor = true;
            this.btn_Open_File.Click += new System.EventHandler(this.btn_Open_File_Click);
            // 
            // btn_set_Language
            // 
            this.btn_set_Language.Location = new System.Drawing.Point(226, 10);
            this.btn_set_Language.Name = "btn_set_Language";
            this.btn_set_Language.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Language.TabIndex = 1;
            this.btn_set_Language.Text = "set language";
            this.btn_set_Language.UseVisualStyleBackColor = true;
            this.btn_set_Language.Click += new System.EventHandler(this.btn_set_Language_Click);
            // 
            // lab_EVRANO_menu_language
            // 
            this.lab_EVRANO_menu_language.AutoSize = true;
            this.lab_EVRANO_menu_language.Location = new System.Drawing.Point(12, 50);
            this.lab_EVRANO_menu_language.Name = "lab_EVRANO_menu_language";
            this.lab_EVRANO_menu_language.Size = new System.Drawing.Size(160, 13);
            this.lab_EVRANO_menu_language.TabIndex = 0;
            this.lab_EVRANO_menu_language.Text = "EVRANO Menu Language: Englisch";
            // 
            // txt_Info_Box
            // 
            this.txt_Info_Box.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info_Box.Location = new System.Drawing.Point(12, 78);
            this.txt_Info_Box.Name = "txt_Info_Box";
            this.txt_Info_Box.ReadOnly = true;
            this.txt_Info_Box.Size = new System.Drawing.Size(310, 20);
            this.txt_Info_Box.TabIndex = 0;
            this.txt_Info_Box.Text = "Info:";
            // 
            // Language
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 139);
            this.Controls.Add(this.txt_Info_Box);
            this.Controls.Add(this.lab_EVRANO_menu_language);
            this.Controls.Add(this.btn_set_Language);
            this.Controls.Add(this.btn_Open_File);
            this.Controls.Add(this.comboBox_Language);
            this.Controls.Add(this.progressBar_Updating);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(350, 175);
            this.MinimumSize = new System.Drawing.Size(350, 175);
            this.Name = "Language";
            this.Text = "EVRANO Menu Language";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The highest number of lines the string array can hold. The read loop stops before the
        /// last slot, so a file can supply at most 149 strings.
        /// </summary>
        private const Int32 LNG_FILE_STRING_SIZE_MAX = 150;
        /// <summary>
        /// Replaced by the full directory listing on each refresh; the initial ten slots are never
        /// read.
        /// </summary>
        string[] lng_Files = new string[10];

        /// <summary>
        /// Walks Form1's parallel Lng_Nr and Lng_Text tables and copies the entries numbered 2116,
        /// 2118 and 2119 into the title and the two button captions.
        /// </summary>
        private void update_Form_Language()
        {
            if (Form1.config.Language == null || Form1.config.Language == "English")
            {
                return;
            }

            // Lng_Nr is indexed with Lng_Text's length, so it must have at least as many entries.
            for (int iLng = 0; iLng < m_form1.Lng_Text.Length; iLng++)
            {
                // The walk ends at the first number above 2200; entries after it are never
                // examined.
                if (m_form1.Lng_Nr[iLng] > 2200)
                {
                    return;
                }

                if (m_form1.Lng_Nr[iLng] > 2100)
                {
                    switch (m_form1.Lng_Nr[iLng])
                    {
                        case 2116:
                            this.Text = m_form1.Lng_Text[iLng];
                            break;
                        case 2118:
                            btn_set_Language.Text = m_form1.Lng_Text[iLng];
                            break;
                        case 2119:
                            btn_Open_File.Text = m_form1.Lng_Text[iLng];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Uploads the selected language to the device, or resets the device to English when index
        /// 0 is selected.
        /// </summary>
        private void btn_set_Language_Click(object sender, EventArgs e)
        {
            int sit_lngVersionFile = 0;
            byte sit_lngCode = 0xFF;
            string[] sit_lngArray = new string[LNG_FILE_STRING_SIZE_MAX];
            int iLngCount = 0;
            int bErr = 0;


            // With "English" selected, the file block is skipped and sit_lngCode keeps 0xFF. That
            // sends set_Custom_Language(255), which get_EVRANO_menu_Language shows as English.
            if (comboBox_Language.SelectedIndex != 0)
            {
                // Any non-zero result aborts here. This includes 1000 plus an index for a bad
                // string, and the count returned when the file hits the size limit.
                Int32 iBack = Read_Language_File(ref sit_lngVersionFile, ref sit_lngCode, ref sit_lngArray, ref iLngCount);
                if (iBack != 0)
                {
                    return;
                }

                //wenn lngVersion < FW version ==> MSG

                DialogResult diares = DialogResult.No;
                // Only Cancel stops the upload; when the versions are equal or newer, no dialog
                // appears and diares stays No.
                if (sit_lngVersionFile < m_form1.Current_Version)
                {
                    diares = MessageBox.Show(m_form1.get_LNG_String(31, "The Version of the Languagefile is older than the Firmware") + Environment.NewLine + "Continue?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);//Die Version der Sprachdatei ist älter als die Firmware\nFortfahren?
                }

                if (diares == DialogResult.Cancel)
                {
                    return;
                }

                txt_Info_Box.Text = m_form1.get_LNG_String(2, "Info") + ": " + m_form1.get_LNG_String(2118, "Update Language");
                // Blocks the UI thread for 100 ms before the transfer starts.
                Thread.Sleep(100);

                if (bErr == 0)
                {
                    // The device is switched to code 255 before any custom string is written.
                    bErr = DLE_Protokoll.set_Custom_Language(255);
                }
                if (bErr == 0)
                {
                    // A byte counter is enough because Read_Language_File yields at most 149
                    // strings.
                    for (Byte sit_num = 0; sit_num < iLngCount; sit_num++)
                    {
                        // Percentage of strings sent so far; for example, with 40 strings the 10th
                        // send (sit_num 9) sets 9*100/40 = 22.
                        progressBar_Updating.Value = sit_num * 100 / iLngCount; //Progressbar mit der Anzahl Strings versorgen

                        // Each string is padded with spaces to 16 characters. Read_Language_File
                        // already rejects anything longer or empty, so every string sent is
                        // exactly 16 characters.
                        bErr = DLE_Protokoll.set_Custom_Language_Str(sit_num, sit_lngArray[sit_num].PadRight(16, ' '));
                        if (bErr != 0)
                        {
                            // Reports the failing string counted from 1, then stops sending; the
                            // else branch below then resets the device to 255.
                            MessageBox.Show(m_form1.get_LNG_String(35, "Language update failed on string") + " " + (sit_num + 1));
                            txt_Info_Box.Text = m_form1.get_LNG_String(35, "Language update failed on string") + " " + (sit_num + 1);
                            break;
                        }
                    }

                    progressBar_Updating.Value = 0;
                }
            }
            if (bErr == 0)
            {
                // Only after every string went through does the device get the file's own code,
                // read from its third line.
                bErr = DLE_Protokoll.set_Custom_Language(sit_lngCode);
            }
            else
            {
                DLE_Protokoll.set_Custom_Language(255);
            }
            if (bErr == 0)
            {
                txt_Info_Box.Text = m_form1.get_LNG_String(2, "Info") + ": " + m_form1.get_LNG_String(2118, "Update Language") + ": " + m_form1.get_LNG_String(3, "success");//Info: Sprachupdate: erfolgreich
            }

            // Re-reads the device's language on every exit except the early returns above, whether
            // the upload succeeded or failed.
            get_EVRANO_menu_Language();
        }

        /// <summary>
        /// Reads a selected Language-File, checks Version and checks Amount of Strings
        /// </summary>
        private Int32 Read_Language_File(ref int intLngVersion, ref byte bytLngCode, ref string[] strLngArray, ref int intLngAmount)
        {
            // Returns 0 on success, 1 when a line cannot be read or the file is corrupted, and
            // 1000 plus the string index for a bad string; a missing end marker returns 1 and too
            // many strings return the count instead.
            Int32 iError = 0;
            StreamReader lngStreamReader = null;

            try
            {
                string strTemp;
                // The list shows file names without ".lng", so the extension is added back before
                // the folder is searched.
                string tempLanguagePath = comboBox_Language.SelectedItem.ToString() + ".lng";
                string EvranoLanguageDirectory = Application.StartupPath + "\\EVRANO Language";   // Standard-Verzeichnis 


                if (!Directory.Exists(EvranoLanguageDirectory)) // Verzeichnis nicht vorhanden?
                {
                    Directory.CreateDirectory(EvranoLanguageDirectory); // Standard-Verzeichnis für EVRANO-Daten anlegen
                }
                string[] vorhandeneDateien = Directory.GetFiles(EvranoLanguageDirectory);

                // Walks this directory listing, which may have changed since the list refresh; only
                // the file of exactly the chosen name is taken.
                for (int Fnum = 0; Fnum < vorhandeneDateien.Length; Fnum++)
                {
                    strTemp = vorhandeneDateien[Fnum];
                    strTemp = Path.GetFileName(strTemp);
                    if (strTemp.Equals(tempLanguagePath))

                    {
                        // If no file name matches exactly, tempLanguagePath stays a bare file
                        // name, which StreamReader looks up relative to the current working
                        // directory.
                        tempLanguagePath = vorhandeneDateien[Fnum];
                        break;
                    }
                }

                lngStreamReader = new StreamReader(tempLanguagePath, System.Text.Encoding.UTF8);

                strTemp = lngStreamReader.ReadLine();
                // Drops the first 9 characters and the character at index 1, then keeps the next
                // 3. For example "123456789" followed by "1.23x" becomes "1.23x", then "123x",
                // then "123", giving version 123.
                strTemp = strTemp.Remove(0, 9);
                strTemp = strTemp.Remove(1, 1);
                strTemp = strTemp.Remove(3, strTemp.Length - 3);
                intLngVersion = Convert.ToInt32(strTemp);


                char[] splitchar = { '"' };
                string[] strArray;
                // The second line is skipped; the third holds the language code before its first
                // double quote.
                strTemp = lngStreamReader.ReadLine();
                strTemp = lngStreamReader.ReadLine();

                strArray = strTemp.Split(splitchar);
                // Text before the first quote must parse as a byte. For example, a third line of
                // 5"Name" gives code 5, and a non-numeric prefix throws to the outer catch.
                bytLngCode = Convert.ToByte(strArray[0]);

                while (intLngAmount < LNG_FILE_STRING_SIZE_MAX)
                {
                    try
                    {
                        // Each entry takes two lines; the first line of each pair is discarded and
                        // only the second is kept.
                        lngStreamReader.ReadLine();
                        strLngArray[intLngAmount] = lngStreamReader.ReadLine();
                        // The marker is stored in the current slot but not counted, because the
                        // break skips the increment.
                        if (strLngArray[intLngAmount] == "end lng")
                        {
                            break;
                        }

                        // A null line means the file ended before "end lng".
                        if (strLngArray[intLngAmount] == null)
                        {
                            MessageBox.Show("No \"end lng\" found");
                            return 1;
                        }

                        // On the 150th slot, a line that is neither the marker nor null stops the
                        // read with a non-zero count.
                        if (intLngAmount == (LNG_FILE_STRING_SIZE_MAX - 1))
                        {
                            MessageBox.Show("max size reached");
                            return intLngAmount;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(m_form1.get_LNG_String(33, "File is corrupted"));//Fehler: Datei ist beschädigt!
                        return 1;
                    }

                    intLngAmount++;
                }

                lngStreamReader.Close();

                if (iError == 0)
                {
                    // Second pass: each stored line is replaced by its quoted text, so the array
                    // ends up holding only the strings to send.
                    for (int iLngCount = 0; iLngCount < intLngAmount; iLngCount++)
                    {
                        try
                        {
                            strTemp = strLngArray[iLngCount];
                            strArray = strTemp.Split(splitchar);
                            // Takes the text between the second pair of double quotes. For
                            // example, 1 "a" "Hallo" splits into "1 ", "a", " ", "Hallo", "" and
                            // keeps "Hallo". A line with fewer than three quotes throws and is
                            // reported as corrupt.
                            strLngArray[iLngCount] = strArray[3];

                            // The 1 to 16 character limit matches the 16-character padding used
                            // when sending.
                            if (strLngArray[iLngCount] == "" || strLngArray[iLngCount].Length > 16)
                            {
                                MessageBox.Show(m_form1.get_LNG_String(34, "File is corrupted on String") + " " + iLngCount);//Die Datei ist defekt bei String
                                txt_Info_Box.Text += m_form1.get_LNG_String(34, "File is corrupted on String") + " " + iLngCount;//Die Datei ist defekt bei String
                                return 1000 + iLngCount;
                            }
                        }
                        catch
                        {
                            MessageBox.Show(m_form1.get_LNG_String(34, "File is corrupted on String") + " " + iLngCount);//Die Datei ist defekt bei String
                            txt_Info_Box.Text += m_form1.get_LNG_String(34, "File is corrupted on String") + " " + iLngCount;//Die Datei ist defekt bei String
                            return 1000 + iLngCount;
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(m_form1.get_LNG_String(33, "File is corrupted"));//Fehler: Datei ist beschädigt!
                // An exception anywhere outside the line loop shows the message and returns 1,
                // so nothing is sent.
                return 1;
            }
            finally
            {
                // Every return above, early or not, leaves the file closed.
                if (lngStreamReader != null) lngStreamReader.Close();
            }
            return iError;
        }

        /// <summary>
        /// Imports a .lng file: it reads the file's code and name from its third line and copies
        /// the file into the language folder under that name, overwriting any file already there.
        /// </summary>
        private void btn_Open_File_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            string Service_data_folder;   // Standard-Verzeichnis für Raw-Daten

            Service_data_folder = Application.StartupPath + "\\EVRANO Language";   // Standard-Verzeichnis
            ofd.InitialDirectory = Service_data_folder;
            ofd.Filter = "EVRANO Language file (*.lng)|*.lng|Alle Dateien (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                byte tmp_Code = 0;
                char[] splitchar = { '"' };
                string[] strArray;
                string strTemp;

                StreamReader lngStreamReader = new StreamReader(ofd.FileName, System.Text.Encoding.UTF8);

                // Only the third line is needed, so the file is closed before it is parsed.
                lngStreamReader.ReadLine();
                lngStreamReader.ReadLine();
                strTemp = lngStreamReader.ReadLine();
                lngStreamReader.Close();

                try
                {
                    strArray = strTemp.Split(splitchar);
                    tmp_Code = Convert.ToByte(strArray[0]);
                    // Reading the quoted name here sends a line without a quote to the catch.
                    strTemp = strArray[1];
                }
                catch
                {
                    // The third line is missing, its code is no number or it has no quote.
                    MessageBox.Show(m_form1.get_LNG_String(33, "File is corrupted"));//Fehler: Datei ist beschädigt!
                    return;
                }


                // Standard-Verzeichnis für EVRANO-Daten anlegen
                Service_data_folder = Application.StartupPath + "\\EVRANO Language";   // Standard-Verzeichnis
                if (!Directory.Exists(Service_data_folder)) // Verzeichnis nicht vorhanden?
                {
                    Directory.CreateDirectory(Service_data_folder); // Standard-Verzeichnis für EVRANO-Daten anlegen
                }

                // The target name comes from inside the file, not from the picked file name. For
                // example, a picked file whose third line is 3"Italiano" is stored as
                // Italiano.lng.
                string strNewDestination = Service_data_folder + "\\" + strArray[1] + ".lng";

                string strOldSource = ofd.FileName;


                try
                {
                    // Kopieren des Verzeichnisses ohne die Überprüfung,
                    // ob eine Datei mit dem gleichen Name schön existierte.
                    File.Copy(strOldSource, strNewDestination, true);
                    txt_Info_Box.Text = "Info: add Language " + strArray[1];
                }
                catch (DirectoryNotFoundException)
                {
                    // Copy failures are shown only in the info box, not in a message box.
                    txt_Info_Box.Text = "Zielverzeichnis nicht gefunden";
                }
                catch (Exception ex) when ((ex is ArgumentException) || (ex is IOException))
                { txt_Info_Box.Text = m_form1.get_LNG_String(21, "Error") + ": add Language " + strArray[1]; }
            }

            // Runs even when the dialog was cancelled or the copy failed, and it resets the
            // selection to English.
            refresh_Language_list();
        }

        /// <summary>
        /// Rebuilds the combo box from the language folder and creates the folder if it does not
        /// exist. Any exception is swallowed, which can leave the list partly filled.
        /// </summary>
        private void refresh_Language_list()
        {
            try
            {
                string Service_data_folder;   // Standard-Verzeichnis für Raw-Daten

                Service_data_folder = Application.StartupPath + "\\EVRANO Language";   // Standard-Verzeichnis
                if (!Directory.Exists(Service_data_folder)) // Verzeichnis nicht vorhanden?
                {
                    Directory.CreateDirectory(Service_data_folder); // Standard-Verzeichnis für EVRANO-Daten anlegen
                }

                lng_Files = Directory.GetFiles(Service_data_folder);

                comboBox_Language.Items.Clear();
                // Added first so that English always sits at index 0.
                comboBox_Language.Items.Add("English");
                string strFilename = "";
                for (int Fnum = 0; Fnum < lng_Files.Length; Fnum++)
                {
                    strFilename = lng_Files[Fnum];
                    strFilename = Path.GetFileName(strFilename);
                    // Any file whose name contains ".lng" is listed; for example "Dutch.lng"
                    // appears as "Dutch".
                    if (strFilename.Contains(".lng"))
                    {
                        // Cuts the last ".lng", which is the extension of a language file.
                        strFilename = strFilename.Remove(strFilename.LastIndexOf(".lng"), 4);
                        comboBox_Language.Items.Add(strFilename);
                    }
                }
                // Each refresh resets the selection to English.
                comboBox_Language.SelectedIndex = 0;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Asks the device for its menu language code and shows it in the label; codes 1 to 6 and
        /// 255 have names.
        /// </summary>
        private void get_EVRANO_menu_Language()
        {
            Int32 iBack = 0;
            Byte EVRANO_Lng = 0;

            iBack = DLE_Protokoll.get_Custom_Language(ref EVRANO_Lng);

            // On a failed query the label is left as it was, so it can show an older value.
            if (iBack == 0)
            {
                switch (EVRANO_Lng)
                {
                    case 1:
                        lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2116, "EVRANO Menu Language") + ": " + m_form1.get_LNG_String(2153, "German");//EVRANO Menu-Sprache: deutsch
                        break;
                    case 2:
                        lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2116, "EVRANO Menu Language") + ": " + m_form1.get_LNG_String(2152, "French");//EVRANO Menu-Sprache: französisch
                        break;
                    case 3:
                        lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2116, "EVRANO Menu Language") + ": " + m_form1.get_LNG_String(2154, "Italian");//EVRANO Menu-Sprache: italienisch
                        break;
                    case 4:
                        lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2116, "EVRANO Menu Language") + ": " + m_form1.get_LNG_String(2151, "Dutch");//EVRANO Menu-Sprache: niederländisch
                        break;
                    case 5:
                        lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2116, "EVRANO Menu Language") + ": " + m_form1.get_LNG_String(2155, "Spain");//EVRANO Menu-Sprache: spanisch
                        break;
                    case 6:
                        lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2116, "EVRANO Menu Language") + ": " + m_form1.get_LNG_String(2156, "Romanian");//EVRANO Menu-Sprache: rumänisch
                        break;
                    // 255 is the code sent for English and the code set before custom strings are
                    // uploaded.
                    case 255:
                        lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2116, "EVRANO Menu Language") + ": " + m_form1.get_LNG_String(2150, "English");//EVRANO Menu-Sprache: englisch
                        break;
                    // Any other code, including codes that were set from a language file, shows
                    // "???".
                    default:
                        lab_EVRANO_menu_language.Text = m_form1.get_LNG_String(2116, "EVRANO Menu Language") + ": ???";
                        break;
                }
            }
        }
    }
}
