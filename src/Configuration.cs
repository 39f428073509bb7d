/*
 * Holds the control references and cleanup for a Windows Forms settings window. There are private
 * fields for group boxes, buttons, text boxes, check boxes, radio buttons, combo boxes, numeric
 * boxes, a track bar, panels and tab pages, plus a private Form1 reference, two public references
 * to other windows and a component container. None of the control fields has an initializer, so
 * each stays null until some part of this partial class assigns it, and touching one earlier
 * throws NullReferenceException. Dispose releases the container only on an explicit dispose, then
 * always hands off to the base Form, which also disposes the controls placed on it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRANOVEL
{
    public partial class Configuration : System.Windows.Forms.Form
	{
        #region Variable

        #region Form visual Components

        /// <summary>
        /// Outer group box. A GroupBox only draws a frame and caption around its children, and
        /// moving or hiding it moves or hides every control it contains.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Main;
		/// <summary>
		/// Button fields hold references only. What a press does depends on the Click handler
		/// attached to each, and a Button whose Enabled is false, or whose parent is disabled,
		/// raises no Click.
		/// </summary>
		private System.Windows.Forms.Button btn_res_to_CustomConfig;
		private System.Windows.Forms.Button btn_read_all;
		private System.Windows.Forms.Button btn_reset_all;
		private System.Windows.Forms.Button btn_apply_all;
		private System.Windows.Forms.GroupBox groupBox_Custom_Settings;
        /// <summary>
        /// ProgressBar.Value must stay between Minimum and Maximum, which are 0 and 100 by default.
        /// Assigning 101 with those defaults throws ArgumentOutOfRangeException, so any step count
        /// driving it has to be clamped or scaled first.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_Configuration;
		/// <summary>
		/// After the box is cleared, TextBox.Text returns an empty string and never null, so code
		/// reading this box can test Length == 0 without a null check.
		/// </summary>
		private System.Windows.Forms.TextBox txt_Info_Box;
		/// <summary>
		/// Tab pages take effect only while they sit in a TabControl's TabPages collection. Setting
		/// a TabPage's Visible property does not hide its tab, so showing or hiding a page means
		/// adding it to or removing it from that collection.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage2;
	    private System.Windows.Forms.GroupBox groupBox_Custom_Format;
	    private System.Windows.Forms.GroupBox groupBox_Output_Format;
	    private System.Windows.Forms.Button btn_set_Output_Format;
	    /// <summary>
	    /// These radio buttons clear one another automatically only when they share one parent
	    /// container and keep AutoCheck on. Buttons in different containers can be checked at the
	    /// same time, so reading the choice means testing each Checked flag.
	    /// </summary>
	    private System.Windows.Forms.RadioButton radioButton_Custom_Format;
	    private System.Windows.Forms.RadioButton radioButton_NLIS;
	    private System.Windows.Forms.RadioButton radioButton_ShortAscii16;
	    private System.Windows.Forms.RadioButton radioButton_ISO_Format;
	    private System.Windows.Forms.RadioButton radioButton_ShortAscii15;
	    private System.Windows.Forms.RadioButton radioButton_RawData;
	    private System.Windows.Forms.RadioButton radioButton_CompactCoding;
	    private System.Windows.Forms.RadioButton radioButton_ByteStructure;
	    private System.Windows.Forms.RadioButton radioButton_ASCII;
	    private System.Windows.Forms.Button btn_get_Output_Format;
	    /// <summary>
	    /// A CheckBox reports its state through Checked. If ThreeState is turned on, CheckState can
	    /// also be Indeterminate, and Checked still returns true in that case.
	    /// </summary>
	    private System.Windows.Forms.CheckBox checkBox_SCP_Format;
        private System.Windows.Forms.TabPage tabPage1;
	    private System.Windows.Forms.GroupBox groupBox_Identification;
	    private System.Windows.Forms.TextBox txt_Version;
	    private System.Windows.Forms.TextBox txt_Ser;
	    private System.Windows.Forms.Button btn_getSerial;
	    private System.Windows.Forms.Button btn_get_Version;
	    private System.Windows.Forms.GroupBox groupBox_Extra_Settings;
	    private System.Windows.Forms.Label lab_btn_Extra_Settings_Show_Tag_Time_s;
	    private System.Windows.Forms.Button btn_get_Extra_Settings;
	    private System.Windows.Forms.Label lab_Extra_Settings_Show_Tag_Time;
	    /// <summary>
	    /// Numeric settings arrive here as text. int.Parse throws FormatException for an empty box
	    /// or for input such as "12s", while int.TryParse returns false and leaves the result at 0,
	    /// so the conversion chosen decides how a bad entry fails.
	    /// </summary>
	    private System.Windows.Forms.TextBox txt_Extra_Settings_Show_Tag_Time;
	    private System.Windows.Forms.Button btn_Extra_Settings_Show_Tag_Time;
	    private System.Windows.Forms.Label lab_Extra_Settings_Switch_off_Time_s;
	    private System.Windows.Forms.Label lab_Extra_Settings_Timeout_ms;
	    private System.Windows.Forms.Button btn_Extra_Settings_Switch_off_Time;
	    private System.Windows.Forms.Button btn_Extra_Settings_Timeout;
	    private System.Windows.Forms.TextBox txt_Extra_Settings_Switch_off_Time;
	    private System.Windows.Forms.TextBox txt_Extra_Settings_Timeout;
	    private System.Windows.Forms.Label lab_Extra_Settings_Switch_off_Time;
	    private System.Windows.Forms.Label lab_Extra_Settings_Timeout;
	    private System.Windows.Forms.GroupBox groupBox_Transponder;
	    private System.Windows.Forms.Button btn_get_Transponder;
	    private System.Windows.Forms.Button btn_set_Transponder;
	    /// <summary>
	    /// These are two independent check boxes, not radio buttons. Both, one or neither can be
	    /// checked, so every combination of the two flags is a possible input.
	    /// </summary>
	    private System.Windows.Forms.CheckBox checkBox_Transponder_HDX;
	    private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_B;
        /// <summary>
        /// Holds the tab pages. SelectedIndex names the page in front and is -1 only while TabPages
        /// is empty.
        /// </summary>
        private System.Windows.Forms.TabControl tabConfiguration;
        private System.Windows.Forms.GroupBox groupBox_LCD_Contrast;
	    /// <summary>
	    /// NumericUpDown.Value is a decimal kept between Minimum and Maximum. A typed entry outside
	    /// that range is clamped when the control validates its text, but assigning such a value
	    /// from code throws ArgumentOutOfRangeException, so a number read back from elsewhere must
	    /// be checked before it is set.
	    /// </summary>
	    private System.Windows.Forms.NumericUpDown numericUpDown_LCD_Contrast;
	    private System.Windows.Forms.Label lab_Custom_Format_Animal_Flag;
	    private System.Windows.Forms.Label lab_Custom_Format_Command_Prompt;
	    private System.Windows.Forms.Label lab_Custom_Format_Leading_Zeros;
	    private System.Windows.Forms.Label lab_Custom_Format_Field;
	    private System.Windows.Forms.Label lab_Custom_Format_Country_Code;
	    private System.Windows.Forms.Label lab_Custom_Format_Extended;
	    private System.Windows.Forms.Label lab_Custom_Format_Data_Block;
	    /// <summary>
	    /// For each of these combo boxes SelectedIndex is -1 and SelectedItem is null while nothing
	    /// is chosen. Code that maps a selection to a value has to handle -1 before using it as an
	    /// index.
	    /// </summary>
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Animal_Flag;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Command_Prompt;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Field_csv;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Extended;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Leading_Zeros;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Data_Block;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_User;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Retagging;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Reserved;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Tag_Type;
	    private System.Windows.Forms.Button btn_set_Custom_Format;
	    private System.Windows.Forms.Button btn_get_Custom_Format;
	    /// <summary>
	    /// A free text box next to the initial-character combo box. Its Text may be empty, and an
	    /// empty string has no first character, so Text[0] on it throws IndexOutOfRangeException.
	    /// </summary>
	    private System.Windows.Forms.TextBox txt_initial;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Initial_Character;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Number_Format;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_ID_Format;
	    private System.Windows.Forms.Label lab_Custom_Format_User;
	    private System.Windows.Forms.Label lab_Custom_Format_Rettaging;
	    private System.Windows.Forms.Label lab_Custom_Format_Reserved;
	    private System.Windows.Forms.Label lab_Custom_Format_Tag_Type;
	    private System.Windows.Forms.Label lab_Custom_Format_Initial;
	    private System.Windows.Forms.Label lab_Custom_Format_Number_Format;
	    private System.Windows.Forms.Label lab_Custom_Format_ID;
	    private System.Windows.Forms.GroupBox groupBox_LCD;
	    private System.Windows.Forms.GroupBox groupBox_Second_Display_Line;
	    /// <summary>
	    /// Three radio buttons for the second display line. Which one is in effect is known only by
	    /// checking each Checked property in turn, and if none was ever checked all three read
	    /// false.
	    /// </summary>
	    private System.Windows.Forms.RadioButton radioButton_Display_animal_counter;
	    private System.Windows.Forms.RadioButton radioButton_Display_tag_info;
	    private System.Windows.Forms.RadioButton radioButton_Display_timestamp;
	    private System.Windows.Forms.Button btn_get_LCD;
	    private System.Windows.Forms.Button btn_set_second_Display_Line;
	    private System.Windows.Forms.GroupBox groupBox_Access_level;
	    private System.Windows.Forms.Button btn_get_Access_level;
	    private System.Windows.Forms.Button btn_set_Access_level;
	    private System.Windows.Forms.RadioButton radioButton_Complet_Access;
	    private System.Windows.Forms.RadioButton radioButton_medium_Access;
	    private System.Windows.Forms.RadioButton radioButton_Read_only;
	    private System.Windows.Forms.GroupBox groupBox_Start_character;
	    private System.Windows.Forms.TextBox txt_Start_character;
	    private System.Windows.Forms.Button btn_get_Start_character;
	    private System.Windows.Forms.Button btn_set_Start_character;
	    private System.Windows.Forms.GroupBox groupBox_Output_Example;
	    private System.Windows.Forms.Label lab_Output_Example;
	    /// <summary>
	    /// Seven separate text boxes for the clock: seconds, year, day, month, day of week, hours
	    /// and minutes. A date built from them with new DateTime(year, month, day, hours, minutes,
	    /// seconds) throws ArgumentOutOfRangeException for a month of 13 or a February 30, so each
	    /// part must be parsed and range-checked before use.
	    /// </summary>
	    private System.Windows.Forms.TextBox txt_RTC_Seconds;
	    private System.Windows.Forms.Button btn_get_RTC;
	    private System.Windows.Forms.Button btn_set_RTC;
	    private System.Windows.Forms.Button btn_RTC_Sync;
	    private System.Windows.Forms.Label lab_RTC_Seconds;
	    private System.Windows.Forms.TextBox txt_RTC_Year;
	    private System.Windows.Forms.TextBox txt_RTC_Day;
	    private System.Windows.Forms.TextBox txt_RTC_Month;
	    private System.Windows.Forms.TextBox txt_RTC_Day_of_week;
	    private System.Windows.Forms.TextBox txt_RTC_Hours;
	    private System.Windows.Forms.TextBox txt_RTC_Minutes;
	    private System.Windows.Forms.Label lab_RTC_day_of_Week;
	    private System.Windows.Forms.Label lab_RTC_Year;
	    private System.Windows.Forms.Label lab_RTC_Day;
	    private System.Windows.Forms.Label lab_RTC_Month;
	    private System.Windows.Forms.Label lab_RTC_Minutes;
	    private System.Windows.Forms.Label lab_RTC_Hours;
	    private System.Windows.Forms.GroupBox groupBox_Printer_Format;
	    /// <summary>
	    /// Printer layout combo boxes. Each one keeps its own item list and selection, so inserting
	    /// an entry into one list shifts the indices of the later entries in that list only.
	    /// </summary>
	    private System.Windows.Forms.ComboBox comboBox_Printer_ID_Code_Format;
	    private System.Windows.Forms.Label lab_Printer_Format_ID_Code_Format;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Zeilenvorschub;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Einzug;
	    private System.Windows.Forms.Label lab_Printer_Format_Counter;
	    private System.Windows.Forms.Label lab_Printer_Format_Indentation;
	    private System.Windows.Forms.Label lab_Printer_Format_Zeilenvorschub;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Ausrichtung;
	    private System.Windows.Forms.Label lab_Printer_Format_Ausrichtung;
	    private System.Windows.Forms.Label lab_Printer_Example;
	    private System.Windows.Forms.Button btn_get_Printer_Custom;
	    private System.Windows.Forms.Button btn_set_Printer_Custom;
	    private System.Windows.Forms.TextBox txt_Printer_InitialChar;
	    private System.Windows.Forms.ComboBox comboBox_Printer_InitialChar;
	    private System.Windows.Forms.Label lab_Printer_Format_Initailchar;
	    private System.Windows.Forms.TextBox txt_Printer_Separator;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Separator;
	    private System.Windows.Forms.Label lab_Printer_Format_Separator;
	    private System.Windows.Forms.Label lab_Printer_Format_add_Space;
	    private System.Windows.Forms.Label lab_Printer_Format_Date;
	    private System.Windows.Forms.Label lab_Printer_Format_Time;
	    private System.Windows.Forms.ComboBox comboBox_Printer_add_space;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Date;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Time;
	    private System.Windows.Forms.Label lab_Printer_Format_TagType;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Tagtype;
	    private System.Windows.Forms.Label lab_Printer_Format_AnimalFlag;
	    private System.Windows.Forms.ComboBox comboBox_Printer_AnimalFlag;
	    private System.Windows.Forms.Label lab_Printer_Format_Country_Code;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Country_Code;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Counter;
	    private System.Windows.Forms.Label lab_Printer_Format_Font_Size;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Size;
	    private System.Windows.Forms.GroupBox groupBox_Printer_main;
	    private System.Windows.Forms.Button btn_set_Printer_Typ;
	    private System.Windows.Forms.GroupBox groupBox_Printer_Connection;
	    private System.Windows.Forms.Label lab_Printer_Address;
	    private System.Windows.Forms.TextBox txt_Printer_address;
	    private System.Windows.Forms.Button btn_get_Printer_Add;
	    private System.Windows.Forms.Button btn_set_Printer_Add;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Country;
	    private System.Windows.Forms.GroupBox groupBox_Printer_Example;
	    private System.Windows.Forms.GroupBox groupBox_BT_Mode;
	    private System.Windows.Forms.Button btn_get_BT_Mode;
	    private System.Windows.Forms.Button btn_set_BT_Mode;
	    private System.Windows.Forms.RadioButton radioButton_BT_Slave;
	    private System.Windows.Forms.RadioButton radioButton_BT_Master;
	    private System.Windows.Forms.GroupBox groupBox_BT_Peer_address;
	    private System.Windows.Forms.TextBox txt_BT_Peer_Address;
	    private System.Windows.Forms.Button btn_get_BT_Address;
	    private System.Windows.Forms.Button btn_set_BT_Address;
	    private System.Windows.Forms.GroupBox groupBox_BT_main;
	    private System.Windows.Forms.GroupBox groupBox_IO;
	    private System.Windows.Forms.Button btn_get_IO;
	    private System.Windows.Forms.Button btn_set_IO;
	    private System.Windows.Forms.CheckBox checkBox_IO_Beeper;
	    private System.Windows.Forms.CheckBox checkBox_IO_LEDs;
	    private System.Windows.Forms.GroupBox groupBox_RF_Power;
	    private System.Windows.Forms.Button btn_get_RF_Power_Mode;
	    private System.Windows.Forms.Button btn_set_RF_Power_Mode;
	    private System.Windows.Forms.RadioButton radioButton_RF_low;
	    private System.Windows.Forms.RadioButton radioButton_RF_high;
	    private System.Windows.Forms.GroupBox groupBox_Wireless_synchronisation;
	    private System.Windows.Forms.Button btn_get_Wirelesssync;
	    private System.Windows.Forms.Button btn_set_Wirelesssync;
	    private System.Windows.Forms.GroupBox groupBox_Check_doublereads;
	    private System.Windows.Forms.Button btn_get_boublereads;
	    private System.Windows.Forms.Button btn_set_doublereads;
	    private System.Windows.Forms.GroupBox groupBox_Permanent_Read;
	    private System.Windows.Forms.Button btn_set_Wirelesssync_off;
	    /// <summary>
	    /// Like the contrast box, its Value is a decimal, so getting an integer needs an explicit
	    /// cast such as (int)numericUpDown_Wirelesssync.Value. That cast truncates toward zero, so
	    /// 2.7 becomes 2.
	    /// </summary>
	    private System.Windows.Forms.NumericUpDown numericUpDown_Wirelesssync;
	    private System.Windows.Forms.TextBox txt_Permanent_Read_Advaced_Reads;
	    private System.Windows.Forms.Label lab_Permanent_read_Fast;
	    private System.Windows.Forms.Label lab_Permanent_read_Slow;
	    private System.Windows.Forms.Button btn_get_Permanent_Read;
	    private System.Windows.Forms.Button btn_set_Permanent_Read;
	    /// <summary>
	    /// TrackBar.Value is an int limited to Minimum..Maximum, which is 0 to 10 by default.
	    /// Setting a value outside that range throws ArgumentOutOfRangeException, and the slider
	    /// only moves in whole steps.
	    /// </summary>
	    private System.Windows.Forms.TrackBar trackBar_Permanent_read;
	    private System.Windows.Forms.Label lab_Permanent_read_Timeout;
	    /// <summary>
	    /// Its Value is also bounded by Minimum and Maximum, so a timeout loaded from elsewhere has
	    /// to fall inside that range before it is assigned.
	    /// </summary>
	    private System.Windows.Forms.NumericUpDown numericUpDown_Permanent_read_Timeout;
	    private System.Windows.Forms.CheckBox checkBox_Permanent_Read_Advaced;
	    private System.Windows.Forms.CheckBox checkBox_Permanent_Read_Active;
	    /// <summary>
	    /// Setting Enabled to false on a group box disables every control inside it. Each child
	    /// reports Enabled as false while the group is off and takes back its own setting when the
	    /// group is enabled again.
	    /// </summary>
	    private System.Windows.Forms.GroupBox groupBox_Permanent_Read_Advanced;
	    private System.Windows.Forms.TextBox txt_Permanent_Read_Advaced_Break;
	    private System.Windows.Forms.TextBox txt_Permanent_Read_Advaced_Bursts;
	    private System.Windows.Forms.GroupBox groupBox_Transmit_year;
	    private System.Windows.Forms.CheckBox checkBox_Transmit_Year;
	    private System.Windows.Forms.Button btn_get_Transmit_Year;
	    private System.Windows.Forms.Button btn_set_Transmit_Year;
	    private System.Windows.Forms.GroupBox groupBox_None_Storage_Mode;
	    private System.Windows.Forms.CheckBox checkBox_None_Storege_Mode_Active;
	    private System.Windows.Forms.Button btn_get_None_Storage_Mode;
	    private System.Windows.Forms.Button btn_set_None_Storage_Mode;
	    private System.Windows.Forms.Label lab_Permanent_Read_Reads;
	    private System.Windows.Forms.Label lab_Permanent_Read_Bursts;
	    private System.Windows.Forms.Label lab_Permanent_Read_Break;
	    private System.Windows.Forms.GroupBox groupBox_Kappe;
	    private System.Windows.Forms.TextBox txt_Kappe_ADC;
	    private System.Windows.Forms.Button btn_get_Kappe;
	    private System.Windows.Forms.TextBox txt_Kappe_Volt;
	    private System.Windows.Forms.Label lab_Kappen_Typ;
	    private System.Windows.Forms.Label lab_Check_for_doublereads;
	    private System.Windows.Forms.TextBox txt_Check_for_doublereads;
	    private System.Windows.Forms.CheckBox checkBox_Permanent_Read_Check_Doublereads_Off;
	    private System.Windows.Forms.TextBox txt_Wireless_Syncronisation;
	    private System.Windows.Forms.PictureBox pic_Printer_Prozent;
	    private System.Windows.Forms.CheckBox checkBox_Clear_Datasets;
	    private System.Windows.Forms.Label lab_Custom_Format_Date;
        private System.Windows.Forms.Label lab_Custom_Format_Time;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Date;
	    private System.Windows.Forms.ComboBox comboBox_Custom_Format_Time;
	    private System.Windows.Forms.Button btn_get_Intern_EEPROM;
	    /// <summary>
	    /// The internal memory boxes come in two pairs: one address and one value box for reading,
	    /// and another pair for writing. A read and a write can therefore be entered separately,
	    /// and each address is parsed from its own text.
	    /// </summary>
	    private System.Windows.Forms.TextBox txt_Intern_EEPROM_Read_Value;
	    private System.Windows.Forms.TextBox txt_Intern_Epprom_Set_Address;
	    private System.Windows.Forms.Button btn_set_Intern_EEPROM;
	    private System.Windows.Forms.TextBox txt_Intern_EEPROM_Write_Value;
        private System.Windows.Forms.Button btn_set_Custom_Settings;
	    private System.Windows.Forms.GroupBox groupBox_Configuration_file;
        private System.Windows.Forms.Button btn_Save_to_File;
        private System.Windows.Forms.Button btn_load_from_File;

		private System.Windows.Forms.GroupBox groupBox_Inter_EEPROM;
		private System.Windows.Forms.Label lab_Intern_EEPROM_Write_Address;
		private System.Windows.Forms.Label lab_Intern_EEPROM_Read_Address;
		private System.Windows.Forms.Label lab_Intern_EEPROM_Write_Value;
        private System.Windows.Forms.TextBox txt_Intern_Epprom_Get_Address;
		private System.Windows.Forms.Label lab_Intern_EEPROM_Read_Value;
		private System.Windows.Forms.Label lab_Intern_Epprom;
		private System.Windows.Forms.RadioButton radioButton_Printer_disable;
		private System.Windows.Forms.RadioButton radioButton_Printer_enable;
		private System.Windows.Forms.Button btn_get_Printer_Typ;
		/// <summary>
		/// Each of these combo boxes keeps its own selection, so changing one does not reset or
		/// refill the others by itself.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_Printer_Hersteller;
		private System.Windows.Forms.ComboBox comboBox_Printer_Zebra;
		private System.Windows.Forms.Label lab_Printer_Manufacturer;
		private System.Windows.Forms.Label lab_Printer_Model;
		private System.Windows.Forms.ComboBox comboBox_Printer_Apex;
		private System.Windows.Forms.GroupBox groupBox_EVRANO_Menu_Language;
		private System.Windows.Forms.Button btn_set_Language;
		private System.Windows.Forms.Label lab_EVRANO_menu_language;

        private System.Windows.Forms.Label lab_BT_Peer_History;
        private System.Windows.Forms.Label lab_BT_Peer_Name;
        /// <summary>
        /// History combo box next to the address and name text boxes. Picking an entry does not
        /// copy anything into those boxes on its own, so they stay unchanged until a handler copies
        /// the entry across.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_BT_History;

        private System.Windows.Forms.TextBox txt_BT_Peer_Name;

        private System.Windows.Forms.Label lab_BT_Peer_Address;

        private System.Windows.Forms.ComboBox comboBox_Printer_History;
        private System.Windows.Forms.Label lab_Printer_History;
        private System.Windows.Forms.Label lab_Printer_Name;
        private System.Windows.Forms.TextBox txt_Printer_Name;

        private System.Windows.Forms.Label lab_Start_character;
        private System.Windows.Forms.GroupBox groupBox_Batterie;
        private System.Windows.Forms.TextBox txt_BatVoltage;
        private System.Windows.Forms.Button btn_get_Batterie_Voltage;
        private System.Windows.Forms.Label lab_Wireless_Syncronisation;

	    #endregion Form visual Components

        #region Var form    

        /// <summary>
        /// Private reference to a Form1 with no initializer. It stays null until this class assigns
        /// it, and calls through it before then throw NullReferenceException.
        /// </summary>
        private Form1 m_form1;
        /// <summary>
        /// This field starts out null. btn_set_Language_Click creates the window when Show() fails
        /// on it, so it is null until the window is first opened. Because the field is public and
        /// writable, any caller can still swap it for another instance.
        /// </summary>
        public Language MyLanguage = null;          // languages for Config.cs form
        /// <summary>
        /// This field also starts out null; set_Printer_Header_and_Trailer_Click creates the window
        /// when Show() fails on it. Replacing it from outside means the form works with the new
        /// object from then on.
        /// </summary>
        public Printer_Header_and_Trailer MyPrinterHeaderTrailer = null;

        /// <summary>
        /// Fifteen panels, panel1 through panel15, declared out of order. A Panel only groups and
        /// positions its children, and like a group box it passes its Enabled and Visible state
        /// down to them.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;

        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;

        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;

        private System.Windows.Forms.ComboBox comboBox_Printer_Able;
        private System.Windows.Forms.CheckBox checkBox_IO_show_active_field;
        private System.Windows.Forms.CheckBox checkBox_BT_Mode_Sniff_Mode;

        private System.Windows.Forms.GroupBox groupBox_Printer_Header_Trailer;
        private System.Windows.Forms.Button btn_set_Printer_Header_and_Trailer;

	    /// <summary>
	    /// A pair of radio buttons for one on/off choice. They exclude each other only when they
	    /// share a container, and both read false until one of them has been checked.
	    /// </summary>
	    private System.Windows.Forms.RadioButton radioButton_BT_Disable;
	    private System.Windows.Forms.RadioButton radioButton_BT_Enable;
		private System.Windows.Forms.Button btn_get_BT_enable;
	    private System.Windows.Forms.Button btn_set_BT_enable;

	    private System.Windows.Forms.GroupBox groupBox_BT_Passkey;
        private System.Windows.Forms.TextBox txt_BT_Passkey;
        private System.Windows.Forms.Button btn_BT_get_Passkey;
        private System.Windows.Forms.Button btn_BT_set_Passkey;


	    /// <summary>
	    /// Like the other on/off pairs, reading this group needs a case where neither radio button
	    /// is checked.
	    /// </summary>
	    private System.Windows.Forms.GroupBox groupBox_Online_Mode;
		private System.Windows.Forms.Button btn_set_Online_Mode;
	    private System.Windows.Forms.Button btn_get_Online_Mode;
	    private System.Windows.Forms.RadioButton radioButton_Online_Mode_Off;
	    private System.Windows.Forms.RadioButton radioButton_Online_Mode_On;

	    private System.Windows.Forms.Label lab_Printer_Tear_Bar;
	    private System.Windows.Forms.ComboBox comboBox_Printer_Tear_Bar;
	    #endregion Var form    
 
        #endregion Variable

        #region Object creation

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// disposing is true only when Dispose() is called from code. On the finalizer path it
			// is false, and managed objects such as the container may already have been finalized,
			// so they must not be touched there.
			if( disposing )
			{
				// components starts out null and becomes non-null only once a container is created
				// and assigned. A form that never needed one skips this step.
				if(components != null)
				{
					// Disposing the container disposes every component added to it. These
					// components are not necessarily children in the Controls collection, so the
					// base class would not release them.
					components.Dispose();
				}
			}
			// Called on both paths, after the container is released. Form.Dispose destroys the
			// window handle and, when disposing, disposes every control in its Controls tree,
			// which includes the controls these fields refer to once they are placed on the form.
			base.Dispose( disposing );
		}

        #endregion  
    }
}
