/*
 * Downloads stored tag records from the connected device, decodes them and shows them as text in a
 * window, with optional saving to text files. Button handlers on the UI thread read the record
 * count into amount, ask for a file name and start DB_Thread in the background. DB_Thread fills
 * Tag_Array through get_DB, retries gap rows, then passes Refresh_RichtextBox to MyTools.Invoke
 * and calls Save_Tag_Array_to_File. convert_DB turns one 16- or 17-byte record into country code,
 * ID, tag type, date and time, or classifies it as a group separator, an empty record or an error.
 * The handlers share amount, Tag_Array, File_str, SaveDialogResult and the date fields with the
 * thread, and each handler calls check_Data_Download first so no new device work starts while the
 * thread's running flag is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.IO;

namespace DRANOVEL
{
    public partial class Database : Form
    {
        private System.Windows.Forms.GroupBox groupBox_Amount_of_datasets;
        private System.Windows.Forms.Button btn_get_amount_of_datasets;
        private System.Windows.Forms.TextBox txt_Amount_of_datasets;
        private System.Windows.Forms.GroupBox groupBox_Dataset;
        private System.Windows.Forms.TextBox txt_Countrycode;
        private System.Windows.Forms.Label lab_Countrycode;
        private System.Windows.Forms.Label lab_Date;
        private System.Windows.Forms.Label lab_Tagtype;
        private System.Windows.Forms.TextBox txt_Date;
        private System.Windows.Forms.TextBox txt_Tagtype;
        private System.Windows.Forms.TextBox txt_ID;
        private System.Windows.Forms.Label lab_ID;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btn_get_Dataset;
        private System.Windows.Forms.NumericUpDown numericUpDown_Number;
        private System.Windows.Forms.Label lab_Time;
        private System.Windows.Forms.GroupBox groupBox_Database;
        private System.Windows.Forms.Label lab_Number;
        private System.Windows.Forms.TextBox txt_Time;
        private System.Windows.Forms.GroupBox groupBox_File;
        private System.Windows.Forms.Button btn_Load;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.GroupBox groupBox_Main;
        private System.Windows.Forms.Button btn_get_all;
        private System.Windows.Forms.Button btn_clear_all;
        private System.Windows.Forms.RichTextBox richTextBox_Datasets;
        private System.Windows.Forms.GroupBox groupBox_Separation;
        private System.Windows.Forms.TextBox txt_Seperation_string;
        private System.Windows.Forms.CheckBox checkBox_New_file_on_new_group;
        private System.Windows.Forms.Label lab_Seperation_string;
        private System.Windows.Forms.RadioButton radioButton_Get_all_Block_Request;
        private System.Windows.Forms.RadioButton radioButton_Get_all_Single_Request;
        /// <summary>
        /// Outcome of the last save dialog; DB_Thread writes a file only when it is OK, so a
        /// cancelled dialog still lets the download and the list refresh run.
        /// </summary>
        private DialogResult SaveDialogResult = DialogResult.Cancel;
        /// <summary>
        /// Path from the last save dialog, read by DB_Thread after the download; Get all sets it
        /// even when the dialog was cancelled.
        /// </summary>
        private string File_str = "";
        /// <summary>
        /// Record count last reported by the device through get_amount_of_datasets; it bounds the
        /// loops over Tag_Array and the progress percentages.
        /// </summary>
        private Int16 amount = 0;
        private Form1 m_form1;
        /// <summary>
        /// One row per device record, indexed by record number minus one, 17 bytes each; 5000 rows
        /// match the Number selector's maximum. A 0xFF in byte 0 marks a record number the device
        /// skipped, which DB_Thread requests again.
        /// </summary>
        private Byte[,] Tag_Array = new Byte[5000, DB_TAG_AND_YEAR_SIZE];
        /// <summary>
        /// Count of rows get_DB actually stored; DB_Thread downloads only while it is below amount,
        /// so a complete earlier download is reused by Save.
        /// </summary>
        private Int32 Tag_Array_Amount = 0;
        /// <summary>
        /// Zero-padded date and time parts set by Refresh_Date, used for default file names and the
        /// file header; Year keeps four digits.
        /// </summary>
        private string Day;
        private string Month;
        private string Year;
        private string Hour;
        private string Minute;
        private string Second;
        /// <summary>
        /// Set and cleared by DB_Thread itself; check_Data_Download reads it to turn away other
        /// work during a download.
        /// </summary>
        private bool bool_My_DB_Thread_is_running = false;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
       

        //## Form ##
        public Database(Form1 form1)
        {
            // Stored before the language update, which reads the translated texts through this
            // reference.
            m_form1 = form1;
            InitializeComponent();
            update_Database_Language();
        }
        /// <summary>
        /// Replaces control texts with translated strings from Form1's parallel Lng_Nr and Lng_Text
        /// arrays when a language other than English is set; a null language counts as English and
        /// keeps the designer texts.
        /// </summary>
        private void update_Database_Language()
        {

            if ((Form1.config.Language == null) || Form1.config.Language == "English")
            {
            }
            else
            {
                // The scan stops at the first number above 1600, so any entry listed after it,
                // including a later 1004, is not applied.
                for (int i = 0; i < m_form1.Lng_Text.Length; i++)
                {
                    if (m_form1.Lng_Nr[i] == 1004)  //Name of Database
                    {
                        this.Text = m_form1.Lng_Text[i];
                        groupBox_Database.Text = m_form1.Lng_Text[i];
                    }
                    if (m_form1.Lng_Nr[i] > 1600)
                    {
                        break;
                    }
                    // Numbers 1501 to 1521 each map to one control; other numbers up to 1600 fall
                    // through to default.
                    if (m_form1.Lng_Nr[i] > 1500)  //Variables of Form Database
                    {
                        switch (m_form1.Lng_Nr[i])
                        {
                            case 1501: //Main
                                groupBox_Main.Text = m_form1.Lng_Text[i];
                                break;
                            case 1502: //Get all
                                btn_get_all.Text = m_form1.Lng_Text[i];
                                break;
                            case 1503: //Clear all
                                btn_clear_all.Text = m_form1.Lng_Text[i];
                                break;
                            case 1504: //Block
                                // Radio button captions are cut to 12 characters and the
                                // separation label to 25; the shortened string is written back
                                // into Form1's Lng_Text array, so later readers of that entry see
                                // it cut too.
                                if (m_form1.Lng_Text[i].Length > 12)
                                {
                                    m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(12);
                                }
                                radioButton_Get_all_Block_Request.Text = m_form1.Lng_Text[i];
                                break;
                            case 1505: //Single
                                if (m_form1.Lng_Text[i].Length > 12)
                                {
                                    m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(12);
                                }
                                radioButton_Get_all_Single_Request.Text = m_form1.Lng_Text[i];
                                break;
                            case 1506: //Amount of datasets
                                groupBox_Amount_of_datasets.Text = m_form1.Lng_Text[i];
                                break;
                            case 1507: //Get
                                btn_get_amount_of_datasets.Text = m_form1.Lng_Text[i];
                                btn_get_Dataset.Text = m_form1.Lng_Text[i];
                                break;
                            case 1508: //Separation
                                groupBox_Separation.Text = m_form1.Lng_Text[i];
                                break;
                            case 1509: //Separation string
                                if (m_form1.Lng_Text[i].Length > 25)
                                {
                                    m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(25);
                                }
                                lab_Seperation_string.Text = m_form1.Lng_Text[i];
                                break;
                            // Sets the default separation text, which becomes the prefix of each
                            // group header in the list and in files.
                            case 1510: //Group
                                txt_Seperation_string.Text = m_form1.Lng_Text[i];
                                break;
                            case 1511: //Dataset
                                groupBox_Dataset.Text = m_form1.Lng_Text[i];
                                break;
                            case 1512: //Countrycode
                                lab_Countrycode.Text = m_form1.Lng_Text[i];
                                break;
                            case 1513: //ID
                                lab_ID.Text = m_form1.Lng_Text[i];
                                break;
                            case 1514 : //Tagtype
                                lab_Tagtype.Text = m_form1.Lng_Text[i];
                                break;
                            case 1515: //Date
                                lab_Date.Text = m_form1.Lng_Text[i];
                                break;
                            case 1516: //Time
                                lab_Time.Text = m_form1.Lng_Text[i];
                                break;
                            case 1517: //Number
                                lab_Number.Text = m_form1.Lng_Text[i];
                                break;
                            case 1518: //File
                                groupBox_File.Text = m_form1.Lng_Text[i];
                                break;
                            case 1519: //Load
                                btn_Load.Text = m_form1.Lng_Text[i];
                                break;
                            case 1520: //Save
                                btn_Save.Text = m_form1.Lng_Text[i];
                                break;
                            case 1521: //New file on new group
                                checkBox_New_file_on_new_group.Text = m_form1.Lng_Text[i];
                                break;
                            default:
                                break;
                        }
                    }
                }
         
            }
        }
        /// <summary>
        /// Snapshots the clock into the shared fields, e.g. a day of 7 becomes "07"; callers run it
        /// just before building a file name or a file header.
        /// </summary>
        private void Refresh_Date()
        {
            Day = System.Convert.ToString(System.DateTime.Now.Day).PadLeft(2, '0');
            Month = System.Convert.ToString(System.DateTime.Now.Month).PadLeft(2, '0');
            Year = System.Convert.ToString(System.DateTime.Now.Year);
            Hour = System.Convert.ToString(System.DateTime.Now.Hour).PadLeft(2, '0');
            Minute = System.Convert.ToString(System.DateTime.Now.Minute).PadLeft(2, '0');
            Second = System.Convert.ToString(System.DateTime.Now.Second).PadLeft(2, '0');
        }
        /// <summary>
        /// Background worker for a download: it fills Tag_Array, shows the result and, if a file
        /// was chosen, saves it. It must start after get_amount_of_datasets has set amount and
        /// after the save dialog has set SaveDialogResult and File_str.
        /// </summary>
        private void DB_Thread()
        {
            bool_My_DB_Thread_is_running = true; 
            int result = (int)ResultTypes.ResultOk;
            // Snapshots the date again, so the file header shows when the thread started rather
            // than when the dialog opened.
            Refresh_Date();

            // Skipped when Tag_Array_Amount already reaches amount, as when Save follows a
            // complete download; the existing rows are then shown and saved again.
            if (amount > Tag_Array_Amount)
            {
                result = get_DB(radioButton_Get_all_Block_Request.Checked);

                Thread.Sleep(1000); //Waiting for last answer

                // Retry pass: each row that get_DB marked with 0xFF is requested once more by its
                // one-based number. result starts as get_DB's outcome, so after a failed bulk read
                // the loop ends at the first row that needs no retry or whose retry fails.
                for (Int16 i = 0; i < amount; i++) //get Array of tags
                {
                    if (Tag_Array[i, 0] == 0xFF) //Get second time if no Tag answer
                    {

                        // Percent done, e.g. row 50 of 200 gives 25.
                        MyTools.Invoke(this, delegate { progressBar.Value = (100 * i) / amount; });
                        byte[] Tag = new byte[0];
                        result = DLE_Protokoll.get_DB_ReadDatasetN((Int16)(i + 1), ref Tag);
                        if (result == (int)ResultTypes.ResultOk)
                        {
                            for (int a = 0; a < Tag.Length; a++)
                            {
                                Tag_Array[i, a] = Tag[a];
                            }
                        }
                    }
                    if (result != (int)ResultTypes.ResultOk)
                    {
                        break;
                    }
                }
                MyTools.Invoke(this, delegate { progressBar.Value = 0; });

                if (result != (int)ResultTypes.ResultOk)
                {
                    System.Windows.Forms.MessageBox.Show(m_form1.get_LNG_String(20, "Connection error")); 
                }
            }
            if (result == (int)ResultTypes.ResultOk)
            {
                // Refresh_RichtextBox writes to controls, so like every control update in this
                // thread it is handed to MyTools.Invoke with this form.
                MyTools.Invoke(this, Refresh_RichtextBox);
            }
            if (result == (int)ResultTypes.ResultOk)
            {
                // Saving needs an OK from the dialog; the list is refreshed either way.
                if (SaveDialogResult == DialogResult.OK)
                {
                    result = Save_Tag_Array_to_File(File_str);
                }
            }
            // Cleared on both the success and failure paths, so later downloads are not turned
            // away.
            bool_My_DB_Thread_is_running = false; 
        }
        /// <summary>
        /// Reads records 1 to amount into Tag_Array, either as one block request followed by
        /// next-dataset reads or as one numbered request each, and returns the last protocol
        /// result. The record number in each reply's first two bytes decides the row, so skipped
        /// numbers become 0xFF gap rows and a repeated lower number is asked for again.
        /// </summary>
        private int get_DB(bool Block)
        {
            int result = (int)ResultTypes.ResultOk;
            // Reset so the count reflects only this run.
            Tag_Array_Amount = 0;

            byte[] Tag = new byte[DB_TAG_SIZE];

            if (Block)
            {
                // The block request is sent once; its result is overwritten by the first
                // next-dataset read.
                result = DLE_Protokoll.get_DB_ReadDataset_Start_to_End(1, amount);
            }

            for (int DB_Nr = 1; DB_Nr < (amount + 1); DB_Nr++)   
            {
                // Percent for the record being read; the last record gives 100.
                MyTools.Invoke(this, delegate { progressBar.Value = (100 * DB_Nr) / amount; });

                if (Block)
                {
                    result = DLE_Protokoll.get_DB_ReadDataset_Start_to_End_next_Dataset(ref Tag);
                }
                else
                {
                    result = DLE_Protokoll.get_DB_ReadDatasetN((Int16)(DB_Nr), ref Tag);
                }
                if (result != (int)ResultTypes.ResultOk)
                {
                    break;
                }
                // Big-endian record number, e.g. bytes 0x01 0x2C give 300.
                Int16 get_DB_Nr = (Int16)((Tag[0] << 8) + Tag[1]);

                if (get_DB_Nr >= DB_Nr)  //save to array
                {
                    // If record 3 is expected and 5 arrives, rows 2 and 3 (records 3 and 4) get
                    // 0xFF and DB_Nr becomes 5, so record 5 lands in row 4 and the loop goes on
                    // with 6.
                    for (; DB_Nr < get_DB_Nr; DB_Nr++) //secure empty stickreader memories
                    {
                        Tag_Array[DB_Nr - 1, 0] = 0xFF;
                    }

                    // Copies at most 17 bytes, limited by the reply length; a 16-byte reply leaves
                    // byte 16 of the row as it was.
                    for (int i = 0; ((i < DB_TAG_AND_YEAR_SIZE) && (i < Tag.Length)); i++)
                    {
                        Tag_Array[DB_Nr - 1, i] = Tag[i];
                    }

                    Tag_Array_Amount++;

                }
                else //get_DB_Nr < DB_Nr
                {
                    // The for-step adds the 1 back, so the same number is expected on the next
                    // pass; in single mode it is requested again, in block mode the next reply is
                    // read.
                    DB_Nr--;  //get DB_Nr again, wrong asort because of twice answer           
          
                }
            }
            MyTools.Invoke(this, delegate { progressBar.Value = 0; });        
            return result;
        }  
        /// <summary>
        /// Decodes one record. Returns 2 for an empty record, 1 for a group separator, 0 for a tag,
        /// and 5 when an exception occurs, such as a record shorter than 16 bytes; for 1 and 2 the
        /// out-values stay untouched.
        /// </summary>
        private int convert_DB(byte[] Tag, ref string Countrycode, ref string ID, ref string Tagtype, ref string Date, ref string Time)
        {
            Int32 result = 0;
            try
            {
                // Type byte 21 with a zero first ID byte marks an empty record; type 6 with two
                // zero ID bytes marks a separator.
                if (((Tag[DB_TYP] == 21) && (Tag[ID0] == 0)))
                {
                    return 2;
                }
                if (((Tag[DB_TYP] == 0x06) && (Tag[ID0] == 0) && (Tag[ID1] == 0)))
                {
                    return 1;
                }

                ///Tag:
                if (result == (int)ResultTypes.ResultOk)
                {
                    //Convert Countrycode
                    Countrycode = System.Convert.ToString(((Tag[CC0] & 0xC0) >> 6) | (Tag[CC1] << 2)).PadLeft(3, '0').PadLeft(4, '0');
                    //Convert ID
                    decimal iID1 = (Tag[CC0] & 0x3F) << 8 | (Tag[ID3]);
                    // The ID has 38 bits: the low 6 bits of CC0 and ID3 form the upper 14, ID2,
                    // ID1 and ID0 the lower 24, joined by multiplying by 2^24. The country code
                    // above is CC1 times 4 plus CC0's top two bits, 0 to 1023, padded to four
                    // digits, e.g. CC1 1 and top bits 11 give 0007.
                    decimal iID0 = (Tag[ID2] << 16) | (Tag[ID1] << 8) + (Tag[ID0]);
                    decimal iID = (((iID1 * 16777216) + iID0));
                    // E.g. only ID3 set to 1 gives 16777216, shown as 000016777216.
                    ID = System.Convert.ToString(iID).PadLeft(12, '0');
                    //Convert Tagtype
                    if (((Tag[TAG_TYP]) & 0x0F) == 1)
                    {
                        // Low nibble 1 or 5 names the type; any other value leaves Tagtype as the
                        // caller passed it.
                        Tagtype = "HDX";
                    }
                    if (((Tag[TAG_TYP]) & 0x0F) == 5)
                    {
                        Tagtype = "FDX-B";
                    }
                    //Convert Time
                    string Day   = System.Convert.ToString(((Tag[TIME3] & 0xF0) >> 4) | ((Tag[TIME2] & 0x01) << 4)).PadLeft(2, '0');
                    // Day is 5 bits, TIME3's high nibble with bit 0 of TIME2 as its top bit, and
                    // month is TIME3's low nibble; e.g. TIME3 0x51 with TIME2 bit 0 clear gives
                    // day 05, month 01. These locals hide the form's date fields, which stay
                    // unchanged.
                    string Month = System.Convert.ToString(Tag[TIME3] & 0x0F).PadLeft(2, '0');
                    string Year = "";
                    // A 16-byte record has no year byte, so the current year's last two digits are
                    // used; in a 17-byte record a zero year byte does the same, else its value is
                    // padded, e.g. 7 gives 07.
                    if (Tag.Length == DB_TAG_SIZE)
                    {
                        Year = System.Convert.ToString(System.DateTime.Now.Year).Remove(0, 2);
                    }
                    else
                    {
                        if (Tag[DB_TAG_AND_YEAR_SIZE - 1] == 0x00)
                        {
                            Year = System.Convert.ToString(System.DateTime.Now.Year).Remove(0, 2);
                        }
                        else
                        {
                            Year = System.Convert.ToString(Tag[DB_TAG_AND_YEAR_SIZE - 1]).PadLeft(2, '0');
                        }
                    }
                    Date = Day + "." + Month + "." + Year;

                    // Hour is bits 1 to 5 of TIME2, e.g. TIME2 0x14 gives 10; minute is TIME1's
                    // low 5 bits above TIME2's top 2 bits; second is TIME0's low nibble above
                    // TIME1's top 3 bits.
                    string Hour = System.Convert.ToString((Tag[TIME2] & 0x3E) >> 1).PadLeft(2, '0');
                    string Minute = System.Convert.ToString(((Tag[TIME1] & 0x1F) << 2) | ((Tag[TIME2] & 0xC0) >> 6)).PadLeft(2, '0');
                    string Second = System.Convert.ToString(((Tag[TIME0] & 0x0F) << 3) | ((Tag[TIME1] & 0xE0) >> 5)).PadLeft(2, '0');
                    Time = Hour + ":" + Minute + ":" + Second;
                }
                // result is still 0 here, the value callers read as a tag.
                return result;
            }
            catch
            {
                return 5; //Error
            }
        }
        private void Refresh_RichtextBox()
        {
            Int32 Seperation_Nr = 1;
            Int32 Loop_Nr = 0;

            string Countrycode = "";
            string ID = "";
            string Tagtype = "";
            string Date = "";
            string Time = "";
            string Newline = System.Convert.ToString('\r') + System.Convert.ToString('\n');

            richTextBox_Datasets.Text = txt_Seperation_string.Text + ' ' + Seperation_Nr + Newline;

            // A 17-byte copy lets convert_DB read the stored year byte.
            Byte[] Tag = new byte[DB_TAG_AND_YEAR_SIZE];
            try
            {
                for (Int32 nr = 0; nr < amount; nr++)
                {
                    for (Int32 pos = 0; pos < DB_TAG_AND_YEAR_SIZE; pos++)
                    {
                        Tag[pos] = Tag_Array[nr, pos];
                    }
                    Int32 IsTag = convert_DB(Tag,ref Countrycode, ref ID, ref Tagtype, ref Date, ref Time);
                    if (IsTag == 0) //Tag
                    {
                        if (Tagtype.Equals("HDX"))
                        {
                            // Only the list pads HDX; the file writer keeps it unpadded.
                            Tagtype = "    HDX";
                        }
                        Loop_Nr ++;
                        // List rows use "; " between fields, while files use ";".
                        richTextBox_Datasets.AppendText(Loop_Nr + "; " + Countrycode + "; " + ID + "; " + Tagtype + "; " + Date + "; " + Time + Newline);
                    }
                    if (IsTag == 1)  //Seperation
                    {
                        Seperation_Nr ++;
                        Loop_Nr = 0;
                        richTextBox_Datasets.AppendText(txt_Seperation_string.Text + ' ' + Seperation_Nr + Newline);
                    }
                    // Empty records show as a line here but are left out of saved files.
                    if (IsTag == 2)  //No Tag
                    {
                        richTextBox_Datasets.AppendText(m_form1.get_LNG_String(1522, "No Tag") + Newline);
                    }
                    // The error text gets no line break and ends the list.
                    if (IsTag == 5) 
                    {
                        richTextBox_Datasets.AppendText(m_form1.get_LNG_String(21, "Error"));
                        break;
                    }
                }
            }
            catch
            {
                richTextBox_Datasets.AppendText(m_form1.get_LNG_String(21, "Error"));
            }
        }

        /// <summary>
        /// Returns 1 after telling the user to wait while DB_Thread's flag is set, else 0; every
        /// button handler checks it before its work.
        /// </summary>
        private int check_Data_Download()
        {
            string Wait_Text = m_form1.get_LNG_String(1524, "Please wait.");
            string Running_Text = m_form1.get_LNG_String(1525, "Download is running.");
            
            if (bool_My_DB_Thread_is_running == true)
            {
               MessageBox.Show(Wait_Text + Environment.NewLine + Running_Text, Application.ProductName, MessageBoxButtons.OK);
                return 1;
            }

            return 0;
        }
        ////Database
        private void btn_get_all_Click(object sender, EventArgs e)
        {
            // Full download: reads the count, asks for a target file, then starts DB_Thread.
            int result;
         
            if (Handler.IsConnectionOk)
            {
                if (check_Data_Download() == 0)
                {
                    // The count is read before the dialog, and the dialog opens even if this read
                    // fails.
                    result = get_amount_of_datasets();

                    Refresh_Date();
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.InitialDirectory = Form1.config.FilePathDataBase;
                    // Default name from the snapshot: database_, then day, month, four-digit year,
                    // an underscore, and hour, minute, second.
                    saveFileDialog1.FileName = "database_" + Day + Month + Year + "_" + Hour + Minute + Second;
                    saveFileDialog1.Filter = "Text Data (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
                    saveFileDialog1.AddExtension = true;
                    saveFileDialog1.DefaultExt = "txt";

                    SaveDialogResult = saveFileDialog1.ShowDialog();
                    // Only an accepted dialog updates the remembered folder; File_str is stored
                    // either way, and after a cancel the data is still downloaded and listed but
                    // not saved.
                    if (SaveDialogResult == DialogResult.OK)
                    {
                        Form1.config.FilePathDataBase = Path.GetDirectoryName(saveFileDialog1.FileName);
                    }
                    File_str = saveFileDialog1.FileName;

                    if ((amount > 0) && (result == (int)ResultTypes.ResultOk))
                    {
                        // Reset forces DB_Thread to download even if an earlier run filled the
                        // array.
                        Tag_Array_Amount = 0;
                        Thread My_Database_Thread = new Thread(new ThreadStart(DB_Thread));
                        // A background thread does not keep the process running once the
                        // foreground threads end.
                        My_Database_Thread.IsBackground = true;
                        My_Database_Thread.Start();
                    }
                }
            }
        }
        ////Database
        private void btn_clear_all_Click(object sender, EventArgs e)
        {

            if (Handler.IsConnectionOk)
            {
                if (check_Data_Download() == 0)
                {
                    // Only a Yes answer sends set_DB_ClearData to the device.
                    DialogResult dialogResult = MessageBox.Show(m_form1.get_LNG_String(1503, "Delete all data") + "?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        int result = DLE_Protokoll.set_DB_ClearData();
                        if (result != (int)ResultTypes.ResultOk)
                        {
                            MessageBox.Show(m_form1.get_LNG_String(20, "Connection error"));
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(m_form1.get_LNG_String(23, "Connection not available"));
            }
        }
        ////Database
        private void btn_get_amount_of_datasets_Click(object sender, EventArgs e)
        {
            // This handler does not check the connection; when a download is running, the wait
            // message is followed by the connection message below.
            if (check_Data_Download() == 0)
            {
                get_amount_of_datasets();
            }
            else
            {
                MessageBox.Show(m_form1.get_LNG_String(23, "Connection not available"));
            }
        }
        private int get_amount_of_datasets()
        {
            int result;
            // The count arrives by reference in amount, the field the download, list and file code
            // later loop over.
            result = DLE_Protokoll.get_DB_Amount_of_Datasets(ref amount);
            if (result == (int)ResultTypes.ResultOk)
            {
                txt_Amount_of_datasets.Text = System.Convert.ToString(amount);
            }
            return result;
        }

        /// <summary>
        /// Click, DoubleClick and ValueChanged of the Number selector all land here, so each change
        /// reads that record from the device.
        /// </summary>
        private void numericUpDown_Number_Click(object sender, EventArgs e)
        {
            btn_get_Dataset_Click(sender, e);
        }

        ////Database
        private void btn_get_Dataset_Click(object sender, EventArgs e)
        {
            if (Handler.IsConnectionOk)
            {
                if (check_Data_Download() == 0)
                {
                    // The selector allows 1 to 5000, so the value fits Int16.
                    Int16 Number = System.Convert.ToInt16(numericUpDown_Number.Value);
                    byte[] Tag = new byte[DB_TAG_SIZE];

                    string Countrycode = "";
                    string ID = "";
                    string Tagtype = "";
                    string Date = "";
                    string Time = "";
                    int result = DLE_Protokoll.get_DB_ReadDatasetN(Number, ref Tag);

                    if (result == (int)ResultTypes.ResultOk)
                    {
                        // For separators, empty records and errors the label text goes into the
                        // country code box and the other boxes stay empty.
                        Int32 IsTag = convert_DB(Tag, ref Countrycode, ref ID, ref Tagtype, ref Date, ref Time);
                        if (IsTag == 1) //Seperation
                        {
                            Countrycode = m_form1.get_LNG_String(1508, "Seperation");
                        }
                        if (IsTag == 2) //No Tag
                        {
                            Countrycode = m_form1.get_LNG_String(1522, "No Tag saved");
                        }
                        if (IsTag == 5)
                        {
                            Countrycode = m_form1.get_LNG_String(21, "Error");
                        }

                    }
                    // After a failed read all five boxes are cleared, since the locals start
                    // empty.
                    txt_Countrycode.Text = Countrycode;
                    txt_ID.Text = ID; 
                    txt_Tagtype.Text = Tagtype;
                    txt_Date.Text = Date;
                    txt_Time.Text = Time;
                    
                }
            }
        }

        ////Database
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // Loading only fills the list; Tag_Array and amount stay as they were, so Save still
            // writes the last download.
            if (check_Data_Download() == 0)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = Form1.config.FilePathDataBase;
                openFileDialog1.Filter = "Text Data (*.txt)|*.txt|Alle Dateien (*.*)|*.*";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Form1.config.FilePathDataBase = Path.GetDirectoryName(openFileDialog1.FileName);
                    // Lines are read as UTF-8 and re-joined with CRLF; a read error ends the loop,
                    // keeps the lines read so far, and the reader is still closed.
                    StreamReader streamReader = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.UTF8);
                    richTextBox_Datasets.Clear();
                    try
                    {
                        string Datarow = "";

                        while ((Datarow = streamReader.ReadLine()) != null)
                        {
                            richTextBox_Datasets.AppendText(Datarow + '\r' + '\n');
                        }
                    }
                    catch
                    {
                        ;
                    }

                    streamReader.Close();
                }
            }
        }
        ////Database
        private void btn_Save_Click(object sender, EventArgs e)
        {

            // Save reads the count again, asks for a file only when there are records, and starts
            // DB_Thread only after OK.
            if (Handler.IsConnectionOk)
            {
                if (check_Data_Download() == 0)
                {
                    Refresh_Date();
                    // Tag_Array_Amount is not reset here, so if the last download stored every
                    // record, DB_Thread skips the device and saves the existing rows.
                    int result = get_amount_of_datasets();
                    if ((amount > 0) && (result == (int)ResultTypes.ResultOk))
                    {
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.InitialDirectory = Form1.config.FilePathDataBase;
                        saveFileDialog1.FileName = "database_" + Day + Month + Year + "_" + Hour + Minute + Second;
                        saveFileDialog1.Filter = "Text Data (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
                        saveFileDialog1.AddExtension = true;
                        saveFileDialog1.DefaultExt = "txt";

                        SaveDialogResult = saveFileDialog1.ShowDialog();
                        File_str = saveFileDialog1.FileName;
                        if (SaveDialogResult == DialogResult.OK)
                        {
                            Form1.config.FilePathDataBase = Path.GetDirectoryName(saveFileDialog1.FileName);
                            if ((amount > 0) && (result == (int)ResultTypes.ResultOk))
                            {
                                Thread My_Database_Thread = new Thread(new ThreadStart(DB_Thread));
                                My_Database_Thread.IsBackground = true;
                                My_Database_Thread.Start();
                            }
                        }
                    }
                    // A count of zero is reported to the user instead of opening the dialog.
                    if ((amount == 0) && (result == (int)ResultTypes.ResultOk))
                    {
                        MessageBox.Show(m_form1.get_LNG_String(1522, "No Tag saved"));
                    }  
                }
            }           
        }

        /////////////////////////////////////////to file
        private int Save_Tag_Array_to_File(string SaveFile)
        {
            // All 17 bytes are copied, so files carry the stored year when present, as the list
            // shows it.
            byte[] Tag = new byte[DB_TAG_AND_YEAR_SIZE];
            // Writes rows 0 to amount-1 of Tag_Array as text with ";" between fields; empty
            // records are skipped, an error record ends the output, and any exception shows a
            // message.
            Int32 result = 0; 
            Int32 Seperation_Nr = 1;
            int Loop_Nr = 0;

            string Countrycode = "";
            string ID = "";
            string Tagtype = "";
            string Date = "";
            string Time = "";
            string File_Name = SaveFile;

            try
            {
                // In per-group mode the group number goes before the last dot, e.g. db.txt becomes
                // db_Group_1.txt; a name with no dot makes Insert throw, which the catch turns
                // into the message.
                if (checkBox_New_file_on_new_group.Checked)
                {
                    File_Name = SaveFile.Insert(SaveFile.LastIndexOf('.'), "_Group_" + Seperation_Nr);
                }

                StreamWriter streamWriter = new StreamWriter(File_Name);

                streamWriter.WriteLine("Stickreader Datasets");
                // The header date is DB_Thread's snapshot from Refresh_Date, with a four-digit
                // year.
                streamWriter.WriteLine("Date: " + Day + "." + Month + "." + Year);
                // Per-group files carry the group in their name, so the group header line is
                // written only in single-file mode.
                if (!checkBox_New_file_on_new_group.Checked)
                {
                    streamWriter.WriteLine(txt_Seperation_string.Text + ' ' + Seperation_Nr); 
                }

                for (Int32 i = 0; i < amount; i++)
                {
                    if (result == (int)ResultTypes.ResultOk)
                    {
                        for (Int32 pos = 0; pos < DB_TAG_AND_YEAR_SIZE; pos++)
                        {
                            Tag[pos] = Tag_Array[i, pos];
                        }
                        Int32 IsTag = convert_DB(Tag, ref Countrycode, ref ID, ref Tagtype, ref Date, ref Time);
                        if (IsTag == 0) //Tag
                        {
                            Loop_Nr ++;
                            streamWriter.WriteLine(Loop_Nr + ";" + Countrycode + ";" + ID + ";" + Tagtype + ";" + Date + ";" + Time);
                        }
                        if (IsTag == 1) //Seperation
                        {
                            Seperation_Nr++;
                            Loop_Nr = 0;
                            if (checkBox_New_file_on_new_group.Checked)
                            {
                                // Each new group closes the current file and starts the next one
                                // with the same two header lines.
                                streamWriter.Close();
                                File_Name = SaveFile.Insert(SaveFile.LastIndexOf('.'), "_Group_" + Seperation_Nr);
                                streamWriter = new StreamWriter(File_Name);
                                streamWriter.WriteLine("Stickreader Datasets");
                                streamWriter.WriteLine("Date: " + Day + "." + Month + "." + Year);
                            }
                            else
                            {
                                streamWriter.WriteLine(txt_Seperation_string.Text + ' ' + Seperation_Nr);
                            }
                        }
                        if (IsTag == 5) //Error
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                streamWriter.Close();
            }
            catch
            {
                MessageBox.Show(m_form1.get_LNG_String(21, "Error during writeing data to file"));
            }

            return result;
        }
    }
}
