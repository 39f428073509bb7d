using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DRANOVEL
{
    public partial class Configuration : Form
    {
        /// <summary>
        /// Designer-built layout; every control's Click or Changed handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration));
            this.groupBox_Main = new System.Windows.Forms.GroupBox();
            this.btn_read_all = new System.Windows.Forms.Button();
            this.btn_reset_all = new System.Windows.Forms.Button();
            this.btn_apply_all = new System.Windows.Forms.Button();
            this.btn_res_to_CustomConfig = new System.Windows.Forms.Button();
            this.groupBox_Custom_Settings = new System.Windows.Forms.GroupBox();
            this.btn_set_Custom_Settings = new System.Windows.Forms.Button();
            this.progressBar_Configuration = new System.Windows.Forms.ProgressBar();
            this.txt_Info_Box = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox_Inter_EEPROM = new System.Windows.Forms.GroupBox();
            this.lab_Intern_Epprom = new System.Windows.Forms.Label();
            this.lab_Intern_EEPROM_Read_Value = new System.Windows.Forms.Label();
            this.txt_Intern_Epprom_Get_Address = new System.Windows.Forms.TextBox();
            this.lab_Intern_EEPROM_Write_Value = new System.Windows.Forms.Label();
            this.lab_Intern_EEPROM_Write_Address = new System.Windows.Forms.Label();
            this.lab_Intern_EEPROM_Read_Address = new System.Windows.Forms.Label();
            this.btn_set_Intern_EEPROM = new System.Windows.Forms.Button();
            this.txt_Intern_Epprom_Set_Address = new System.Windows.Forms.TextBox();
            this.txt_Intern_EEPROM_Write_Value = new System.Windows.Forms.TextBox();
            this.btn_get_Intern_EEPROM = new System.Windows.Forms.Button();
            this.txt_Intern_EEPROM_Read_Value = new System.Windows.Forms.TextBox();
            this.groupBox_Transmit_year = new System.Windows.Forms.GroupBox();
            this.btn_get_Transmit_Year = new System.Windows.Forms.Button();
            this.btn_set_Transmit_Year = new System.Windows.Forms.Button();
            this.checkBox_Transmit_Year = new System.Windows.Forms.CheckBox();
            this.groupBox_None_Storage_Mode = new System.Windows.Forms.GroupBox();
            this.btn_get_None_Storage_Mode = new System.Windows.Forms.Button();
            this.btn_set_None_Storage_Mode = new System.Windows.Forms.Button();
            this.checkBox_None_Storege_Mode_Active = new System.Windows.Forms.CheckBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox_Printer_Header_Trailer = new System.Windows.Forms.GroupBox();
            this.btn_set_Printer_Header_and_Trailer = new System.Windows.Forms.Button();
            this.groupBox_Printer_Example = new System.Windows.Forms.GroupBox();
            this.lab_Printer_Example = new System.Windows.Forms.Label();
            this.pic_Printer_Prozent = new System.Windows.Forms.PictureBox();
            this.groupBox_Printer_Connection = new System.Windows.Forms.GroupBox();
            this.lab_Printer_Name = new System.Windows.Forms.Label();
            this.txt_Printer_Name = new System.Windows.Forms.TextBox();
            this.comboBox_Printer_History = new System.Windows.Forms.ComboBox();
            this.lab_Printer_History = new System.Windows.Forms.Label();
            this.lab_Printer_Address = new System.Windows.Forms.Label();
            this.txt_Printer_address = new System.Windows.Forms.TextBox();
            this.btn_get_Printer_Add = new System.Windows.Forms.Button();
            this.btn_set_Printer_Add = new System.Windows.Forms.Button();
            this.groupBox_Printer_main = new System.Windows.Forms.GroupBox();
            this.comboBox_Printer_Able = new System.Windows.Forms.ComboBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lab_Printer_Manufacturer = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lab_Printer_Model = new System.Windows.Forms.Label();
            this.comboBox_Printer_Hersteller = new System.Windows.Forms.ComboBox();
            this.btn_get_Printer_Typ = new System.Windows.Forms.Button();
            this.radioButton_Printer_disable = new System.Windows.Forms.RadioButton();
            this.radioButton_Printer_enable = new System.Windows.Forms.RadioButton();
            this.btn_set_Printer_Typ = new System.Windows.Forms.Button();
            this.comboBox_Printer_Apex = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Zebra = new System.Windows.Forms.ComboBox();
            this.groupBox_Printer_Format = new System.Windows.Forms.GroupBox();
            this.comboBox_Printer_Zeilenvorschub = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Einzug = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Ausrichtung = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_InitialChar = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Separator = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_add_space = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Size = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Tear_Bar = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_ID_Code_Format = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Date = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Time = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Tagtype = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_AnimalFlag = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Country_Code = new System.Windows.Forms.ComboBox();
            this.comboBox_Printer_Counter = new System.Windows.Forms.ComboBox();
            this.lab_Printer_Tear_Bar = new System.Windows.Forms.Label();
            this.lab_Printer_Format_ID_Code_Format = new System.Windows.Forms.Label();
            this.lab_Printer_Format_Counter = new System.Windows.Forms.Label();
            this.lab_Printer_Format_Indentation = new System.Windows.Forms.Label();
            this.lab_Printer_Format_Zeilenvorschub = new System.Windows.Forms.Label();
            this.lab_Printer_Format_Ausrichtung = new System.Windows.Forms.Label();
            this.btn_get_Printer_Custom = new System.Windows.Forms.Button();
            this.btn_set_Printer_Custom = new System.Windows.Forms.Button();
            this.txt_Printer_InitialChar = new System.Windows.Forms.TextBox();
            this.lab_Printer_Format_Initailchar = new System.Windows.Forms.Label();
            this.txt_Printer_Separator = new System.Windows.Forms.TextBox();
            this.lab_Printer_Format_Separator = new System.Windows.Forms.Label();
            this.lab_Printer_Format_add_Space = new System.Windows.Forms.Label();
            this.lab_Printer_Format_Date = new System.Windows.Forms.Label();
            this.lab_Printer_Format_Time = new System.Windows.Forms.Label();
            this.lab_Printer_Format_TagType = new System.Windows.Forms.Label();
            this.lab_Printer_Format_AnimalFlag = new System.Windows.Forms.Label();
            this.lab_Printer_Format_Country_Code = new System.Windows.Forms.Label();
            this.lab_Printer_Format_Font_Size = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox_BT_Passkey = new System.Windows.Forms.GroupBox();
            this.txt_BT_Passkey = new System.Windows.Forms.TextBox();
            this.btn_BT_get_Passkey = new System.Windows.Forms.Button();
            this.btn_BT_set_Passkey = new System.Windows.Forms.Button();
            this.groupBox_BT_Mode = new System.Windows.Forms.GroupBox();
            this.checkBox_BT_Mode_Sniff_Mode = new System.Windows.Forms.CheckBox();
            this.btn_get_BT_Mode = new System.Windows.Forms.Button();
            this.btn_set_BT_Mode = new System.Windows.Forms.Button();
            this.radioButton_BT_Master = new System.Windows.Forms.RadioButton();
            this.radioButton_BT_Slave = new System.Windows.Forms.RadioButton();
            this.groupBox_BT_Peer_address = new System.Windows.Forms.GroupBox();
            this.lab_BT_Peer_History = new System.Windows.Forms.Label();
            this.lab_BT_Peer_Name = new System.Windows.Forms.Label();
            this.comboBox_BT_History = new System.Windows.Forms.ComboBox();
            this.txt_BT_Peer_Name = new System.Windows.Forms.TextBox();
            this.lab_BT_Peer_Address = new System.Windows.Forms.Label();
            this.txt_BT_Peer_Address = new System.Windows.Forms.TextBox();
            this.btn_get_BT_Address = new System.Windows.Forms.Button();
            this.btn_set_BT_Address = new System.Windows.Forms.Button();
            this.groupBox_BT_main = new System.Windows.Forms.GroupBox();
            this.radioButton_BT_Disable = new System.Windows.Forms.RadioButton();
            this.radioButton_BT_Enable = new System.Windows.Forms.RadioButton();
            this.btn_get_BT_enable = new System.Windows.Forms.Button();
            this.btn_set_BT_enable = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox_Wireless_synchronisation = new System.Windows.Forms.GroupBox();
            this.lab_Wireless_Syncronisation = new System.Windows.Forms.Label();
            this.txt_Wireless_Syncronisation = new System.Windows.Forms.TextBox();
            this.btn_set_Wirelesssync_off = new System.Windows.Forms.Button();
            this.numericUpDown_Wirelesssync = new System.Windows.Forms.NumericUpDown();
            this.btn_get_Wirelesssync = new System.Windows.Forms.Button();
            this.btn_set_Wirelesssync = new System.Windows.Forms.Button();
            this.groupBox_Check_doublereads = new System.Windows.Forms.GroupBox();
            this.txt_Check_for_doublereads = new System.Windows.Forms.TextBox();
            this.btn_get_boublereads = new System.Windows.Forms.Button();
            this.btn_set_doublereads = new System.Windows.Forms.Button();
            this.lab_Check_for_doublereads = new System.Windows.Forms.Label();
            this.groupBox_Permanent_Read = new System.Windows.Forms.GroupBox();
            this.checkBox_Permanent_Read_Check_Doublereads_Off = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Permanent_read_Timeout = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Permanent_Read_Advaced = new System.Windows.Forms.CheckBox();
            this.checkBox_Permanent_Read_Active = new System.Windows.Forms.CheckBox();
            this.groupBox_Permanent_Read_Advanced = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lab_Permanent_Read_Reads = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lab_Permanent_Read_Bursts = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lab_Permanent_Read_Break = new System.Windows.Forms.Label();
            this.txt_Permanent_Read_Advaced_Reads = new System.Windows.Forms.TextBox();
            this.txt_Permanent_Read_Advaced_Break = new System.Windows.Forms.TextBox();
            this.txt_Permanent_Read_Advaced_Bursts = new System.Windows.Forms.TextBox();
            this.lab_Permanent_read_Fast = new System.Windows.Forms.Label();
            this.lab_Permanent_read_Slow = new System.Windows.Forms.Label();
            this.btn_get_Permanent_Read = new System.Windows.Forms.Button();
            this.btn_set_Permanent_Read = new System.Windows.Forms.Button();
            this.trackBar_Permanent_read = new System.Windows.Forms.TrackBar();
            this.lab_Permanent_read_Timeout = new System.Windows.Forms.Label();
            this.groupBox_RF_Power = new System.Windows.Forms.GroupBox();
            this.btn_get_RF_Power_Mode = new System.Windows.Forms.Button();
            this.btn_set_RF_Power_Mode = new System.Windows.Forms.Button();
            this.radioButton_RF_high = new System.Windows.Forms.RadioButton();
            this.radioButton_RF_low = new System.Windows.Forms.RadioButton();
            this.groupBox_IO = new System.Windows.Forms.GroupBox();
            this.btn_get_IO = new System.Windows.Forms.Button();
            this.btn_set_IO = new System.Windows.Forms.Button();
            this.checkBox_IO_Beeper = new System.Windows.Forms.CheckBox();
            this.checkBox_IO_LEDs = new System.Windows.Forms.CheckBox();
            this.checkBox_IO_show_active_field = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lab_RTC_Hours = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lab_RTC_Minutes = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lab_RTC_Seconds = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lab_RTC_day_of_Week = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lab_RTC_Day = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lab_RTC_Month = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lab_RTC_Year = new System.Windows.Forms.Label();
            this.txt_RTC_Year = new System.Windows.Forms.TextBox();
            this.txt_RTC_Day = new System.Windows.Forms.TextBox();
            this.txt_RTC_Month = new System.Windows.Forms.TextBox();
            this.txt_RTC_Day_of_week = new System.Windows.Forms.TextBox();
            this.txt_RTC_Hours = new System.Windows.Forms.TextBox();
            this.txt_RTC_Minutes = new System.Windows.Forms.TextBox();
            this.txt_RTC_Seconds = new System.Windows.Forms.TextBox();
            this.btn_get_RTC = new System.Windows.Forms.Button();
            this.btn_set_RTC = new System.Windows.Forms.Button();
            this.btn_RTC_Sync = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox_Output_Example = new System.Windows.Forms.GroupBox();
            this.lab_Output_Example = new System.Windows.Forms.Label();
            this.groupBox_Start_character = new System.Windows.Forms.GroupBox();
            this.lab_Start_character = new System.Windows.Forms.Label();
            this.txt_Start_character = new System.Windows.Forms.TextBox();
            this.btn_get_Start_character = new System.Windows.Forms.Button();
            this.btn_set_Start_character = new System.Windows.Forms.Button();
            this.groupBox_Custom_Format = new System.Windows.Forms.GroupBox();
            this.comboBox_Custom_Format_Date = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Time = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Country = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Animal_Flag = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Command_Prompt = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Field_csv = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Extended = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Leading_Zeros = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Data_Block = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_User = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Retagging = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Reserved = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Tag_Type = new System.Windows.Forms.ComboBox();
            this.btn_set_Custom_Format = new System.Windows.Forms.Button();
            this.btn_get_Custom_Format = new System.Windows.Forms.Button();
            this.txt_initial = new System.Windows.Forms.TextBox();
            this.comboBox_Custom_Format_Initial_Character = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_Number_Format = new System.Windows.Forms.ComboBox();
            this.comboBox_Custom_Format_ID_Format = new System.Windows.Forms.ComboBox();
            this.lab_Custom_Format_ID = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Number_Format = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Initial = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Tag_Type = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Reserved = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Rettaging = new System.Windows.Forms.Label();
            this.lab_Custom_Format_User = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Date = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Time = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Data_Block = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Extended = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Country_Code = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Field = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Leading_Zeros = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Command_Prompt = new System.Windows.Forms.Label();
            this.lab_Custom_Format_Animal_Flag = new System.Windows.Forms.Label();
            this.groupBox_Output_Format = new System.Windows.Forms.GroupBox();
            this.btn_set_Output_Format = new System.Windows.Forms.Button();
            this.radioButton_Custom_Format = new System.Windows.Forms.RadioButton();
            this.radioButton_NLIS = new System.Windows.Forms.RadioButton();
            this.radioButton_ISO_Format = new System.Windows.Forms.RadioButton();
            this.radioButton_ShortAscii15 = new System.Windows.Forms.RadioButton();
            this.radioButton_RawData = new System.Windows.Forms.RadioButton();
            this.radioButton_CompactCoding = new System.Windows.Forms.RadioButton();
            this.radioButton_ByteStructure = new System.Windows.Forms.RadioButton();
            this.radioButton_ASCII = new System.Windows.Forms.RadioButton();
            this.btn_get_Output_Format = new System.Windows.Forms.Button();
            this.radioButton_ShortAscii16 = new System.Windows.Forms.RadioButton();
            this.checkBox_SCP_Format = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox_Online_Mode = new System.Windows.Forms.GroupBox();
            this.btn_set_Online_Mode = new System.Windows.Forms.Button();
            this.btn_get_Online_Mode = new System.Windows.Forms.Button();
            this.radioButton_Online_Mode_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_Online_Mode_On = new System.Windows.Forms.RadioButton();
            this.groupBox_Batterie = new System.Windows.Forms.GroupBox();
            this.txt_BatVoltage = new System.Windows.Forms.TextBox();
            this.btn_get_Batterie_Voltage = new System.Windows.Forms.Button();
            this.groupBox_Kappe = new System.Windows.Forms.GroupBox();
            this.txt_Kappe_Volt = new System.Windows.Forms.TextBox();
            this.lab_Kappen_Typ = new System.Windows.Forms.Label();
            this.txt_Kappe_ADC = new System.Windows.Forms.TextBox();
            this.btn_get_Kappe = new System.Windows.Forms.Button();
            this.groupBox_Access_level = new System.Windows.Forms.GroupBox();
            this.btn_get_Access_level = new System.Windows.Forms.Button();
            this.btn_set_Access_level = new System.Windows.Forms.Button();
            this.radioButton_Read_only = new System.Windows.Forms.RadioButton();
            this.radioButton_Complet_Access = new System.Windows.Forms.RadioButton();
            this.checkBox_Clear_Datasets = new System.Windows.Forms.CheckBox();
            this.radioButton_medium_Access = new System.Windows.Forms.RadioButton();
            this.groupBox_LCD = new System.Windows.Forms.GroupBox();
            this.groupBox_EVRANO_Menu_Language = new System.Windows.Forms.GroupBox();
            this.lab_EVRANO_menu_language = new System.Windows.Forms.Label();
            this.btn_set_Language = new System.Windows.Forms.Button();
            this.btn_get_LCD = new System.Windows.Forms.Button();
            this.groupBox_Second_Display_Line = new System.Windows.Forms.GroupBox();
            this.btn_set_second_Display_Line = new System.Windows.Forms.Button();
            this.radioButton_Display_animal_counter = new System.Windows.Forms.RadioButton();
            this.radioButton_Display_timestamp = new System.Windows.Forms.RadioButton();
            this.radioButton_Display_tag_info = new System.Windows.Forms.RadioButton();
            this.groupBox_LCD_Contrast = new System.Windows.Forms.GroupBox();
            this.numericUpDown_LCD_Contrast = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Identification = new System.Windows.Forms.GroupBox();
            this.txt_Version = new System.Windows.Forms.TextBox();
            this.txt_Ser = new System.Windows.Forms.TextBox();
            this.btn_getSerial = new System.Windows.Forms.Button();
            this.btn_get_Version = new System.Windows.Forms.Button();
            this.groupBox_Extra_Settings = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_Extra_Settings_Switch_off_Time = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lab_Extra_Settings_Show_Tag_Time = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_Extra_Settings_Timeout = new System.Windows.Forms.Label();
            this.lab_btn_Extra_Settings_Show_Tag_Time_s = new System.Windows.Forms.Label();
            this.btn_get_Extra_Settings = new System.Windows.Forms.Button();
            this.txt_Extra_Settings_Show_Tag_Time = new System.Windows.Forms.TextBox();
            this.btn_Extra_Settings_Timeout = new System.Windows.Forms.Button();
            this.btn_Extra_Settings_Show_Tag_Time = new System.Windows.Forms.Button();
            this.lab_Extra_Settings_Timeout_ms = new System.Windows.Forms.Label();
            this.lab_Extra_Settings_Switch_off_Time_s = new System.Windows.Forms.Label();
            this.txt_Extra_Settings_Timeout = new System.Windows.Forms.TextBox();
            this.btn_Extra_Settings_Switch_off_Time = new System.Windows.Forms.Button();
            this.txt_Extra_Settings_Switch_off_Time = new System.Windows.Forms.TextBox();
            this.groupBox_Transponder = new System.Windows.Forms.GroupBox();
            this.btn_get_Transponder = new System.Windows.Forms.Button();
            this.btn_set_Transponder = new System.Windows.Forms.Button();
            this.checkBox_Transponder_HDX = new System.Windows.Forms.CheckBox();
            this.checkBox_Transponder_FDX_B = new System.Windows.Forms.CheckBox();
            this.tabConfiguration = new System.Windows.Forms.TabControl();
            this.groupBox_Configuration_file = new System.Windows.Forms.GroupBox();
            this.btn_Save_to_File = new System.Windows.Forms.Button();
            this.btn_load_from_File = new System.Windows.Forms.Button();
            this.groupBox_Main.SuspendLayout();
            this.groupBox_Custom_Settings.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox_Inter_EEPROM.SuspendLayout();
            this.groupBox_Transmit_year.SuspendLayout();
            this.groupBox_None_Storage_Mode.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox_Printer_Header_Trailer.SuspendLayout();
            this.groupBox_Printer_Example.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Printer_Prozent)).BeginInit();
            this.groupBox_Printer_Connection.SuspendLayout();
            this.groupBox_Printer_main.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox_Printer_Format.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox_BT_Passkey.SuspendLayout();
            this.groupBox_BT_Mode.SuspendLayout();
            this.groupBox_BT_Peer_address.SuspendLayout();
            this.groupBox_BT_main.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox_Wireless_synchronisation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wirelesssync)).BeginInit();
            this.groupBox_Check_doublereads.SuspendLayout();
            this.groupBox_Permanent_Read.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Permanent_read_Timeout)).BeginInit();
            this.groupBox_Permanent_Read_Advanced.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Permanent_read)).BeginInit();
            this.groupBox_RF_Power.SuspendLayout();
            this.groupBox_IO.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox_Output_Example.SuspendLayout();
            this.groupBox_Start_character.SuspendLayout();
            this.groupBox_Custom_Format.SuspendLayout();
            this.groupBox_Output_Format.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_Online_Mode.SuspendLayout();
            this.groupBox_Batterie.SuspendLayout();
            this.groupBox_Kappe.SuspendLayout();
            this.groupBox_Access_level.SuspendLayout();
            this.groupBox_LCD.SuspendLayout();
            this.groupBox_EVRANO_Menu_Language.SuspendLayout();
            this.groupBox_Second_Display_Line.SuspendLayout();
            this.groupBox_LCD_Contrast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LCD_Contrast)).BeginInit();
            this.groupBox_Identification.SuspendLayout();
            this.groupBox_Extra_Settings.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_Transponder.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.groupBox_Configuration_file.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Main
            // 
            this.groupBox_Main.Controls.Add(this.btn_read_all);
            this.groupBox_Main.Controls.Add(this.btn_reset_all);
            this.groupBox_Main.Controls.Add(this.btn_apply_all);
            this.groupBox_Main.Location = new System.Drawing.Point(12, 418);
            this.groupBox_Main.Name = "groupBox_Main";
            this.groupBox_Main.Size = new System.Drawing.Size(312, 77);
            this.groupBox_Main.TabIndex = 1000;
            this.groupBox_Main.TabStop = false;
            this.groupBox_Main.Text = "Main";
            // 
            // btn_read_all
            // 
            this.btn_read_all.Location = new System.Drawing.Point(6, 19);
            this.btn_read_all.Name = "btn_read_all";
            this.btn_read_all.Size = new System.Drawing.Size(96, 23);
            this.btn_read_all.TabIndex = 1001;
            this.btn_read_all.Text = "Read all";
            this.btn_read_all.UseVisualStyleBackColor = true;
            this.btn_read_all.Click += new System.EventHandler(this.btn_read_all_Click);
            // 
            // btn_reset_all
            // 
            this.btn_reset_all.Location = new System.Drawing.Point(210, 19);
            this.btn_reset_all.Name = "btn_reset_all";
            this.btn_reset_all.Size = new System.Drawing.Size(96, 23);
            this.btn_reset_all.TabIndex = 1003;
            this.btn_reset_all.Text = "Reset all";
            this.btn_reset_all.UseVisualStyleBackColor = true;
            this.btn_reset_all.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_apply_all
            // 
            this.btn_apply_all.Location = new System.Drawing.Point(108, 19);
            this.btn_apply_all.Name = "btn_apply_all";
            this.btn_apply_all.Size = new System.Drawing.Size(96, 23);
            this.btn_apply_all.TabIndex = 1002;
            this.btn_apply_all.Text = "Apply all";
            this.btn_apply_all.UseVisualStyleBackColor = true;
            this.btn_apply_all.Click += new System.EventHandler(this.btn_apply_all_Click);
            // 
            // btn_res_to_CustomConfig
            // 
            this.btn_res_to_CustomConfig.Location = new System.Drawing.Point(6, 48);
            this.btn_res_to_CustomConfig.Name = "btn_res_to_CustomConfig";
            this.btn_res_to_CustomConfig.Size = new System.Drawing.Size(214, 23);
            this.btn_res_to_CustomConfig.TabIndex = 1022;
            this.btn_res_to_CustomConfig.Text = "Reset to custom configuration";
            this.btn_res_to_CustomConfig.UseVisualStyleBackColor = true;
            this.btn_res_to_CustomConfig.Click += new System.EventHandler(this.btn_res_to_CustomConfig_Click);
            // 
            // groupBox_Custom_Settings
            // 
            this.groupBox_Custom_Settings.Controls.Add(this.btn_set_Custom_Settings);
            this.groupBox_Custom_Settings.Controls.Add(this.btn_res_to_CustomConfig);
            this.groupBox_Custom_Settings.Location = new System.Drawing.Point(546, 419);
            this.groupBox_Custom_Settings.Name = "groupBox_Custom_Settings";
            this.groupBox_Custom_Settings.Size = new System.Drawing.Size(226, 77);
            this.groupBox_Custom_Settings.TabIndex = 1020;
            this.groupBox_Custom_Settings.TabStop = false;
            this.groupBox_Custom_Settings.Text = "Custom configuration";
            // 
            // btn_set_Custom_Settings
            // 
            this.btn_set_Custom_Settings.Location = new System.Drawing.Point(6, 19);
            this.btn_set_Custom_Settings.Name = "btn_set_Custom_Settings";
            this.btn_set_Custom_Settings.Size = new System.Drawing.Size(214, 23);
            this.btn_set_Custom_Settings.TabIndex = 1021;
            this.btn_set_Custom_Settings.Text = " Set as custom configuration";
            this.btn_set_Custom_Settings.UseVisualStyleBackColor = true;
            this.btn_set_Custom_Settings.Click += new System.EventHandler(this.btn_set_Custom_Settings_Click);
            // 
            // progressBar_Configuration
            // 
            this.progressBar_Configuration.Location = new System.Drawing.Point(12, 529);
            this.progressBar_Configuration.MarqueeAnimationSpeed = 1;
            this.progressBar_Configuration.Name = "progressBar_Configuration";
            this.progressBar_Configuration.Size = new System.Drawing.Size(760, 23);
            this.progressBar_Configuration.Step = 1;
            this.progressBar_Configuration.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_Configuration.TabIndex = 64;
            // 
            // txt_Info_Box
            // 
            this.txt_Info_Box.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info_Box.Location = new System.Drawing.Point(12, 502);
            this.txt_Info_Box.Name = "txt_Info_Box";
            this.txt_Info_Box.ReadOnly = true;
            this.txt_Info_Box.Size = new System.Drawing.Size(760, 20);
            this.txt_Info_Box.TabIndex = 0;
            this.txt_Info_Box.TabStop = false;
            this.txt_Info_Box.Text = "Info:";
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage10.Controls.Add(this.groupBox_Inter_EEPROM);
            this.tabPage10.Controls.Add(this.groupBox_Transmit_year);
            this.tabPage10.Controls.Add(this.groupBox_None_Storage_Mode);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(752, 374);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Memory";
            // 
            // groupBox_Inter_EEPROM
            // 
            this.groupBox_Inter_EEPROM.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox_Inter_EEPROM.Controls.Add(this.lab_Intern_Epprom);
            this.groupBox_Inter_EEPROM.Controls.Add(this.lab_Intern_EEPROM_Read_Value);
            this.groupBox_Inter_EEPROM.Controls.Add(this.txt_Intern_Epprom_Get_Address);
            this.groupBox_Inter_EEPROM.Controls.Add(this.lab_Intern_EEPROM_Write_Value);
            this.groupBox_Inter_EEPROM.Controls.Add(this.lab_Intern_EEPROM_Write_Address);
            this.groupBox_Inter_EEPROM.Controls.Add(this.lab_Intern_EEPROM_Read_Address);
            this.groupBox_Inter_EEPROM.Controls.Add(this.btn_set_Intern_EEPROM);
            this.groupBox_Inter_EEPROM.Controls.Add(this.txt_Intern_Epprom_Set_Address);
            this.groupBox_Inter_EEPROM.Controls.Add(this.txt_Intern_EEPROM_Write_Value);
            this.groupBox_Inter_EEPROM.Controls.Add(this.btn_get_Intern_EEPROM);
            this.groupBox_Inter_EEPROM.Controls.Add(this.txt_Intern_EEPROM_Read_Value);
            this.groupBox_Inter_EEPROM.Location = new System.Drawing.Point(222, 6);
            this.groupBox_Inter_EEPROM.Name = "groupBox_Inter_EEPROM";
            this.groupBox_Inter_EEPROM.Size = new System.Drawing.Size(509, 80);
            this.groupBox_Inter_EEPROM.TabIndex = 3;
            this.groupBox_Inter_EEPROM.TabStop = false;
            this.groupBox_Inter_EEPROM.Text = "Intern EEPROM";
            this.groupBox_Inter_EEPROM.Visible = false;
            // 
            // lab_Intern_Epprom
            // 
            this.lab_Intern_Epprom.AutoSize = true;
            this.lab_Intern_Epprom.Location = new System.Drawing.Point(201, 27);
            this.lab_Intern_Epprom.Name = "lab_Intern_Epprom";
            this.lab_Intern_Epprom.Size = new System.Drawing.Size(56, 13);
            this.lab_Intern_Epprom.TabIndex = 82;
            this.lab_Intern_Epprom.Text = "hex  ( D3 )";
            // 
            // lab_Intern_EEPROM_Read_Value
            // 
            this.lab_Intern_EEPROM_Read_Value.AutoSize = true;
            this.lab_Intern_EEPROM_Read_Value.Location = new System.Drawing.Point(77, 56);
            this.lab_Intern_EEPROM_Read_Value.Name = "lab_Intern_EEPROM_Read_Value";
            this.lab_Intern_EEPROM_Read_Value.Size = new System.Drawing.Size(66, 13);
            this.lab_Intern_EEPROM_Read_Value.TabIndex = 81;
            this.lab_Intern_EEPROM_Read_Value.Text = "Read Value:";
            // 
            // txt_Intern_Epprom_Get_Address
            // 
            this.txt_Intern_Epprom_Get_Address.Location = new System.Drawing.Point(41, 53);
            this.txt_Intern_Epprom_Get_Address.Name = "txt_Intern_Epprom_Get_Address";
            this.txt_Intern_Epprom_Get_Address.Size = new System.Drawing.Size(30, 20);
            this.txt_Intern_Epprom_Get_Address.TabIndex = 80;
            this.txt_Intern_Epprom_Get_Address.Text = "0";
            this.txt_Intern_Epprom_Get_Address.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab_Intern_EEPROM_Write_Value
            // 
            this.lab_Intern_EEPROM_Write_Value.AutoSize = true;
            this.lab_Intern_EEPROM_Write_Value.Location = new System.Drawing.Point(77, 27);
            this.lab_Intern_EEPROM_Write_Value.Name = "lab_Intern_EEPROM_Write_Value";
            this.lab_Intern_EEPROM_Write_Value.Size = new System.Drawing.Size(65, 13);
            this.lab_Intern_EEPROM_Write_Value.TabIndex = 79;
            this.lab_Intern_EEPROM_Write_Value.Text = "Write Value:";
            // 
            // lab_Intern_EEPROM_Write_Address
            // 
            this.lab_Intern_EEPROM_Write_Address.AutoSize = true;
            this.lab_Intern_EEPROM_Write_Address.Location = new System.Drawing.Point(6, 27);
            this.lab_Intern_EEPROM_Write_Address.Name = "lab_Intern_EEPROM_Write_Address";
            this.lab_Intern_EEPROM_Write_Address.Size = new System.Drawing.Size(29, 13);
            this.lab_Intern_EEPROM_Write_Address.TabIndex = 78;
            this.lab_Intern_EEPROM_Write_Address.Text = "Add:";
            // 
            // lab_Intern_EEPROM_Read_Address
            // 
            this.lab_Intern_EEPROM_Read_Address.AutoSize = true;
            this.lab_Intern_EEPROM_Read_Address.Location = new System.Drawing.Point(6, 56);
            this.lab_Intern_EEPROM_Read_Address.Name = "lab_Intern_EEPROM_Read_Address";
            this.lab_Intern_EEPROM_Read_Address.Size = new System.Drawing.Size(29, 13);
            this.lab_Intern_EEPROM_Read_Address.TabIndex = 77;
            this.lab_Intern_EEPROM_Read_Address.Text = "Add:";
            // 
            // btn_set_Intern_EEPROM
            // 
            this.btn_set_Intern_EEPROM.Location = new System.Drawing.Point(407, 22);
            this.btn_set_Intern_EEPROM.Name = "btn_set_Intern_EEPROM";
            this.btn_set_Intern_EEPROM.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Intern_EEPROM.TabIndex = 70;
            this.btn_set_Intern_EEPROM.Text = "set";
            this.btn_set_Intern_EEPROM.UseVisualStyleBackColor = true;
            this.btn_set_Intern_EEPROM.Click += new System.EventHandler(this.btn_set_Intern_EEPROM_Click);
            // 
            // txt_Intern_Epprom_Set_Address
            // 
            this.txt_Intern_Epprom_Set_Address.Location = new System.Drawing.Point(41, 23);
            this.txt_Intern_Epprom_Set_Address.Name = "txt_Intern_Epprom_Set_Address";
            this.txt_Intern_Epprom_Set_Address.Size = new System.Drawing.Size(30, 20);
            this.txt_Intern_Epprom_Set_Address.TabIndex = 73;
            this.txt_Intern_Epprom_Set_Address.Text = "0";
            this.txt_Intern_Epprom_Set_Address.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Intern_EEPROM_Write_Value
            // 
            this.txt_Intern_EEPROM_Write_Value.Location = new System.Drawing.Point(148, 24);
            this.txt_Intern_EEPROM_Write_Value.Name = "txt_Intern_EEPROM_Write_Value";
            this.txt_Intern_EEPROM_Write_Value.Size = new System.Drawing.Size(42, 20);
            this.txt_Intern_EEPROM_Write_Value.TabIndex = 76;
            // 
            // btn_get_Intern_EEPROM
            // 
            this.btn_get_Intern_EEPROM.Location = new System.Drawing.Point(407, 51);
            this.btn_get_Intern_EEPROM.Name = "btn_get_Intern_EEPROM";
            this.btn_get_Intern_EEPROM.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Intern_EEPROM.TabIndex = 70;
            this.btn_get_Intern_EEPROM.Text = "get";
            this.btn_get_Intern_EEPROM.UseVisualStyleBackColor = true;
            this.btn_get_Intern_EEPROM.Click += new System.EventHandler(this.btn_get_Intern_EEPROM_Click);
            // 
            // txt_Intern_EEPROM_Read_Value
            // 
            this.txt_Intern_EEPROM_Read_Value.Location = new System.Drawing.Point(148, 53);
            this.txt_Intern_EEPROM_Read_Value.Name = "txt_Intern_EEPROM_Read_Value";
            this.txt_Intern_EEPROM_Read_Value.Size = new System.Drawing.Size(253, 20);
            this.txt_Intern_EEPROM_Read_Value.TabIndex = 74;
            // 
            // groupBox_Transmit_year
            // 
            this.groupBox_Transmit_year.Controls.Add(this.btn_get_Transmit_Year);
            this.groupBox_Transmit_year.Controls.Add(this.btn_set_Transmit_Year);
            this.groupBox_Transmit_year.Controls.Add(this.checkBox_Transmit_Year);
            this.groupBox_Transmit_year.Location = new System.Drawing.Point(6, 92);
            this.groupBox_Transmit_year.Name = "groupBox_Transmit_year";
            this.groupBox_Transmit_year.Size = new System.Drawing.Size(210, 80);
            this.groupBox_Transmit_year.TabIndex = 2;
            this.groupBox_Transmit_year.TabStop = false;
            this.groupBox_Transmit_year.Text = "Transmit year";
            // 
            // btn_get_Transmit_Year
            // 
            this.btn_get_Transmit_Year.Location = new System.Drawing.Point(108, 51);
            this.btn_get_Transmit_Year.Name = "btn_get_Transmit_Year";
            this.btn_get_Transmit_Year.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Transmit_Year.TabIndex = 3;
            this.btn_get_Transmit_Year.Text = "get";
            this.btn_get_Transmit_Year.UseVisualStyleBackColor = true;
            this.btn_get_Transmit_Year.Click += new System.EventHandler(this.btn_get_Transmit_Year_Click);
            // 
            // btn_set_Transmit_Year
            // 
            this.btn_set_Transmit_Year.Location = new System.Drawing.Point(108, 22);
            this.btn_set_Transmit_Year.Name = "btn_set_Transmit_Year";
            this.btn_set_Transmit_Year.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Transmit_Year.TabIndex = 2;
            this.btn_set_Transmit_Year.Text = "set";
            this.btn_set_Transmit_Year.UseVisualStyleBackColor = true;
            this.btn_set_Transmit_Year.Click += new System.EventHandler(this.btn_set_Transmit_Year_Click);
            // 
            // checkBox_Transmit_Year
            // 
            this.checkBox_Transmit_Year.AutoSize = true;
            this.checkBox_Transmit_Year.Location = new System.Drawing.Point(6, 26);
            this.checkBox_Transmit_Year.Name = "checkBox_Transmit_Year";
            this.checkBox_Transmit_Year.Size = new System.Drawing.Size(56, 17);
            this.checkBox_Transmit_Year.TabIndex = 1;
            this.checkBox_Transmit_Year.Text = "Active";
            this.checkBox_Transmit_Year.UseVisualStyleBackColor = true;
            // 
            // groupBox_None_Storage_Mode
            // 
            this.groupBox_None_Storage_Mode.Controls.Add(this.btn_get_None_Storage_Mode);
            this.groupBox_None_Storage_Mode.Controls.Add(this.btn_set_None_Storage_Mode);
            this.groupBox_None_Storage_Mode.Controls.Add(this.checkBox_None_Storege_Mode_Active);
            this.groupBox_None_Storage_Mode.Location = new System.Drawing.Point(6, 6);
            this.groupBox_None_Storage_Mode.Name = "groupBox_None_Storage_Mode";
            this.groupBox_None_Storage_Mode.Size = new System.Drawing.Size(210, 80);
            this.groupBox_None_Storage_Mode.TabIndex = 1;
            this.groupBox_None_Storage_Mode.TabStop = false;
            this.groupBox_None_Storage_Mode.Text = "None Storage Mode";
            this.groupBox_None_Storage_Mode.UseCompatibleTextRendering = true;
            // 
            // btn_get_None_Storage_Mode
            // 
            this.btn_get_None_Storage_Mode.Location = new System.Drawing.Point(108, 51);
            this.btn_get_None_Storage_Mode.Name = "btn_get_None_Storage_Mode";
            this.btn_get_None_Storage_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_get_None_Storage_Mode.TabIndex = 3;
            this.btn_get_None_Storage_Mode.Text = "get";
            this.btn_get_None_Storage_Mode.UseVisualStyleBackColor = true;
            this.btn_get_None_Storage_Mode.Click += new System.EventHandler(this.btn_get_None_Storage_Mode_Click);
            // 
            // btn_set_None_Storage_Mode
            // 
            this.btn_set_None_Storage_Mode.Location = new System.Drawing.Point(108, 22);
            this.btn_set_None_Storage_Mode.Name = "btn_set_None_Storage_Mode";
            this.btn_set_None_Storage_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_set_None_Storage_Mode.TabIndex = 2;
            this.btn_set_None_Storage_Mode.Text = "set";
            this.btn_set_None_Storage_Mode.UseVisualStyleBackColor = true;
            this.btn_set_None_Storage_Mode.Click += new System.EventHandler(this.btn_set_None_Storage_Mode_Click);
            // 
            // checkBox_None_Storege_Mode_Active
            // 
            this.checkBox_None_Storege_Mode_Active.AutoSize = true;
            this.checkBox_None_Storege_Mode_Active.Location = new System.Drawing.Point(6, 26);
            this.checkBox_None_Storege_Mode_Active.Name = "checkBox_None_Storege_Mode_Active";
            this.checkBox_None_Storege_Mode_Active.Size = new System.Drawing.Size(56, 17);
            this.checkBox_None_Storege_Mode_Active.TabIndex = 1;
            this.checkBox_None_Storege_Mode_Active.Text = "Active";
            this.checkBox_None_Storege_Mode_Active.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage9.Controls.Add(this.groupBox_Printer_Header_Trailer);
            this.tabPage9.Controls.Add(this.groupBox_Printer_Example);
            this.tabPage9.Controls.Add(this.groupBox_Printer_Connection);
            this.tabPage9.Controls.Add(this.groupBox_Printer_main);
            this.tabPage9.Controls.Add(this.groupBox_Printer_Format);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(752, 374);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Printer";
            // 
            // groupBox_Printer_Header_Trailer
            // 
            this.groupBox_Printer_Header_Trailer.Controls.Add(this.btn_set_Printer_Header_and_Trailer);
            this.groupBox_Printer_Header_Trailer.Location = new System.Drawing.Point(6, 287);
            this.groupBox_Printer_Header_Trailer.Name = "groupBox_Printer_Header_Trailer";
            this.groupBox_Printer_Header_Trailer.Size = new System.Drawing.Size(210, 84);
            this.groupBox_Printer_Header_Trailer.TabIndex = 3;
            this.groupBox_Printer_Header_Trailer.TabStop = false;
            this.groupBox_Printer_Header_Trailer.Text = "Header and Trailer";
            // 
            // btn_set_Printer_Header_and_Trailer
            // 
            this.btn_set_Printer_Header_and_Trailer.Location = new System.Drawing.Point(108, 55);
            this.btn_set_Printer_Header_and_Trailer.Name = "btn_set_Printer_Header_and_Trailer";
            this.btn_set_Printer_Header_and_Trailer.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Printer_Header_and_Trailer.TabIndex = 1;
            this.btn_set_Printer_Header_and_Trailer.Text = "set";
            this.btn_set_Printer_Header_and_Trailer.UseVisualStyleBackColor = true;
            this.btn_set_Printer_Header_and_Trailer.Click += new System.EventHandler(this.set_Printer_Header_and_Trailer_Click);
            // 
            // groupBox_Printer_Example
            // 
            this.groupBox_Printer_Example.Controls.Add(this.lab_Printer_Example);
            this.groupBox_Printer_Example.Controls.Add(this.pic_Printer_Prozent);
            this.groupBox_Printer_Example.Location = new System.Drawing.Point(222, 287);
            this.groupBox_Printer_Example.Name = "groupBox_Printer_Example";
            this.groupBox_Printer_Example.Size = new System.Drawing.Size(524, 84);
            this.groupBox_Printer_Example.TabIndex = 5;
            this.groupBox_Printer_Example.TabStop = false;
            this.groupBox_Printer_Example.Text = "Example";
            // 
            // lab_Printer_Example
            // 
            this.lab_Printer_Example.AutoSize = true;
            this.lab_Printer_Example.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Printer_Example.Location = new System.Drawing.Point(6, 35);
            this.lab_Printer_Example.Name = "lab_Printer_Example";
            this.lab_Printer_Example.Size = new System.Drawing.Size(120, 20);
            this.lab_Printer_Example.TabIndex = 0;
            this.lab_Printer_Example.Text = "Printer Example";
            this.lab_Printer_Example.TextChanged += new System.EventHandler(this.lab_Printer_Example_TextChanged);
            // 
            // pic_Printer_Prozent
            // 
            this.pic_Printer_Prozent.Location = new System.Drawing.Point(6, 58);
            this.pic_Printer_Prozent.Name = "pic_Printer_Prozent";
            this.pic_Printer_Prozent.Size = new System.Drawing.Size(512, 20);
            this.pic_Printer_Prozent.TabIndex = 36;
            this.pic_Printer_Prozent.TabStop = false;
            this.pic_Printer_Prozent.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Printer_Prozent_Paint);
            // 
            // groupBox_Printer_Connection
            // 
            this.groupBox_Printer_Connection.Controls.Add(this.lab_Printer_Name);
            this.groupBox_Printer_Connection.Controls.Add(this.txt_Printer_Name);
            this.groupBox_Printer_Connection.Controls.Add(this.comboBox_Printer_History);
            this.groupBox_Printer_Connection.Controls.Add(this.lab_Printer_History);
            this.groupBox_Printer_Connection.Controls.Add(this.lab_Printer_Address);
            this.groupBox_Printer_Connection.Controls.Add(this.txt_Printer_address);
            this.groupBox_Printer_Connection.Controls.Add(this.btn_get_Printer_Add);
            this.groupBox_Printer_Connection.Controls.Add(this.btn_set_Printer_Add);
            this.groupBox_Printer_Connection.Location = new System.Drawing.Point(6, 142);
            this.groupBox_Printer_Connection.Name = "groupBox_Printer_Connection";
            this.groupBox_Printer_Connection.Size = new System.Drawing.Size(210, 139);
            this.groupBox_Printer_Connection.TabIndex = 2;
            this.groupBox_Printer_Connection.TabStop = false;
            this.groupBox_Printer_Connection.Text = "Connection";
            // 
            // lab_Printer_Name
            // 
            this.lab_Printer_Name.AutoSize = true;
            this.lab_Printer_Name.Location = new System.Drawing.Point(108, 48);
            this.lab_Printer_Name.Name = "lab_Printer_Name";
            this.lab_Printer_Name.Size = new System.Drawing.Size(93, 13);
            this.lab_Printer_Name.TabIndex = 0;
            this.lab_Printer_Name.Text = "Printer name (opt.)";
            // 
            // txt_Printer_Name
            // 
            this.txt_Printer_Name.Location = new System.Drawing.Point(6, 45);
            this.txt_Printer_Name.Name = "txt_Printer_Name";
            this.txt_Printer_Name.Size = new System.Drawing.Size(96, 20);
            this.txt_Printer_Name.TabIndex = 2;
            // 
            // comboBox_Printer_History
            // 
            this.comboBox_Printer_History.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_History.FormattingEnabled = true;
            this.comboBox_Printer_History.ItemHeight = 13;
            this.comboBox_Printer_History.Location = new System.Drawing.Point(6, 83);
            this.comboBox_Printer_History.Name = "comboBox_Printer_History";
            this.comboBox_Printer_History.Size = new System.Drawing.Size(198, 21);
            this.comboBox_Printer_History.TabIndex = 3;
            this.comboBox_Printer_History.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_History_SelectedIndexChanged);
            // 
            // lab_Printer_History
            // 
            this.lab_Printer_History.AutoSize = true;
            this.lab_Printer_History.Location = new System.Drawing.Point(6, 68);
            this.lab_Printer_History.Name = "lab_Printer_History";
            this.lab_Printer_History.Size = new System.Drawing.Size(73, 13);
            this.lab_Printer_History.TabIndex = 8;
            this.lab_Printer_History.Text = "Printer history:";
            // 
            // lab_Printer_Address
            // 
            this.lab_Printer_Address.AutoSize = true;
            this.lab_Printer_Address.Location = new System.Drawing.Point(108, 22);
            this.lab_Printer_Address.Name = "lab_Printer_Address";
            this.lab_Printer_Address.Size = new System.Drawing.Size(87, 13);
            this.lab_Printer_Address.TabIndex = 0;
            this.lab_Printer_Address.Text = "Printer add. (hex)";
            // 
            // txt_Printer_address
            // 
            this.txt_Printer_address.Location = new System.Drawing.Point(6, 19);
            this.txt_Printer_address.Name = "txt_Printer_address";
            this.txt_Printer_address.Size = new System.Drawing.Size(96, 20);
            this.txt_Printer_address.TabIndex = 1;
            this.txt_Printer_address.Text = "00037A4E1821";
            // 
            // btn_get_Printer_Add
            // 
            this.btn_get_Printer_Add.Location = new System.Drawing.Point(108, 110);
            this.btn_get_Printer_Add.Name = "btn_get_Printer_Add";
            this.btn_get_Printer_Add.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Printer_Add.TabIndex = 5;
            this.btn_get_Printer_Add.Text = "get";
            this.btn_get_Printer_Add.UseVisualStyleBackColor = true;
            this.btn_get_Printer_Add.Click += new System.EventHandler(this.btn_get_Printer_Add_Click);
            // 
            // btn_set_Printer_Add
            // 
            this.btn_set_Printer_Add.Location = new System.Drawing.Point(6, 110);
            this.btn_set_Printer_Add.Name = "btn_set_Printer_Add";
            this.btn_set_Printer_Add.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Printer_Add.TabIndex = 4;
            this.btn_set_Printer_Add.Text = "set";
            this.btn_set_Printer_Add.UseVisualStyleBackColor = true;
            this.btn_set_Printer_Add.Click += new System.EventHandler(this.btn_set_Printer_Add_Click);
            // 
            // groupBox_Printer_main
            // 
            this.groupBox_Printer_main.Controls.Add(this.comboBox_Printer_Able);
            this.groupBox_Printer_main.Controls.Add(this.panel8);
            this.groupBox_Printer_main.Controls.Add(this.panel7);
            this.groupBox_Printer_main.Controls.Add(this.comboBox_Printer_Hersteller);
            this.groupBox_Printer_main.Controls.Add(this.btn_get_Printer_Typ);
            this.groupBox_Printer_main.Controls.Add(this.radioButton_Printer_disable);
            this.groupBox_Printer_main.Controls.Add(this.radioButton_Printer_enable);
            this.groupBox_Printer_main.Controls.Add(this.btn_set_Printer_Typ);
            this.groupBox_Printer_main.Controls.Add(this.comboBox_Printer_Apex);
            this.groupBox_Printer_main.Controls.Add(this.comboBox_Printer_Zebra);
            this.groupBox_Printer_main.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Printer_main.Name = "groupBox_Printer_main";
            this.groupBox_Printer_main.Size = new System.Drawing.Size(210, 130);
            this.groupBox_Printer_main.TabIndex = 1;
            this.groupBox_Printer_main.TabStop = false;
            this.groupBox_Printer_main.Text = "Printer";
            // 
            // comboBox_Printer_Able
            // 
            this.comboBox_Printer_Able.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Able.Enabled = false;
            this.comboBox_Printer_Able.FormattingEnabled = true;
            this.comboBox_Printer_Able.Items.AddRange(new object[] {
            "AP1300"});
            this.comboBox_Printer_Able.Location = new System.Drawing.Point(89, 46);
            this.comboBox_Printer_Able.Name = "comboBox_Printer_Able";
            this.comboBox_Printer_Able.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Able.TabIndex = 2;
            this.comboBox_Printer_Able.Visible = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lab_Printer_Manufacturer);
            this.panel8.Location = new System.Drawing.Point(6, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(78, 20);
            this.panel8.TabIndex = 41;
            // 
            // lab_Printer_Manufacturer
            // 
            this.lab_Printer_Manufacturer.AutoSize = true;
            this.lab_Printer_Manufacturer.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Printer_Manufacturer.Location = new System.Drawing.Point(5, 0);
            this.lab_Printer_Manufacturer.Name = "lab_Printer_Manufacturer";
            this.lab_Printer_Manufacturer.Size = new System.Drawing.Size(73, 13);
            this.lab_Printer_Manufacturer.TabIndex = 0;
            this.lab_Printer_Manufacturer.Text = "Manufacturer:";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lab_Printer_Model);
            this.panel7.Location = new System.Drawing.Point(6, 50);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(78, 20);
            this.panel7.TabIndex = 40;
            // 
            // lab_Printer_Model
            // 
            this.lab_Printer_Model.AutoSize = true;
            this.lab_Printer_Model.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Printer_Model.Location = new System.Drawing.Point(39, 0);
            this.lab_Printer_Model.Name = "lab_Printer_Model";
            this.lab_Printer_Model.Size = new System.Drawing.Size(39, 13);
            this.lab_Printer_Model.TabIndex = 0;
            this.lab_Printer_Model.Text = "Model:";
            // 
            // comboBox_Printer_Hersteller
            // 
            this.comboBox_Printer_Hersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Hersteller.FormattingEnabled = true;
            this.comboBox_Printer_Hersteller.Items.AddRange(new object[] {
            "Zebra",
            "EXTECH",
            "Able Systems"});
            this.comboBox_Printer_Hersteller.Location = new System.Drawing.Point(89, 20);
            this.comboBox_Printer_Hersteller.Name = "comboBox_Printer_Hersteller";
            this.comboBox_Printer_Hersteller.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Hersteller.TabIndex = 1;
            this.comboBox_Printer_Hersteller.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Hersteller_SelectedIndexChanged);
            // 
            // btn_get_Printer_Typ
            // 
            this.btn_get_Printer_Typ.Location = new System.Drawing.Point(108, 102);
            this.btn_get_Printer_Typ.Name = "btn_get_Printer_Typ";
            this.btn_get_Printer_Typ.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Printer_Typ.TabIndex = 6;
            this.btn_get_Printer_Typ.Text = "get";
            this.btn_get_Printer_Typ.UseVisualStyleBackColor = true;
            this.btn_get_Printer_Typ.Click += new System.EventHandler(this.btn_get_Prtinter_Typ_Click);
            // 
            // radioButton_Printer_disable
            // 
            this.radioButton_Printer_disable.AutoSize = true;
            this.radioButton_Printer_disable.Location = new System.Drawing.Point(6, 105);
            this.radioButton_Printer_disable.Name = "radioButton_Printer_disable";
            this.radioButton_Printer_disable.Size = new System.Drawing.Size(58, 17);
            this.radioButton_Printer_disable.TabIndex = 4;
            this.radioButton_Printer_disable.TabStop = true;
            this.radioButton_Printer_disable.Text = "disable";
            this.radioButton_Printer_disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_Printer_enable
            // 
            this.radioButton_Printer_enable.AutoSize = true;
            this.radioButton_Printer_enable.Checked = true;
            this.radioButton_Printer_enable.Location = new System.Drawing.Point(6, 76);
            this.radioButton_Printer_enable.Name = "radioButton_Printer_enable";
            this.radioButton_Printer_enable.Size = new System.Drawing.Size(57, 17);
            this.radioButton_Printer_enable.TabIndex = 3;
            this.radioButton_Printer_enable.TabStop = true;
            this.radioButton_Printer_enable.Text = "enable";
            this.radioButton_Printer_enable.UseVisualStyleBackColor = true;
            // 
            // btn_set_Printer_Typ
            // 
            this.btn_set_Printer_Typ.Location = new System.Drawing.Point(108, 73);
            this.btn_set_Printer_Typ.Name = "btn_set_Printer_Typ";
            this.btn_set_Printer_Typ.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Printer_Typ.TabIndex = 5;
            this.btn_set_Printer_Typ.Text = "set";
            this.btn_set_Printer_Typ.UseVisualStyleBackColor = true;
            this.btn_set_Printer_Typ.Click += new System.EventHandler(this.btn_set_Printer_Typ_Click);
            // 
            // comboBox_Printer_Apex
            // 
            this.comboBox_Printer_Apex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Apex.Enabled = false;
            this.comboBox_Printer_Apex.FormattingEnabled = true;
            this.comboBox_Printer_Apex.Items.AddRange(new object[] {
            "APEX 2",
            "APEX 3",
            "APEX 4"});
            this.comboBox_Printer_Apex.Location = new System.Drawing.Point(89, 46);
            this.comboBox_Printer_Apex.Name = "comboBox_Printer_Apex";
            this.comboBox_Printer_Apex.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Apex.TabIndex = 39;
            this.comboBox_Printer_Apex.Visible = false;
            this.comboBox_Printer_Apex.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Apex_SelectedIndexChanged);
            // 
            // comboBox_Printer_Zebra
            // 
            this.comboBox_Printer_Zebra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Zebra.Enabled = false;
            this.comboBox_Printer_Zebra.FormattingEnabled = true;
            this.comboBox_Printer_Zebra.Items.AddRange(new object[] {
            "QL220",
            "QL320",
            "QL420"});
            this.comboBox_Printer_Zebra.Location = new System.Drawing.Point(89, 46);
            this.comboBox_Printer_Zebra.Name = "comboBox_Printer_Zebra";
            this.comboBox_Printer_Zebra.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Zebra.TabIndex = 35;
            this.comboBox_Printer_Zebra.Visible = false;
            this.comboBox_Printer_Zebra.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Zebra_SelectedIndexChanged);
            // 
            // groupBox_Printer_Format
            // 
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Zeilenvorschub);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Einzug);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Ausrichtung);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_InitialChar);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Separator);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_add_space);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Size);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Tear_Bar);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_ID_Code_Format);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Date);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Time);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Tagtype);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_AnimalFlag);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Country_Code);
            this.groupBox_Printer_Format.Controls.Add(this.comboBox_Printer_Counter);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Tear_Bar);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_ID_Code_Format);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Counter);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Indentation);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Zeilenvorschub);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Ausrichtung);
            this.groupBox_Printer_Format.Controls.Add(this.btn_get_Printer_Custom);
            this.groupBox_Printer_Format.Controls.Add(this.btn_set_Printer_Custom);
            this.groupBox_Printer_Format.Controls.Add(this.txt_Printer_InitialChar);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Initailchar);
            this.groupBox_Printer_Format.Controls.Add(this.txt_Printer_Separator);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Separator);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_add_Space);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Date);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Time);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_TagType);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_AnimalFlag);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Country_Code);
            this.groupBox_Printer_Format.Controls.Add(this.lab_Printer_Format_Font_Size);
            this.groupBox_Printer_Format.Location = new System.Drawing.Point(222, 6);
            this.groupBox_Printer_Format.Name = "groupBox_Printer_Format";
            this.groupBox_Printer_Format.Size = new System.Drawing.Size(527, 275);
            this.groupBox_Printer_Format.TabIndex = 4;
            this.groupBox_Printer_Format.TabStop = false;
            this.groupBox_Printer_Format.Text = "Printer Format";
            // 
            // comboBox_Printer_Zeilenvorschub
            // 
            this.comboBox_Printer_Zeilenvorschub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Zeilenvorschub.FormattingEnabled = true;
            this.comboBox_Printer_Zeilenvorschub.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_Zeilenvorschub.Location = new System.Drawing.Point(370, 181);
            this.comboBox_Printer_Zeilenvorschub.Name = "comboBox_Printer_Zeilenvorschub";
            this.comboBox_Printer_Zeilenvorschub.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Zeilenvorschub.TabIndex = 17;
            this.comboBox_Printer_Zeilenvorschub.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Zeilenvorschub_SelectedIndexChanged);
            // 
            // comboBox_Printer_Einzug
            // 
            this.comboBox_Printer_Einzug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Einzug.FormattingEnabled = true;
            this.comboBox_Printer_Einzug.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_Einzug.Location = new System.Drawing.Point(370, 154);
            this.comboBox_Printer_Einzug.Name = "comboBox_Printer_Einzug";
            this.comboBox_Printer_Einzug.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Einzug.TabIndex = 16;
            this.comboBox_Printer_Einzug.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Einzug_SelectedIndexChanged);
            // 
            // comboBox_Printer_Ausrichtung
            // 
            this.comboBox_Printer_Ausrichtung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Ausrichtung.FormattingEnabled = true;
            this.comboBox_Printer_Ausrichtung.Items.AddRange(new object[] {
            "left",
            "right"});
            this.comboBox_Printer_Ausrichtung.Location = new System.Drawing.Point(370, 127);
            this.comboBox_Printer_Ausrichtung.Name = "comboBox_Printer_Ausrichtung";
            this.comboBox_Printer_Ausrichtung.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Ausrichtung.TabIndex = 15;
            // 
            // comboBox_Printer_InitialChar
            // 
            this.comboBox_Printer_InitialChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_InitialChar.FormattingEnabled = true;
            this.comboBox_Printer_InitialChar.Items.AddRange(new object[] {
            "None",
            "Custom"});
            this.comboBox_Printer_InitialChar.Location = new System.Drawing.Point(370, 19);
            this.comboBox_Printer_InitialChar.Name = "comboBox_Printer_InitialChar";
            this.comboBox_Printer_InitialChar.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_InitialChar.TabIndex = 9;
            this.comboBox_Printer_InitialChar.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_InitialChar_SelectedIndexChanged);
            // 
            // comboBox_Printer_Separator
            // 
            this.comboBox_Printer_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Separator.FormattingEnabled = true;
            this.comboBox_Printer_Separator.Items.AddRange(new object[] {
            "None",
            "Custom"});
            this.comboBox_Printer_Separator.Location = new System.Drawing.Point(370, 46);
            this.comboBox_Printer_Separator.Name = "comboBox_Printer_Separator";
            this.comboBox_Printer_Separator.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Separator.TabIndex = 11;
            this.comboBox_Printer_Separator.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Seperator_SelectedIndexChanged);
            // 
            // comboBox_Printer_add_space
            // 
            this.comboBox_Printer_add_space.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_add_space.FormattingEnabled = true;
            this.comboBox_Printer_add_space.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_add_space.Location = new System.Drawing.Point(370, 73);
            this.comboBox_Printer_add_space.Name = "comboBox_Printer_add_space";
            this.comboBox_Printer_add_space.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_add_space.TabIndex = 13;
            this.comboBox_Printer_add_space.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_add_space_SelectedIndexChanged);
            // 
            // comboBox_Printer_Size
            // 
            this.comboBox_Printer_Size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Size.FormattingEnabled = true;
            this.comboBox_Printer_Size.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBox_Printer_Size.Location = new System.Drawing.Point(370, 100);
            this.comboBox_Printer_Size.Name = "comboBox_Printer_Size";
            this.comboBox_Printer_Size.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Size.TabIndex = 14;
            this.comboBox_Printer_Size.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Size_SelectedIndexChanged_1);
            // 
            // comboBox_Printer_Tear_Bar
            // 
            this.comboBox_Printer_Tear_Bar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Tear_Bar.FormattingEnabled = true;
            this.comboBox_Printer_Tear_Bar.Items.AddRange(new object[] {
            "Off",
            "every 5 tags",
            "every 10 tags",
            "every 15 tags",
            "every 20 tags",
            "every 25 tags",
            "every 30 tags",
            "every 35 tags",
            "every 40 tags",
            "every 45 tags",
            "every 50 tags",
            "every 55 tags",
            "every 60 tags",
            "every 65 tags",
            "every 70 tags",
            "every 75 tags"});
            this.comboBox_Printer_Tear_Bar.Location = new System.Drawing.Point(106, 208);
            this.comboBox_Printer_Tear_Bar.Name = "comboBox_Printer_Tear_Bar";
            this.comboBox_Printer_Tear_Bar.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Tear_Bar.TabIndex = 8;
            // 
            // comboBox_Printer_ID_Code_Format
            // 
            this.comboBox_Printer_ID_Code_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_ID_Code_Format.FormattingEnabled = true;
            this.comboBox_Printer_ID_Code_Format.Items.AddRange(new object[] {
            "Formatted",
            "Unformatted"});
            this.comboBox_Printer_ID_Code_Format.Location = new System.Drawing.Point(106, 46);
            this.comboBox_Printer_ID_Code_Format.Name = "comboBox_Printer_ID_Code_Format";
            this.comboBox_Printer_ID_Code_Format.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_ID_Code_Format.TabIndex = 2;
            this.comboBox_Printer_ID_Code_Format.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_ID_Code_Format_SelectedIndexChanged);
            // 
            // comboBox_Printer_Date
            // 
            this.comboBox_Printer_Date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Date.FormattingEnabled = true;
            this.comboBox_Printer_Date.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_Date.Location = new System.Drawing.Point(106, 181);
            this.comboBox_Printer_Date.Name = "comboBox_Printer_Date";
            this.comboBox_Printer_Date.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Date.TabIndex = 7;
            this.comboBox_Printer_Date.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Date_SelectedIndexChanged);
            // 
            // comboBox_Printer_Time
            // 
            this.comboBox_Printer_Time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Time.FormattingEnabled = true;
            this.comboBox_Printer_Time.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_Time.Location = new System.Drawing.Point(106, 154);
            this.comboBox_Printer_Time.Name = "comboBox_Printer_Time";
            this.comboBox_Printer_Time.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Time.TabIndex = 6;
            this.comboBox_Printer_Time.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Time_SelectedIndexChanged);
            // 
            // comboBox_Printer_Tagtype
            // 
            this.comboBox_Printer_Tagtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Tagtype.FormattingEnabled = true;
            this.comboBox_Printer_Tagtype.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_Tagtype.Location = new System.Drawing.Point(106, 127);
            this.comboBox_Printer_Tagtype.Name = "comboBox_Printer_Tagtype";
            this.comboBox_Printer_Tagtype.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Tagtype.TabIndex = 5;
            this.comboBox_Printer_Tagtype.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Tagtype_SelectedIndexChanged);
            // 
            // comboBox_Printer_AnimalFlag
            // 
            this.comboBox_Printer_AnimalFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_AnimalFlag.FormattingEnabled = true;
            this.comboBox_Printer_AnimalFlag.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_AnimalFlag.Location = new System.Drawing.Point(106, 100);
            this.comboBox_Printer_AnimalFlag.Name = "comboBox_Printer_AnimalFlag";
            this.comboBox_Printer_AnimalFlag.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_AnimalFlag.TabIndex = 4;
            this.comboBox_Printer_AnimalFlag.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_AnimalFlag_SelectedIndexChanged);
            // 
            // comboBox_Printer_Country_Code
            // 
            this.comboBox_Printer_Country_Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Country_Code.FormattingEnabled = true;
            this.comboBox_Printer_Country_Code.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_Country_Code.Location = new System.Drawing.Point(106, 73);
            this.comboBox_Printer_Country_Code.Name = "comboBox_Printer_Country_Code";
            this.comboBox_Printer_Country_Code.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Country_Code.TabIndex = 3;
            this.comboBox_Printer_Country_Code.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Country_Code_SelectedIndexChanged);
            // 
            // comboBox_Printer_Counter
            // 
            this.comboBox_Printer_Counter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer_Counter.FormattingEnabled = true;
            this.comboBox_Printer_Counter.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_Printer_Counter.Location = new System.Drawing.Point(106, 19);
            this.comboBox_Printer_Counter.Name = "comboBox_Printer_Counter";
            this.comboBox_Printer_Counter.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Printer_Counter.TabIndex = 1;
            this.comboBox_Printer_Counter.SelectedIndexChanged += new System.EventHandler(this.comboBox_Printer_Counter_SelectedIndexChanged);
            // 
            // lab_Printer_Tear_Bar
            // 
            this.lab_Printer_Tear_Bar.AutoSize = true;
            this.lab_Printer_Tear_Bar.Location = new System.Drawing.Point(6, 211);
            this.lab_Printer_Tear_Bar.Name = "lab_Printer_Tear_Bar";
            this.lab_Printer_Tear_Bar.Size = new System.Drawing.Size(66, 13);
            this.lab_Printer_Tear_Bar.TabIndex = 0;
            this.lab_Printer_Tear_Bar.Text = "Tear off line:";
            // 
            // lab_Printer_Format_ID_Code_Format
            // 
            this.lab_Printer_Format_ID_Code_Format.AutoSize = true;
            this.lab_Printer_Format_ID_Code_Format.Location = new System.Drawing.Point(6, 49);
            this.lab_Printer_Format_ID_Code_Format.Name = "lab_Printer_Format_ID_Code_Format";
            this.lab_Printer_Format_ID_Code_Format.Size = new System.Drawing.Size(84, 13);
            this.lab_Printer_Format_ID_Code_Format.TabIndex = 0;
            this.lab_Printer_Format_ID_Code_Format.Text = "ID Code Format:";
            // 
            // lab_Printer_Format_Counter
            // 
            this.lab_Printer_Format_Counter.AutoSize = true;
            this.lab_Printer_Format_Counter.Location = new System.Drawing.Point(6, 22);
            this.lab_Printer_Format_Counter.Name = "lab_Printer_Format_Counter";
            this.lab_Printer_Format_Counter.Size = new System.Drawing.Size(69, 13);
            this.lab_Printer_Format_Counter.TabIndex = 0;
            this.lab_Printer_Format_Counter.Text = "Tag Counter:";
            // 
            // lab_Printer_Format_Indentation
            // 
            this.lab_Printer_Format_Indentation.AutoSize = true;
            this.lab_Printer_Format_Indentation.Location = new System.Drawing.Point(271, 156);
            this.lab_Printer_Format_Indentation.Name = "lab_Printer_Format_Indentation";
            this.lab_Printer_Format_Indentation.Size = new System.Drawing.Size(63, 13);
            this.lab_Printer_Format_Indentation.TabIndex = 0;
            this.lab_Printer_Format_Indentation.Text = "Indentation:";
            // 
            // lab_Printer_Format_Zeilenvorschub
            // 
            this.lab_Printer_Format_Zeilenvorschub.AutoSize = true;
            this.lab_Printer_Format_Zeilenvorschub.Location = new System.Drawing.Point(273, 184);
            this.lab_Printer_Format_Zeilenvorschub.Name = "lab_Printer_Format_Zeilenvorschub";
            this.lab_Printer_Format_Zeilenvorschub.Size = new System.Drawing.Size(54, 13);
            this.lab_Printer_Format_Zeilenvorschub.TabIndex = 0;
            this.lab_Printer_Format_Zeilenvorschub.Text = "Line feed:";
            // 
            // lab_Printer_Format_Ausrichtung
            // 
            this.lab_Printer_Format_Ausrichtung.AutoSize = true;
            this.lab_Printer_Format_Ausrichtung.Location = new System.Drawing.Point(271, 129);
            this.lab_Printer_Format_Ausrichtung.Name = "lab_Printer_Format_Ausrichtung";
            this.lab_Printer_Format_Ausrichtung.Size = new System.Drawing.Size(56, 13);
            this.lab_Printer_Format_Ausrichtung.TabIndex = 0;
            this.lab_Printer_Format_Ausrichtung.Text = "Alignment:";
            // 
            // btn_get_Printer_Custom
            // 
            this.btn_get_Printer_Custom.Location = new System.Drawing.Point(422, 246);
            this.btn_get_Printer_Custom.Name = "btn_get_Printer_Custom";
            this.btn_get_Printer_Custom.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Printer_Custom.TabIndex = 19;
            this.btn_get_Printer_Custom.Text = "get";
            this.btn_get_Printer_Custom.UseVisualStyleBackColor = true;
            this.btn_get_Printer_Custom.Click += new System.EventHandler(this.btn_get_Printer_Custom_Click);
            // 
            // btn_set_Printer_Custom
            // 
            this.btn_set_Printer_Custom.Location = new System.Drawing.Point(422, 217);
            this.btn_set_Printer_Custom.Name = "btn_set_Printer_Custom";
            this.btn_set_Printer_Custom.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Printer_Custom.TabIndex = 18;
            this.btn_set_Printer_Custom.Text = "set";
            this.btn_set_Printer_Custom.UseVisualStyleBackColor = true;
            this.btn_set_Printer_Custom.Click += new System.EventHandler(this.btn_set_Printer_Custom_Click);
            // 
            // txt_Printer_InitialChar
            // 
            this.txt_Printer_InitialChar.Location = new System.Drawing.Point(491, 20);
            this.txt_Printer_InitialChar.Name = "txt_Printer_InitialChar";
            this.txt_Printer_InitialChar.Size = new System.Drawing.Size(30, 20);
            this.txt_Printer_InitialChar.TabIndex = 10;
            this.txt_Printer_InitialChar.TextChanged += new System.EventHandler(this.txt_Printer_InitialChar_TextChanged);
            // 
            // lab_Printer_Format_Initailchar
            // 
            this.lab_Printer_Format_Initailchar.AutoSize = true;
            this.lab_Printer_Format_Initailchar.Location = new System.Drawing.Point(271, 22);
            this.lab_Printer_Format_Initailchar.Name = "lab_Printer_Format_Initailchar";
            this.lab_Printer_Format_Initailchar.Size = new System.Drawing.Size(83, 13);
            this.lab_Printer_Format_Initailchar.TabIndex = 0;
            this.lab_Printer_Format_Initailchar.Text = "Initial Character:";
            // 
            // txt_Printer_Separator
            // 
            this.txt_Printer_Separator.Location = new System.Drawing.Point(491, 45);
            this.txt_Printer_Separator.Name = "txt_Printer_Separator";
            this.txt_Printer_Separator.Size = new System.Drawing.Size(30, 20);
            this.txt_Printer_Separator.TabIndex = 12;
            this.txt_Printer_Separator.TextChanged += new System.EventHandler(this.txt_Printer_Seperator_TextChanged);
            // 
            // lab_Printer_Format_Separator
            // 
            this.lab_Printer_Format_Separator.AutoSize = true;
            this.lab_Printer_Format_Separator.Location = new System.Drawing.Point(270, 48);
            this.lab_Printer_Format_Separator.Name = "lab_Printer_Format_Separator";
            this.lab_Printer_Format_Separator.Size = new System.Drawing.Size(56, 13);
            this.lab_Printer_Format_Separator.TabIndex = 0;
            this.lab_Printer_Format_Separator.Text = "Separator:";
            // 
            // lab_Printer_Format_add_Space
            // 
            this.lab_Printer_Format_add_Space.AutoSize = true;
            this.lab_Printer_Format_add_Space.Location = new System.Drawing.Point(271, 75);
            this.lab_Printer_Format_add_Space.Name = "lab_Printer_Format_add_Space";
            this.lab_Printer_Format_add_Space.Size = new System.Drawing.Size(63, 13);
            this.lab_Printer_Format_add_Space.TabIndex = 0;
            this.lab_Printer_Format_add_Space.Text = "Add Space:";
            // 
            // lab_Printer_Format_Date
            // 
            this.lab_Printer_Format_Date.AutoSize = true;
            this.lab_Printer_Format_Date.Location = new System.Drawing.Point(6, 184);
            this.lab_Printer_Format_Date.Name = "lab_Printer_Format_Date";
            this.lab_Printer_Format_Date.Size = new System.Drawing.Size(33, 13);
            this.lab_Printer_Format_Date.TabIndex = 0;
            this.lab_Printer_Format_Date.Text = "Date:";
            // 
            // lab_Printer_Format_Time
            // 
            this.lab_Printer_Format_Time.AutoSize = true;
            this.lab_Printer_Format_Time.Location = new System.Drawing.Point(6, 156);
            this.lab_Printer_Format_Time.Name = "lab_Printer_Format_Time";
            this.lab_Printer_Format_Time.Size = new System.Drawing.Size(33, 13);
            this.lab_Printer_Format_Time.TabIndex = 0;
            this.lab_Printer_Format_Time.Text = "Time:";
            // 
            // lab_Printer_Format_TagType
            // 
            this.lab_Printer_Format_TagType.AutoSize = true;
            this.lab_Printer_Format_TagType.Location = new System.Drawing.Point(6, 128);
            this.lab_Printer_Format_TagType.Name = "lab_Printer_Format_TagType";
            this.lab_Printer_Format_TagType.Size = new System.Drawing.Size(56, 13);
            this.lab_Printer_Format_TagType.TabIndex = 0;
            this.lab_Printer_Format_TagType.Text = "Tag Type:";
            // 
            // lab_Printer_Format_AnimalFlag
            // 
            this.lab_Printer_Format_AnimalFlag.AutoSize = true;
            this.lab_Printer_Format_AnimalFlag.Location = new System.Drawing.Point(6, 101);
            this.lab_Printer_Format_AnimalFlag.Name = "lab_Printer_Format_AnimalFlag";
            this.lab_Printer_Format_AnimalFlag.Size = new System.Drawing.Size(64, 13);
            this.lab_Printer_Format_AnimalFlag.TabIndex = 0;
            this.lab_Printer_Format_AnimalFlag.Text = "Animal Flag:";
            // 
            // lab_Printer_Format_Country_Code
            // 
            this.lab_Printer_Format_Country_Code.AutoSize = true;
            this.lab_Printer_Format_Country_Code.Location = new System.Drawing.Point(6, 75);
            this.lab_Printer_Format_Country_Code.Name = "lab_Printer_Format_Country_Code";
            this.lab_Printer_Format_Country_Code.Size = new System.Drawing.Size(74, 13);
            this.lab_Printer_Format_Country_Code.TabIndex = 0;
            this.lab_Printer_Format_Country_Code.Text = "Country Code:";
            // 
            // lab_Printer_Format_Font_Size
            // 
            this.lab_Printer_Format_Font_Size.AutoSize = true;
            this.lab_Printer_Format_Font_Size.Location = new System.Drawing.Point(270, 102);
            this.lab_Printer_Format_Font_Size.Name = "lab_Printer_Format_Font_Size";
            this.lab_Printer_Format_Font_Size.Size = new System.Drawing.Size(54, 13);
            this.lab_Printer_Format_Font_Size.TabIndex = 0;
            this.lab_Printer_Format_Font_Size.Text = "Font Size:";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage8.Controls.Add(this.groupBox_BT_Passkey);
            this.tabPage8.Controls.Add(this.groupBox_BT_Mode);
            this.tabPage8.Controls.Add(this.groupBox_BT_Peer_address);
            this.tabPage8.Controls.Add(this.groupBox_BT_main);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(752, 374);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Bluetooth";
            // 
            // groupBox_BT_Passkey
            // 
            this.groupBox_BT_Passkey.Controls.Add(this.txt_BT_Passkey);
            this.groupBox_BT_Passkey.Controls.Add(this.btn_BT_get_Passkey);
            this.groupBox_BT_Passkey.Controls.Add(this.btn_BT_set_Passkey);
            this.groupBox_BT_Passkey.Location = new System.Drawing.Point(6, 181);
            this.groupBox_BT_Passkey.Name = "groupBox_BT_Passkey";
            this.groupBox_BT_Passkey.Size = new System.Drawing.Size(210, 80);
            this.groupBox_BT_Passkey.TabIndex = 3;
            this.groupBox_BT_Passkey.TabStop = false;
            this.groupBox_BT_Passkey.Text = "Passkey";
            // 
            // txt_BT_Passkey
            // 
            this.txt_BT_Passkey.Location = new System.Drawing.Point(6, 24);
            this.txt_BT_Passkey.Name = "txt_BT_Passkey";
            this.txt_BT_Passkey.Size = new System.Drawing.Size(96, 20);
            this.txt_BT_Passkey.TabIndex = 1;
            // 
            // btn_BT_get_Passkey
            // 
            this.btn_BT_get_Passkey.Location = new System.Drawing.Point(108, 51);
            this.btn_BT_get_Passkey.Name = "btn_BT_get_Passkey";
            this.btn_BT_get_Passkey.Size = new System.Drawing.Size(96, 23);
            this.btn_BT_get_Passkey.TabIndex = 3;
            this.btn_BT_get_Passkey.Text = "get";
            this.btn_BT_get_Passkey.UseVisualStyleBackColor = true;
            this.btn_BT_get_Passkey.Click += new System.EventHandler(this.btn_BT_get_Passkey_Click);
            // 
            // btn_BT_set_Passkey
            // 
            this.btn_BT_set_Passkey.Location = new System.Drawing.Point(108, 22);
            this.btn_BT_set_Passkey.Name = "btn_BT_set_Passkey";
            this.btn_BT_set_Passkey.Size = new System.Drawing.Size(96, 23);
            this.btn_BT_set_Passkey.TabIndex = 2;
            this.btn_BT_set_Passkey.Text = "set";
            this.btn_BT_set_Passkey.UseVisualStyleBackColor = true;
            this.btn_BT_set_Passkey.Click += new System.EventHandler(this.btn_BT_set_Passkey_Click);
            // 
            // groupBox_BT_Mode
            // 
            this.groupBox_BT_Mode.Controls.Add(this.checkBox_BT_Mode_Sniff_Mode);
            this.groupBox_BT_Mode.Controls.Add(this.btn_get_BT_Mode);
            this.groupBox_BT_Mode.Controls.Add(this.btn_set_BT_Mode);
            this.groupBox_BT_Mode.Controls.Add(this.radioButton_BT_Master);
            this.groupBox_BT_Mode.Controls.Add(this.radioButton_BT_Slave);
            this.groupBox_BT_Mode.Location = new System.Drawing.Point(6, 92);
            this.groupBox_BT_Mode.Name = "groupBox_BT_Mode";
            this.groupBox_BT_Mode.Size = new System.Drawing.Size(210, 80);
            this.groupBox_BT_Mode.TabIndex = 2;
            this.groupBox_BT_Mode.TabStop = false;
            this.groupBox_BT_Mode.Text = "EVRANO Bluetooth Mode";
            // 
            // checkBox_BT_Mode_Sniff_Mode
            // 
            this.checkBox_BT_Mode_Sniff_Mode.AutoSize = true;
            this.checkBox_BT_Mode_Sniff_Mode.Location = new System.Drawing.Point(9, 57);
            this.checkBox_BT_Mode_Sniff_Mode.Name = "checkBox_BT_Mode_Sniff_Mode";
            this.checkBox_BT_Mode_Sniff_Mode.Size = new System.Drawing.Size(77, 17);
            this.checkBox_BT_Mode_Sniff_Mode.TabIndex = 3;
            this.checkBox_BT_Mode_Sniff_Mode.Text = "Sniff Mode";
            this.checkBox_BT_Mode_Sniff_Mode.UseVisualStyleBackColor = true;
            // 
            // btn_get_BT_Mode
            // 
            this.btn_get_BT_Mode.Location = new System.Drawing.Point(108, 51);
            this.btn_get_BT_Mode.Name = "btn_get_BT_Mode";
            this.btn_get_BT_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_Mode.TabIndex = 5;
            this.btn_get_BT_Mode.Text = "get";
            this.btn_get_BT_Mode.UseVisualStyleBackColor = true;
            this.btn_get_BT_Mode.Click += new System.EventHandler(this.btn_get_BT_Mode_Click);
            // 
            // btn_set_BT_Mode
            // 
            this.btn_set_BT_Mode.Location = new System.Drawing.Point(108, 22);
            this.btn_set_BT_Mode.Name = "btn_set_BT_Mode";
            this.btn_set_BT_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_set_BT_Mode.TabIndex = 4;
            this.btn_set_BT_Mode.Text = "set";
            this.btn_set_BT_Mode.UseVisualStyleBackColor = true;
            this.btn_set_BT_Mode.Click += new System.EventHandler(this.btn_set_BT_Mode_Click);
            // 
            // radioButton_BT_Master
            // 
            this.radioButton_BT_Master.AutoSize = true;
            this.radioButton_BT_Master.Location = new System.Drawing.Point(9, 16);
            this.radioButton_BT_Master.Name = "radioButton_BT_Master";
            this.radioButton_BT_Master.Size = new System.Drawing.Size(57, 17);
            this.radioButton_BT_Master.TabIndex = 1;
            this.radioButton_BT_Master.TabStop = true;
            this.radioButton_BT_Master.Text = "Master";
            this.radioButton_BT_Master.UseVisualStyleBackColor = true;
            // 
            // radioButton_BT_Slave
            // 
            this.radioButton_BT_Slave.AutoSize = true;
            this.radioButton_BT_Slave.Location = new System.Drawing.Point(9, 36);
            this.radioButton_BT_Slave.Name = "radioButton_BT_Slave";
            this.radioButton_BT_Slave.Size = new System.Drawing.Size(52, 17);
            this.radioButton_BT_Slave.TabIndex = 2;
            this.radioButton_BT_Slave.TabStop = true;
            this.radioButton_BT_Slave.Text = "Slave";
            this.radioButton_BT_Slave.UseVisualStyleBackColor = true;
            // 
            // groupBox_BT_Peer_address
            // 
            this.groupBox_BT_Peer_address.Controls.Add(this.lab_BT_Peer_History);
            this.groupBox_BT_Peer_address.Controls.Add(this.lab_BT_Peer_Name);
            this.groupBox_BT_Peer_address.Controls.Add(this.comboBox_BT_History);
            this.groupBox_BT_Peer_address.Controls.Add(this.txt_BT_Peer_Name);
            this.groupBox_BT_Peer_address.Controls.Add(this.lab_BT_Peer_Address);
            this.groupBox_BT_Peer_address.Controls.Add(this.txt_BT_Peer_Address);
            this.groupBox_BT_Peer_address.Controls.Add(this.btn_get_BT_Address);
            this.groupBox_BT_Peer_address.Controls.Add(this.btn_set_BT_Address);
            this.groupBox_BT_Peer_address.Location = new System.Drawing.Point(222, 6);
            this.groupBox_BT_Peer_address.Name = "groupBox_BT_Peer_address";
            this.groupBox_BT_Peer_address.Size = new System.Drawing.Size(210, 255);
            this.groupBox_BT_Peer_address.TabIndex = 4;
            this.groupBox_BT_Peer_address.TabStop = false;
            this.groupBox_BT_Peer_address.Text = "Peer address";
            // 
            // lab_BT_Peer_History
            // 
            this.lab_BT_Peer_History.AutoSize = true;
            this.lab_BT_Peer_History.Location = new System.Drawing.Point(6, 86);
            this.lab_BT_Peer_History.Name = "lab_BT_Peer_History";
            this.lab_BT_Peer_History.Size = new System.Drawing.Size(65, 13);
            this.lab_BT_Peer_History.TabIndex = 440;
            this.lab_BT_Peer_History.Text = "Peer history:";
            // 
            // lab_BT_Peer_Name
            // 
            this.lab_BT_Peer_Name.AutoSize = true;
            this.lab_BT_Peer_Name.Location = new System.Drawing.Point(108, 48);
            this.lab_BT_Peer_Name.Name = "lab_BT_Peer_Name";
            this.lab_BT_Peer_Name.Size = new System.Drawing.Size(85, 13);
            this.lab_BT_Peer_Name.TabIndex = 0;
            this.lab_BT_Peer_Name.Text = "Peer name (opt.)";
            // 
            // comboBox_BT_History
            // 
            this.comboBox_BT_History.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BT_History.FormattingEnabled = true;
            this.comboBox_BT_History.Location = new System.Drawing.Point(6, 110);
            this.comboBox_BT_History.Name = "comboBox_BT_History";
            this.comboBox_BT_History.Size = new System.Drawing.Size(198, 21);
            this.comboBox_BT_History.TabIndex = 3;
            this.comboBox_BT_History.SelectedIndexChanged += new System.EventHandler(this.comboBox_BT_Histroy_SelectedIndexChanged);
            // 
            // txt_BT_Peer_Name
            // 
            this.txt_BT_Peer_Name.Location = new System.Drawing.Point(6, 45);
            this.txt_BT_Peer_Name.Name = "txt_BT_Peer_Name";
            this.txt_BT_Peer_Name.Size = new System.Drawing.Size(96, 20);
            this.txt_BT_Peer_Name.TabIndex = 2;
            // 
            // lab_BT_Peer_Address
            // 
            this.lab_BT_Peer_Address.AutoSize = true;
            this.lab_BT_Peer_Address.Location = new System.Drawing.Point(108, 22);
            this.lab_BT_Peer_Address.Name = "lab_BT_Peer_Address";
            this.lab_BT_Peer_Address.Size = new System.Drawing.Size(79, 13);
            this.lab_BT_Peer_Address.TabIndex = 0;
            this.lab_BT_Peer_Address.Text = "Peer add. (hex)";
            // 
            // txt_BT_Peer_Address
            // 
            this.txt_BT_Peer_Address.Location = new System.Drawing.Point(6, 19);
            this.txt_BT_Peer_Address.Name = "txt_BT_Peer_Address";
            this.txt_BT_Peer_Address.Size = new System.Drawing.Size(96, 20);
            this.txt_BT_Peer_Address.TabIndex = 1;
            this.txt_BT_Peer_Address.Text = "0011F608F91C";
            // 
            // btn_get_BT_Address
            // 
            this.btn_get_BT_Address.Location = new System.Drawing.Point(108, 226);
            this.btn_get_BT_Address.Name = "btn_get_BT_Address";
            this.btn_get_BT_Address.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_Address.TabIndex = 5;
            this.btn_get_BT_Address.Text = "get";
            this.btn_get_BT_Address.UseVisualStyleBackColor = true;
            this.btn_get_BT_Address.Click += new System.EventHandler(this.btn_get_BT_Address_Click);
            // 
            // btn_set_BT_Address
            // 
            this.btn_set_BT_Address.Location = new System.Drawing.Point(108, 197);
            this.btn_set_BT_Address.Name = "btn_set_BT_Address";
            this.btn_set_BT_Address.Size = new System.Drawing.Size(96, 23);
            this.btn_set_BT_Address.TabIndex = 4;
            this.btn_set_BT_Address.Text = "set";
            this.btn_set_BT_Address.UseVisualStyleBackColor = true;
            this.btn_set_BT_Address.Click += new System.EventHandler(this.btn_set_BT_Address_Click);
            // 
            // groupBox_BT_main
            // 
            this.groupBox_BT_main.Controls.Add(this.radioButton_BT_Disable);
            this.groupBox_BT_main.Controls.Add(this.radioButton_BT_Enable);
            this.groupBox_BT_main.Controls.Add(this.btn_get_BT_enable);
            this.groupBox_BT_main.Controls.Add(this.btn_set_BT_enable);
            this.groupBox_BT_main.Location = new System.Drawing.Point(6, 6);
            this.groupBox_BT_main.Name = "groupBox_BT_main";
            this.groupBox_BT_main.Size = new System.Drawing.Size(210, 80);
            this.groupBox_BT_main.TabIndex = 1;
            this.groupBox_BT_main.TabStop = false;
            this.groupBox_BT_main.Text = "Bluetooth";
            // 
            // radioButton_BT_Disable
            // 
            this.radioButton_BT_Disable.AutoSize = true;
            this.radioButton_BT_Disable.Location = new System.Drawing.Point(9, 42);
            this.radioButton_BT_Disable.Name = "radioButton_BT_Disable";
            this.radioButton_BT_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioButton_BT_Disable.TabIndex = 2;
            this.radioButton_BT_Disable.TabStop = true;
            this.radioButton_BT_Disable.Text = "Disable";
            this.radioButton_BT_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_BT_Enable
            // 
            this.radioButton_BT_Enable.AutoSize = true;
            this.radioButton_BT_Enable.Location = new System.Drawing.Point(9, 19);
            this.radioButton_BT_Enable.Name = "radioButton_BT_Enable";
            this.radioButton_BT_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioButton_BT_Enable.TabIndex = 1;
            this.radioButton_BT_Enable.TabStop = true;
            this.radioButton_BT_Enable.Text = "Enable";
            this.radioButton_BT_Enable.UseVisualStyleBackColor = true;
            // 
            // btn_get_BT_enable
            // 
            this.btn_get_BT_enable.Location = new System.Drawing.Point(108, 51);
            this.btn_get_BT_enable.Name = "btn_get_BT_enable";
            this.btn_get_BT_enable.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_enable.TabIndex = 4;
            this.btn_get_BT_enable.Text = "get";
            this.btn_get_BT_enable.UseVisualStyleBackColor = true;
            this.btn_get_BT_enable.Click += new System.EventHandler(this.btn_get_BT_enable_Click);
            // 
            // btn_set_BT_enable
            // 
            this.btn_set_BT_enable.Location = new System.Drawing.Point(108, 22);
            this.btn_set_BT_enable.Name = "btn_set_BT_enable";
            this.btn_set_BT_enable.Size = new System.Drawing.Size(96, 23);
            this.btn_set_BT_enable.TabIndex = 3;
            this.btn_set_BT_enable.Text = "set";
            this.btn_set_BT_enable.UseVisualStyleBackColor = true;
            this.btn_set_BT_enable.Click += new System.EventHandler(this.btn_set_BT_enable_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.groupBox_Wireless_synchronisation);
            this.tabPage7.Controls.Add(this.groupBox_Check_doublereads);
            this.tabPage7.Controls.Add(this.groupBox_Permanent_Read);
            this.tabPage7.Controls.Add(this.groupBox_RF_Power);
            this.tabPage7.Controls.Add(this.groupBox_IO);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(752, 374);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Operational";
            // 
            // groupBox_Wireless_synchronisation
            // 
            this.groupBox_Wireless_synchronisation.Controls.Add(this.lab_Wireless_Syncronisation);
            this.groupBox_Wireless_synchronisation.Controls.Add(this.txt_Wireless_Syncronisation);
            this.groupBox_Wireless_synchronisation.Controls.Add(this.btn_set_Wirelesssync_off);
            this.groupBox_Wireless_synchronisation.Controls.Add(this.numericUpDown_Wirelesssync);
            this.groupBox_Wireless_synchronisation.Controls.Add(this.btn_get_Wirelesssync);
            this.groupBox_Wireless_synchronisation.Controls.Add(this.btn_set_Wirelesssync);
            this.groupBox_Wireless_synchronisation.Location = new System.Drawing.Point(222, 178);
            this.groupBox_Wireless_synchronisation.Name = "groupBox_Wireless_synchronisation";
            this.groupBox_Wireless_synchronisation.Size = new System.Drawing.Size(509, 80);
            this.groupBox_Wireless_synchronisation.TabIndex = 250;
            this.groupBox_Wireless_synchronisation.TabStop = false;
            this.groupBox_Wireless_synchronisation.Text = "Wireless synchronization";
            // 
            // lab_Wireless_Syncronisation
            // 
            this.lab_Wireless_Syncronisation.AutoSize = true;
            this.lab_Wireless_Syncronisation.Location = new System.Drawing.Point(181, 41);
            this.lab_Wireless_Syncronisation.Name = "lab_Wireless_Syncronisation";
            this.lab_Wireless_Syncronisation.Size = new System.Drawing.Size(86, 13);
            this.lab_Wireless_Syncronisation.TabIndex = 250;
            this.lab_Wireless_Syncronisation.Text = "off  |  1.0V - 4.5V";
            // 
            // txt_Wireless_Syncronisation
            // 
            this.txt_Wireless_Syncronisation.Enabled = false;
            this.txt_Wireless_Syncronisation.Location = new System.Drawing.Point(273, 38);
            this.txt_Wireless_Syncronisation.Name = "txt_Wireless_Syncronisation";
            this.txt_Wireless_Syncronisation.Size = new System.Drawing.Size(62, 20);
            this.txt_Wireless_Syncronisation.TabIndex = 250;
            this.txt_Wireless_Syncronisation.TabStop = false;
            this.txt_Wireless_Syncronisation.Text = "1.0 V";
            this.txt_Wireless_Syncronisation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_set_Wirelesssync_off
            // 
            this.btn_set_Wirelesssync_off.Location = new System.Drawing.Point(79, 35);
            this.btn_set_Wirelesssync_off.Name = "btn_set_Wirelesssync_off";
            this.btn_set_Wirelesssync_off.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Wirelesssync_off.TabIndex = 251;
            this.btn_set_Wirelesssync_off.Text = "disable";
            this.btn_set_Wirelesssync_off.UseVisualStyleBackColor = true;
            this.btn_set_Wirelesssync_off.Click += new System.EventHandler(this.btn_set_Wirelesssync_off_Click);
            // 
            // numericUpDown_Wirelesssync
            // 
            this.numericUpDown_Wirelesssync.Location = new System.Drawing.Point(341, 38);
            this.numericUpDown_Wirelesssync.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numericUpDown_Wirelesssync.Name = "numericUpDown_Wirelesssync";
            this.numericUpDown_Wirelesssync.Size = new System.Drawing.Size(18, 20);
            this.numericUpDown_Wirelesssync.TabIndex = 252;
            this.numericUpDown_Wirelesssync.TabStop = false;
            this.numericUpDown_Wirelesssync.DoubleClick += new System.EventHandler(this.numericUpDown_Wirelesssync_Click);
            this.numericUpDown_Wirelesssync.Click += new System.EventHandler(this.numericUpDown_Wirelesssync_Click);
            // 
            // btn_get_Wirelesssync
            // 
            this.btn_get_Wirelesssync.Location = new System.Drawing.Point(407, 51);
            this.btn_get_Wirelesssync.Name = "btn_get_Wirelesssync";
            this.btn_get_Wirelesssync.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Wirelesssync.TabIndex = 254;
            this.btn_get_Wirelesssync.Text = "get";
            this.btn_get_Wirelesssync.UseVisualStyleBackColor = true;
            this.btn_get_Wirelesssync.Click += new System.EventHandler(this.btn_get_Wirelesssync_Click);
            // 
            // btn_set_Wirelesssync
            // 
            this.btn_set_Wirelesssync.Location = new System.Drawing.Point(407, 22);
            this.btn_set_Wirelesssync.Name = "btn_set_Wirelesssync";
            this.btn_set_Wirelesssync.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Wirelesssync.TabIndex = 253;
            this.btn_set_Wirelesssync.Text = "set";
            this.btn_set_Wirelesssync.UseVisualStyleBackColor = true;
            this.btn_set_Wirelesssync.Click += new System.EventHandler(this.btn_set_Wirelesssync_Click);
            // 
            // groupBox_Check_doublereads
            // 
            this.groupBox_Check_doublereads.Controls.Add(this.txt_Check_for_doublereads);
            this.groupBox_Check_doublereads.Controls.Add(this.btn_get_boublereads);
            this.groupBox_Check_doublereads.Controls.Add(this.btn_set_doublereads);
            this.groupBox_Check_doublereads.Controls.Add(this.lab_Check_for_doublereads);
            this.groupBox_Check_doublereads.Location = new System.Drawing.Point(6, 264);
            this.groupBox_Check_doublereads.Name = "groupBox_Check_doublereads";
            this.groupBox_Check_doublereads.Size = new System.Drawing.Size(210, 80);
            this.groupBox_Check_doublereads.TabIndex = 230;
            this.groupBox_Check_doublereads.TabStop = false;
            this.groupBox_Check_doublereads.Text = "Check for doublereads";
            // 
            // txt_Check_for_doublereads
            // 
            this.txt_Check_for_doublereads.Location = new System.Drawing.Point(6, 53);
            this.txt_Check_for_doublereads.Name = "txt_Check_for_doublereads";
            this.txt_Check_for_doublereads.Size = new System.Drawing.Size(96, 20);
            this.txt_Check_for_doublereads.TabIndex = 231;
            // 
            // btn_get_boublereads
            // 
            this.btn_get_boublereads.Location = new System.Drawing.Point(108, 51);
            this.btn_get_boublereads.Name = "btn_get_boublereads";
            this.btn_get_boublereads.Size = new System.Drawing.Size(96, 23);
            this.btn_get_boublereads.TabIndex = 234;
            this.btn_get_boublereads.Text = "get";
            this.btn_get_boublereads.UseVisualStyleBackColor = true;
            this.btn_get_boublereads.Click += new System.EventHandler(this.btn_get_boublereads_Click);
            // 
            // btn_set_doublereads
            // 
            this.btn_set_doublereads.Location = new System.Drawing.Point(108, 22);
            this.btn_set_doublereads.Name = "btn_set_doublereads";
            this.btn_set_doublereads.Size = new System.Drawing.Size(96, 23);
            this.btn_set_doublereads.TabIndex = 232;
            this.btn_set_doublereads.Text = "set";
            this.btn_set_doublereads.UseVisualStyleBackColor = true;
            this.btn_set_doublereads.Click += new System.EventHandler(this.btn_set_doublereads_Click);
            // 
            // lab_Check_for_doublereads
            // 
            this.lab_Check_for_doublereads.AutoSize = true;
            this.lab_Check_for_doublereads.Location = new System.Drawing.Point(6, 27);
            this.lab_Check_for_doublereads.Name = "lab_Check_for_doublereads";
            this.lab_Check_for_doublereads.Size = new System.Drawing.Size(94, 13);
            this.lab_Check_for_doublereads.TabIndex = 230;
            this.lab_Check_for_doublereads.Text = "0 ... 5000    0 = off";
            // 
            // groupBox_Permanent_Read
            // 
            this.groupBox_Permanent_Read.Controls.Add(this.checkBox_Permanent_Read_Check_Doublereads_Off);
            this.groupBox_Permanent_Read.Controls.Add(this.numericUpDown_Permanent_read_Timeout);
            this.groupBox_Permanent_Read.Controls.Add(this.checkBox_Permanent_Read_Advaced);
            this.groupBox_Permanent_Read.Controls.Add(this.checkBox_Permanent_Read_Active);
            this.groupBox_Permanent_Read.Controls.Add(this.groupBox_Permanent_Read_Advanced);
            this.groupBox_Permanent_Read.Controls.Add(this.lab_Permanent_read_Fast);
            this.groupBox_Permanent_Read.Controls.Add(this.lab_Permanent_read_Slow);
            this.groupBox_Permanent_Read.Controls.Add(this.btn_get_Permanent_Read);
            this.groupBox_Permanent_Read.Controls.Add(this.btn_set_Permanent_Read);
            this.groupBox_Permanent_Read.Controls.Add(this.trackBar_Permanent_read);
            this.groupBox_Permanent_Read.Controls.Add(this.lab_Permanent_read_Timeout);
            this.groupBox_Permanent_Read.Location = new System.Drawing.Point(222, 6);
            this.groupBox_Permanent_Read.Name = "groupBox_Permanent_Read";
            this.groupBox_Permanent_Read.Size = new System.Drawing.Size(509, 166);
            this.groupBox_Permanent_Read.TabIndex = 240;
            this.groupBox_Permanent_Read.TabStop = false;
            this.groupBox_Permanent_Read.Text = "Permanent Read";
            // 
            // checkBox_Permanent_Read_Check_Doublereads_Off
            // 
            this.checkBox_Permanent_Read_Check_Doublereads_Off.AutoSize = true;
            this.checkBox_Permanent_Read_Check_Doublereads_Off.BackColor = System.Drawing.SystemColors.ControlDark;
            this.checkBox_Permanent_Read_Check_Doublereads_Off.Enabled = false;
            this.checkBox_Permanent_Read_Check_Doublereads_Off.Location = new System.Drawing.Point(368, 19);
            this.checkBox_Permanent_Read_Check_Doublereads_Off.Name = "checkBox_Permanent_Read_Check_Doublereads_Off";
            this.checkBox_Permanent_Read_Check_Doublereads_Off.Size = new System.Drawing.Size(133, 17);
            this.checkBox_Permanent_Read_Check_Doublereads_Off.TabIndex = 240;
            this.checkBox_Permanent_Read_Check_Doublereads_Off.TabStop = false;
            this.checkBox_Permanent_Read_Check_Doublereads_Off.Text = "Check doublereads off";
            this.checkBox_Permanent_Read_Check_Doublereads_Off.UseVisualStyleBackColor = false;
            this.checkBox_Permanent_Read_Check_Doublereads_Off.Visible = false;
            // 
            // numericUpDown_Permanent_read_Timeout
            // 
            this.numericUpDown_Permanent_read_Timeout.Location = new System.Drawing.Point(11, 113);
            this.numericUpDown_Permanent_read_Timeout.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown_Permanent_read_Timeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Permanent_read_Timeout.Name = "numericUpDown_Permanent_read_Timeout";
            this.numericUpDown_Permanent_read_Timeout.Size = new System.Drawing.Size(52, 20);
            this.numericUpDown_Permanent_read_Timeout.TabIndex = 242;
            this.numericUpDown_Permanent_read_Timeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Permanent_read_Timeout.ValueChanged += new System.EventHandler(this.numericUpDown_Permanent_read_Timeout_ValueChanged);
            // 
            // checkBox_Permanent_Read_Advaced
            // 
            this.checkBox_Permanent_Read_Advaced.AutoSize = true;
            this.checkBox_Permanent_Read_Advaced.Location = new System.Drawing.Point(215, 19);
            this.checkBox_Permanent_Read_Advaced.Name = "checkBox_Permanent_Read_Advaced";
            this.checkBox_Permanent_Read_Advaced.Size = new System.Drawing.Size(75, 17);
            this.checkBox_Permanent_Read_Advaced.TabIndex = 243;
            this.checkBox_Permanent_Read_Advaced.Text = "Advanced";
            this.checkBox_Permanent_Read_Advaced.UseVisualStyleBackColor = true;
            this.checkBox_Permanent_Read_Advaced.CheckedChanged += new System.EventHandler(this.checkBox_Permanent_Read_Advaced_CheckedChanged);
            // 
            // checkBox_Permanent_Read_Active
            // 
            this.checkBox_Permanent_Read_Active.AutoSize = true;
            this.checkBox_Permanent_Read_Active.Location = new System.Drawing.Point(413, 67);
            this.checkBox_Permanent_Read_Active.Name = "checkBox_Permanent_Read_Active";
            this.checkBox_Permanent_Read_Active.Size = new System.Drawing.Size(56, 17);
            this.checkBox_Permanent_Read_Active.TabIndex = 247;
            this.checkBox_Permanent_Read_Active.Text = "Active";
            this.checkBox_Permanent_Read_Active.UseVisualStyleBackColor = true;
            // 
            // groupBox_Permanent_Read_Advanced
            // 
            this.groupBox_Permanent_Read_Advanced.Controls.Add(this.panel6);
            this.groupBox_Permanent_Read_Advanced.Controls.Add(this.panel5);
            this.groupBox_Permanent_Read_Advanced.Controls.Add(this.panel4);
            this.groupBox_Permanent_Read_Advanced.Controls.Add(this.txt_Permanent_Read_Advaced_Reads);
            this.groupBox_Permanent_Read_Advanced.Controls.Add(this.txt_Permanent_Read_Advaced_Break);
            this.groupBox_Permanent_Read_Advanced.Controls.Add(this.txt_Permanent_Read_Advaced_Bursts);
            this.groupBox_Permanent_Read_Advanced.Enabled = false;
            this.groupBox_Permanent_Read_Advanced.Location = new System.Drawing.Point(215, 42);
            this.groupBox_Permanent_Read_Advanced.Name = "groupBox_Permanent_Read_Advanced";
            this.groupBox_Permanent_Read_Advanced.Size = new System.Drawing.Size(150, 100);
            this.groupBox_Permanent_Read_Advanced.TabIndex = 240;
            this.groupBox_Permanent_Read_Advanced.TabStop = false;
            this.groupBox_Permanent_Read_Advanced.Text = "Advanced";
            this.groupBox_Permanent_Read_Advanced.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lab_Permanent_Read_Reads);
            this.panel6.Location = new System.Drawing.Point(6, 23);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(83, 20);
            this.panel6.TabIndex = 86;
            // 
            // lab_Permanent_Read_Reads
            // 
            this.lab_Permanent_Read_Reads.AutoSize = true;
            this.lab_Permanent_Read_Reads.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Permanent_Read_Reads.Location = new System.Drawing.Point(6, 0);
            this.lab_Permanent_Read_Reads.Name = "lab_Permanent_Read_Reads";
            this.lab_Permanent_Read_Reads.Size = new System.Drawing.Size(77, 13);
            this.lab_Permanent_Read_Reads.TabIndex = 240;
            this.lab_Permanent_Read_Reads.Text = "Reads(1..255):";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lab_Permanent_Read_Bursts);
            this.panel5.Location = new System.Drawing.Point(6, 49);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(83, 20);
            this.panel5.TabIndex = 85;
            // 
            // lab_Permanent_Read_Bursts
            // 
            this.lab_Permanent_Read_Bursts.AutoSize = true;
            this.lab_Permanent_Read_Bursts.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Permanent_Read_Bursts.Location = new System.Drawing.Point(44, 0);
            this.lab_Permanent_Read_Bursts.Name = "lab_Permanent_Read_Bursts";
            this.lab_Permanent_Read_Bursts.Size = new System.Drawing.Size(39, 13);
            this.lab_Permanent_Read_Bursts.TabIndex = 240;
            this.lab_Permanent_Read_Bursts.Text = "Bursts:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lab_Permanent_Read_Break);
            this.panel4.Location = new System.Drawing.Point(6, 75);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(83, 20);
            this.panel4.TabIndex = 84;
            // 
            // lab_Permanent_Read_Break
            // 
            this.lab_Permanent_Read_Break.AutoSize = true;
            this.lab_Permanent_Read_Break.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Permanent_Read_Break.Location = new System.Drawing.Point(45, 0);
            this.lab_Permanent_Read_Break.Name = "lab_Permanent_Read_Break";
            this.lab_Permanent_Read_Break.Size = new System.Drawing.Size(38, 13);
            this.lab_Permanent_Read_Break.TabIndex = 240;
            this.lab_Permanent_Read_Break.Text = "Break:";
            // 
            // txt_Permanent_Read_Advaced_Reads
            // 
            this.txt_Permanent_Read_Advaced_Reads.Location = new System.Drawing.Point(94, 19);
            this.txt_Permanent_Read_Advaced_Reads.Name = "txt_Permanent_Read_Advaced_Reads";
            this.txt_Permanent_Read_Advaced_Reads.Size = new System.Drawing.Size(50, 20);
            this.txt_Permanent_Read_Advaced_Reads.TabIndex = 244;
            this.txt_Permanent_Read_Advaced_Reads.Text = "5";
            // 
            // txt_Permanent_Read_Advaced_Break
            // 
            this.txt_Permanent_Read_Advaced_Break.Location = new System.Drawing.Point(94, 71);
            this.txt_Permanent_Read_Advaced_Break.Name = "txt_Permanent_Read_Advaced_Break";
            this.txt_Permanent_Read_Advaced_Break.Size = new System.Drawing.Size(50, 20);
            this.txt_Permanent_Read_Advaced_Break.TabIndex = 246;
            this.txt_Permanent_Read_Advaced_Break.Text = "500";
            // 
            // txt_Permanent_Read_Advaced_Bursts
            // 
            this.txt_Permanent_Read_Advaced_Bursts.Location = new System.Drawing.Point(94, 45);
            this.txt_Permanent_Read_Advaced_Bursts.Name = "txt_Permanent_Read_Advaced_Bursts";
            this.txt_Permanent_Read_Advaced_Bursts.Size = new System.Drawing.Size(50, 20);
            this.txt_Permanent_Read_Advaced_Bursts.TabIndex = 245;
            this.txt_Permanent_Read_Advaced_Bursts.Text = "60";
            // 
            // lab_Permanent_read_Fast
            // 
            this.lab_Permanent_read_Fast.AutoSize = true;
            this.lab_Permanent_read_Fast.Location = new System.Drawing.Point(142, 67);
            this.lab_Permanent_read_Fast.Name = "lab_Permanent_read_Fast";
            this.lab_Permanent_read_Fast.Size = new System.Drawing.Size(27, 13);
            this.lab_Permanent_read_Fast.TabIndex = 240;
            this.lab_Permanent_read_Fast.Text = "Fast";
            // 
            // lab_Permanent_read_Slow
            // 
            this.lab_Permanent_read_Slow.AutoSize = true;
            this.lab_Permanent_read_Slow.Location = new System.Drawing.Point(6, 67);
            this.lab_Permanent_read_Slow.Name = "lab_Permanent_read_Slow";
            this.lab_Permanent_read_Slow.Size = new System.Drawing.Size(30, 13);
            this.lab_Permanent_read_Slow.TabIndex = 240;
            this.lab_Permanent_read_Slow.Text = "Slow";
            // 
            // btn_get_Permanent_Read
            // 
            this.btn_get_Permanent_Read.Location = new System.Drawing.Point(407, 137);
            this.btn_get_Permanent_Read.Name = "btn_get_Permanent_Read";
            this.btn_get_Permanent_Read.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Permanent_Read.TabIndex = 249;
            this.btn_get_Permanent_Read.Text = "get";
            this.btn_get_Permanent_Read.UseVisualStyleBackColor = true;
            this.btn_get_Permanent_Read.Click += new System.EventHandler(this.btn_get_Permanent_Read_Click);
            // 
            // btn_set_Permanent_Read
            // 
            this.btn_set_Permanent_Read.Location = new System.Drawing.Point(407, 108);
            this.btn_set_Permanent_Read.Name = "btn_set_Permanent_Read";
            this.btn_set_Permanent_Read.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Permanent_Read.TabIndex = 248;
            this.btn_set_Permanent_Read.Text = "set";
            this.btn_set_Permanent_Read.UseVisualStyleBackColor = true;
            this.btn_set_Permanent_Read.Click += new System.EventHandler(this.btn_set_Permanent_Read_Click);
            // 
            // trackBar_Permanent_read
            // 
            this.trackBar_Permanent_read.LargeChange = 1;
            this.trackBar_Permanent_read.Location = new System.Drawing.Point(6, 19);
            this.trackBar_Permanent_read.Name = "trackBar_Permanent_read";
            this.trackBar_Permanent_read.Size = new System.Drawing.Size(163, 45);
            this.trackBar_Permanent_read.TabIndex = 241;
            this.trackBar_Permanent_read.ValueChanged += new System.EventHandler(this.trackBar_Permanent_read_ValueChanged);
            // 
            // lab_Permanent_read_Timeout
            // 
            this.lab_Permanent_read_Timeout.AutoSize = true;
            this.lab_Permanent_read_Timeout.Location = new System.Drawing.Point(69, 116);
            this.lab_Permanent_read_Timeout.Name = "lab_Permanent_read_Timeout";
            this.lab_Permanent_read_Timeout.Size = new System.Drawing.Size(100, 13);
            this.lab_Permanent_read_Timeout.TabIndex = 240;
            this.lab_Permanent_read_Timeout.Text = "Timeout (min) 1...90";
            // 
            // groupBox_RF_Power
            // 
            this.groupBox_RF_Power.Controls.Add(this.btn_get_RF_Power_Mode);
            this.groupBox_RF_Power.Controls.Add(this.btn_set_RF_Power_Mode);
            this.groupBox_RF_Power.Controls.Add(this.radioButton_RF_high);
            this.groupBox_RF_Power.Controls.Add(this.radioButton_RF_low);
            this.groupBox_RF_Power.Location = new System.Drawing.Point(6, 178);
            this.groupBox_RF_Power.Name = "groupBox_RF_Power";
            this.groupBox_RF_Power.Size = new System.Drawing.Size(210, 80);
            this.groupBox_RF_Power.TabIndex = 220;
            this.groupBox_RF_Power.TabStop = false;
            this.groupBox_RF_Power.Text = "RF Power Mode";
            // 
            // btn_get_RF_Power_Mode
            // 
            this.btn_get_RF_Power_Mode.Location = new System.Drawing.Point(108, 51);
            this.btn_get_RF_Power_Mode.Name = "btn_get_RF_Power_Mode";
            this.btn_get_RF_Power_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_get_RF_Power_Mode.TabIndex = 224;
            this.btn_get_RF_Power_Mode.Text = "get";
            this.btn_get_RF_Power_Mode.UseVisualStyleBackColor = true;
            this.btn_get_RF_Power_Mode.Click += new System.EventHandler(this.btn_get_RF_Power_Mode_Click);
            // 
            // btn_set_RF_Power_Mode
            // 
            this.btn_set_RF_Power_Mode.Location = new System.Drawing.Point(108, 22);
            this.btn_set_RF_Power_Mode.Name = "btn_set_RF_Power_Mode";
            this.btn_set_RF_Power_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_set_RF_Power_Mode.TabIndex = 223;
            this.btn_set_RF_Power_Mode.Text = "set";
            this.btn_set_RF_Power_Mode.UseVisualStyleBackColor = true;
            this.btn_set_RF_Power_Mode.Click += new System.EventHandler(this.btn_set_RF_Power_Mode_Click);
            // 
            // radioButton_RF_high
            // 
            this.radioButton_RF_high.AutoSize = true;
            this.radioButton_RF_high.Location = new System.Drawing.Point(6, 25);
            this.radioButton_RF_high.Name = "radioButton_RF_high";
            this.radioButton_RF_high.Size = new System.Drawing.Size(79, 17);
            this.radioButton_RF_high.TabIndex = 221;
            this.radioButton_RF_high.TabStop = true;
            this.radioButton_RF_high.Text = "High power";
            this.radioButton_RF_high.UseVisualStyleBackColor = true;
            // 
            // radioButton_RF_low
            // 
            this.radioButton_RF_low.AutoSize = true;
            this.radioButton_RF_low.Location = new System.Drawing.Point(6, 54);
            this.radioButton_RF_low.Name = "radioButton_RF_low";
            this.radioButton_RF_low.Size = new System.Drawing.Size(77, 17);
            this.radioButton_RF_low.TabIndex = 222;
            this.radioButton_RF_low.TabStop = true;
            this.radioButton_RF_low.Text = "Low power";
            this.radioButton_RF_low.UseVisualStyleBackColor = true;
            // 
            // groupBox_IO
            // 
            this.groupBox_IO.Controls.Add(this.btn_get_IO);
            this.groupBox_IO.Controls.Add(this.btn_set_IO);
            this.groupBox_IO.Controls.Add(this.checkBox_IO_Beeper);
            this.groupBox_IO.Controls.Add(this.checkBox_IO_LEDs);
            this.groupBox_IO.Controls.Add(this.checkBox_IO_show_active_field);
            this.groupBox_IO.Location = new System.Drawing.Point(6, 6);
            this.groupBox_IO.Name = "groupBox_IO";
            this.groupBox_IO.Size = new System.Drawing.Size(210, 166);
            this.groupBox_IO.TabIndex = 210;
            this.groupBox_IO.TabStop = false;
            this.groupBox_IO.Text = "IO";
            // 
            // btn_get_IO
            // 
            this.btn_get_IO.Location = new System.Drawing.Point(108, 137);
            this.btn_get_IO.Name = "btn_get_IO";
            this.btn_get_IO.Size = new System.Drawing.Size(96, 23);
            this.btn_get_IO.TabIndex = 214;
            this.btn_get_IO.Text = "get";
            this.btn_get_IO.UseVisualStyleBackColor = true;
            this.btn_get_IO.Click += new System.EventHandler(this.btn_get_IO_Click);
            // 
            // btn_set_IO
            // 
            this.btn_set_IO.Location = new System.Drawing.Point(108, 108);
            this.btn_set_IO.Name = "btn_set_IO";
            this.btn_set_IO.Size = new System.Drawing.Size(96, 23);
            this.btn_set_IO.TabIndex = 213;
            this.btn_set_IO.Text = "set";
            this.btn_set_IO.UseVisualStyleBackColor = true;
            this.btn_set_IO.Click += new System.EventHandler(this.btn_set_IO_Click);
            // 
            // checkBox_IO_Beeper
            // 
            this.checkBox_IO_Beeper.AutoSize = true;
            this.checkBox_IO_Beeper.Location = new System.Drawing.Point(6, 42);
            this.checkBox_IO_Beeper.Name = "checkBox_IO_Beeper";
            this.checkBox_IO_Beeper.Size = new System.Drawing.Size(82, 17);
            this.checkBox_IO_Beeper.TabIndex = 212;
            this.checkBox_IO_Beeper.Text = "Use Beeper";
            this.checkBox_IO_Beeper.UseVisualStyleBackColor = true;
            // 
            // checkBox_IO_LEDs
            // 
            this.checkBox_IO_LEDs.AutoSize = true;
            this.checkBox_IO_LEDs.Location = new System.Drawing.Point(6, 19);
            this.checkBox_IO_LEDs.Name = "checkBox_IO_LEDs";
            this.checkBox_IO_LEDs.Size = new System.Drawing.Size(74, 17);
            this.checkBox_IO_LEDs.TabIndex = 211;
            this.checkBox_IO_LEDs.Text = "Use LEDs";
            this.checkBox_IO_LEDs.UseVisualStyleBackColor = true;
            // 
            // checkBox_IO_show_active_field
            // 
            this.checkBox_IO_show_active_field.AutoSize = true;
            this.checkBox_IO_show_active_field.Location = new System.Drawing.Point(6, 65);
            this.checkBox_IO_show_active_field.Name = "checkBox_IO_show_active_field";
            this.checkBox_IO_show_active_field.Size = new System.Drawing.Size(110, 17);
            this.checkBox_IO_show_active_field.TabIndex = 212;
            this.checkBox_IO_show_active_field.Text = "Show active field ";
            this.checkBox_IO_show_active_field.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.panel15);
            this.tabPage6.Controls.Add(this.panel14);
            this.tabPage6.Controls.Add(this.panel13);
            this.tabPage6.Controls.Add(this.panel12);
            this.tabPage6.Controls.Add(this.panel11);
            this.tabPage6.Controls.Add(this.panel10);
            this.tabPage6.Controls.Add(this.panel9);
            this.tabPage6.Controls.Add(this.txt_RTC_Year);
            this.tabPage6.Controls.Add(this.txt_RTC_Day);
            this.tabPage6.Controls.Add(this.txt_RTC_Month);
            this.tabPage6.Controls.Add(this.txt_RTC_Day_of_week);
            this.tabPage6.Controls.Add(this.txt_RTC_Hours);
            this.tabPage6.Controls.Add(this.txt_RTC_Minutes);
            this.tabPage6.Controls.Add(this.txt_RTC_Seconds);
            this.tabPage6.Controls.Add(this.btn_get_RTC);
            this.tabPage6.Controls.Add(this.btn_set_RTC);
            this.tabPage6.Controls.Add(this.btn_RTC_Sync);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(752, 374);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Real Time Clock";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.lab_RTC_Hours);
            this.panel15.Location = new System.Drawing.Point(3, 35);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(100, 20);
            this.panel15.TabIndex = 23;
            // 
            // lab_RTC_Hours
            // 
            this.lab_RTC_Hours.AutoSize = true;
            this.lab_RTC_Hours.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_RTC_Hours.Location = new System.Drawing.Point(62, 0);
            this.lab_RTC_Hours.Name = "lab_RTC_Hours";
            this.lab_RTC_Hours.Size = new System.Drawing.Size(38, 13);
            this.lab_RTC_Hours.TabIndex = 0;
            this.lab_RTC_Hours.Text = "Hours:";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lab_RTC_Minutes);
            this.panel14.Location = new System.Drawing.Point(3, 61);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(100, 20);
            this.panel14.TabIndex = 22;
            // 
            // lab_RTC_Minutes
            // 
            this.lab_RTC_Minutes.AutoSize = true;
            this.lab_RTC_Minutes.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_RTC_Minutes.Location = new System.Drawing.Point(53, 0);
            this.lab_RTC_Minutes.Name = "lab_RTC_Minutes";
            this.lab_RTC_Minutes.Size = new System.Drawing.Size(47, 13);
            this.lab_RTC_Minutes.TabIndex = 0;
            this.lab_RTC_Minutes.Text = "Minutes:";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lab_RTC_Seconds);
            this.panel13.Location = new System.Drawing.Point(3, 87);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(100, 20);
            this.panel13.TabIndex = 21;
            // 
            // lab_RTC_Seconds
            // 
            this.lab_RTC_Seconds.AutoSize = true;
            this.lab_RTC_Seconds.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_RTC_Seconds.Location = new System.Drawing.Point(48, 0);
            this.lab_RTC_Seconds.Name = "lab_RTC_Seconds";
            this.lab_RTC_Seconds.Size = new System.Drawing.Size(52, 13);
            this.lab_RTC_Seconds.TabIndex = 0;
            this.lab_RTC_Seconds.Text = "Seconds:";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.lab_RTC_day_of_Week);
            this.panel12.Location = new System.Drawing.Point(3, 113);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(100, 20);
            this.panel12.TabIndex = 19;
            // 
            // lab_RTC_day_of_Week
            // 
            this.lab_RTC_day_of_Week.AutoSize = true;
            this.lab_RTC_day_of_Week.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_RTC_day_of_Week.Location = new System.Drawing.Point(30, 0);
            this.lab_RTC_day_of_Week.Name = "lab_RTC_day_of_Week";
            this.lab_RTC_day_of_Week.Size = new System.Drawing.Size(70, 13);
            this.lab_RTC_day_of_Week.TabIndex = 0;
            this.lab_RTC_day_of_Week.Text = "Day of week:";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lab_RTC_Day);
            this.panel11.Location = new System.Drawing.Point(3, 139);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(100, 20);
            this.panel11.TabIndex = 20;
            // 
            // lab_RTC_Day
            // 
            this.lab_RTC_Day.AutoSize = true;
            this.lab_RTC_Day.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_RTC_Day.Location = new System.Drawing.Point(71, 0);
            this.lab_RTC_Day.Name = "lab_RTC_Day";
            this.lab_RTC_Day.Size = new System.Drawing.Size(29, 13);
            this.lab_RTC_Day.TabIndex = 0;
            this.lab_RTC_Day.Text = "Day:";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lab_RTC_Month);
            this.panel10.Location = new System.Drawing.Point(3, 165);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(100, 20);
            this.panel10.TabIndex = 19;
            // 
            // lab_RTC_Month
            // 
            this.lab_RTC_Month.AutoSize = true;
            this.lab_RTC_Month.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_RTC_Month.Location = new System.Drawing.Point(60, 0);
            this.lab_RTC_Month.Name = "lab_RTC_Month";
            this.lab_RTC_Month.Size = new System.Drawing.Size(40, 13);
            this.lab_RTC_Month.TabIndex = 0;
            this.lab_RTC_Month.Text = "Month:";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lab_RTC_Year);
            this.panel9.Location = new System.Drawing.Point(3, 191);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(100, 20);
            this.panel9.TabIndex = 17;
            // 
            // lab_RTC_Year
            // 
            this.lab_RTC_Year.AutoSize = true;
            this.lab_RTC_Year.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_RTC_Year.Location = new System.Drawing.Point(68, 0);
            this.lab_RTC_Year.Name = "lab_RTC_Year";
            this.lab_RTC_Year.Size = new System.Drawing.Size(32, 13);
            this.lab_RTC_Year.TabIndex = 0;
            this.lab_RTC_Year.Text = "Year:";
            // 
            // txt_RTC_Year
            // 
            this.txt_RTC_Year.Location = new System.Drawing.Point(105, 187);
            this.txt_RTC_Year.Name = "txt_RTC_Year";
            this.txt_RTC_Year.Size = new System.Drawing.Size(50, 20);
            this.txt_RTC_Year.TabIndex = 7;
            // 
            // txt_RTC_Day
            // 
            this.txt_RTC_Day.Location = new System.Drawing.Point(105, 135);
            this.txt_RTC_Day.Name = "txt_RTC_Day";
            this.txt_RTC_Day.Size = new System.Drawing.Size(50, 20);
            this.txt_RTC_Day.TabIndex = 5;
            // 
            // txt_RTC_Month
            // 
            this.txt_RTC_Month.Location = new System.Drawing.Point(105, 161);
            this.txt_RTC_Month.Name = "txt_RTC_Month";
            this.txt_RTC_Month.Size = new System.Drawing.Size(50, 20);
            this.txt_RTC_Month.TabIndex = 6;
            // 
            // txt_RTC_Day_of_week
            // 
            this.txt_RTC_Day_of_week.Location = new System.Drawing.Point(105, 109);
            this.txt_RTC_Day_of_week.Name = "txt_RTC_Day_of_week";
            this.txt_RTC_Day_of_week.Size = new System.Drawing.Size(50, 20);
            this.txt_RTC_Day_of_week.TabIndex = 4;
            // 
            // txt_RTC_Hours
            // 
            this.txt_RTC_Hours.Location = new System.Drawing.Point(105, 31);
            this.txt_RTC_Hours.Name = "txt_RTC_Hours";
            this.txt_RTC_Hours.Size = new System.Drawing.Size(50, 20);
            this.txt_RTC_Hours.TabIndex = 1;
            // 
            // txt_RTC_Minutes
            // 
            this.txt_RTC_Minutes.Location = new System.Drawing.Point(105, 57);
            this.txt_RTC_Minutes.Name = "txt_RTC_Minutes";
            this.txt_RTC_Minutes.Size = new System.Drawing.Size(50, 20);
            this.txt_RTC_Minutes.TabIndex = 2;
            // 
            // txt_RTC_Seconds
            // 
            this.txt_RTC_Seconds.Location = new System.Drawing.Point(105, 83);
            this.txt_RTC_Seconds.Name = "txt_RTC_Seconds";
            this.txt_RTC_Seconds.Size = new System.Drawing.Size(50, 20);
            this.txt_RTC_Seconds.TabIndex = 3;
            // 
            // btn_get_RTC
            // 
            this.btn_get_RTC.Location = new System.Drawing.Point(175, 185);
            this.btn_get_RTC.Name = "btn_get_RTC";
            this.btn_get_RTC.Size = new System.Drawing.Size(96, 23);
            this.btn_get_RTC.TabIndex = 10;
            this.btn_get_RTC.Text = "get";
            this.btn_get_RTC.UseVisualStyleBackColor = true;
            this.btn_get_RTC.Click += new System.EventHandler(this.btn_get_RTC_Click);
            // 
            // btn_set_RTC
            // 
            this.btn_set_RTC.Location = new System.Drawing.Point(175, 156);
            this.btn_set_RTC.Name = "btn_set_RTC";
            this.btn_set_RTC.Size = new System.Drawing.Size(96, 23);
            this.btn_set_RTC.TabIndex = 9;
            this.btn_set_RTC.Text = "set";
            this.btn_set_RTC.UseVisualStyleBackColor = true;
            this.btn_set_RTC.Click += new System.EventHandler(this.btn_set_RTC_Click);
            // 
            // btn_RTC_Sync
            // 
            this.btn_RTC_Sync.Location = new System.Drawing.Point(175, 127);
            this.btn_RTC_Sync.Name = "btn_RTC_Sync";
            this.btn_RTC_Sync.Size = new System.Drawing.Size(96, 23);
            this.btn_RTC_Sync.TabIndex = 8;
            this.btn_RTC_Sync.Text = "Sync.";
            this.btn_RTC_Sync.UseVisualStyleBackColor = true;
            this.btn_RTC_Sync.Click += new System.EventHandler(this.btn_RTC_Sync_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox_Output_Example);
            this.tabPage2.Controls.Add(this.groupBox_Start_character);
            this.tabPage2.Controls.Add(this.groupBox_Custom_Format);
            this.tabPage2.Controls.Add(this.groupBox_Output_Format);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(752, 374);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Output Format";
            // 
            // groupBox_Output_Example
            // 
            this.groupBox_Output_Example.Controls.Add(this.lab_Output_Example);
            this.groupBox_Output_Example.Location = new System.Drawing.Point(222, 287);
            this.groupBox_Output_Example.Name = "groupBox_Output_Example";
            this.groupBox_Output_Example.Size = new System.Drawing.Size(524, 84);
            this.groupBox_Output_Example.TabIndex = 380;
            this.groupBox_Output_Example.TabStop = false;
            this.groupBox_Output_Example.Text = "Example";
            // 
            // lab_Output_Example
            // 
            this.lab_Output_Example.AutoSize = true;
            this.lab_Output_Example.Enabled = false;
            this.lab_Output_Example.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Output_Example.Location = new System.Drawing.Point(6, 35);
            this.lab_Output_Example.Name = "lab_Output_Example";
            this.lab_Output_Example.Size = new System.Drawing.Size(123, 20);
            this.lab_Output_Example.TabIndex = 380;
            this.lab_Output_Example.Text = "Output Example";
            this.lab_Output_Example.TextChanged += new System.EventHandler(this.lab_Output_Example_TextChanged);
            // 
            // groupBox_Start_character
            // 
            this.groupBox_Start_character.Controls.Add(this.lab_Start_character);
            this.groupBox_Start_character.Controls.Add(this.txt_Start_character);
            this.groupBox_Start_character.Controls.Add(this.btn_get_Start_character);
            this.groupBox_Start_character.Controls.Add(this.btn_set_Start_character);
            this.groupBox_Start_character.Enabled = false;
            this.groupBox_Start_character.Location = new System.Drawing.Point(6, 287);
            this.groupBox_Start_character.Name = "groupBox_Start_character";
            this.groupBox_Start_character.Size = new System.Drawing.Size(210, 84);
            this.groupBox_Start_character.TabIndex = 330;
            this.groupBox_Start_character.TabStop = false;
            this.groupBox_Start_character.Text = "Start character";
            // 
            // lab_Start_character
            // 
            this.lab_Start_character.AutoSize = true;
            this.lab_Start_character.Location = new System.Drawing.Point(6, 44);
            this.lab_Start_character.Name = "lab_Start_character";
            this.lab_Start_character.Size = new System.Drawing.Size(65, 13);
            this.lab_Start_character.TabIndex = 330;
            this.lab_Start_character.Text = "'A' <=> 0x41";
            // 
            // txt_Start_character
            // 
            this.txt_Start_character.Location = new System.Drawing.Point(6, 21);
            this.txt_Start_character.Name = "txt_Start_character";
            this.txt_Start_character.Size = new System.Drawing.Size(86, 20);
            this.txt_Start_character.TabIndex = 331;
            // 
            // btn_get_Start_character
            // 
            this.btn_get_Start_character.Location = new System.Drawing.Point(108, 48);
            this.btn_get_Start_character.Name = "btn_get_Start_character";
            this.btn_get_Start_character.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Start_character.TabIndex = 333;
            this.btn_get_Start_character.Text = "get";
            this.btn_get_Start_character.UseVisualStyleBackColor = true;
            this.btn_get_Start_character.Click += new System.EventHandler(this.btn_get_Start_character_Click);
            // 
            // btn_set_Start_character
            // 
            this.btn_set_Start_character.Location = new System.Drawing.Point(108, 19);
            this.btn_set_Start_character.Name = "btn_set_Start_character";
            this.btn_set_Start_character.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Start_character.TabIndex = 332;
            this.btn_set_Start_character.Text = "set";
            this.btn_set_Start_character.UseVisualStyleBackColor = true;
            this.btn_set_Start_character.Click += new System.EventHandler(this.btn_set_Start_character_Click);
            // 
            // groupBox_Custom_Format
            // 
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Date);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Time);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Country);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Animal_Flag);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Command_Prompt);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Field_csv);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Extended);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Leading_Zeros);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Data_Block);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_User);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Retagging);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Reserved);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Tag_Type);
            this.groupBox_Custom_Format.Controls.Add(this.btn_set_Custom_Format);
            this.groupBox_Custom_Format.Controls.Add(this.btn_get_Custom_Format);
            this.groupBox_Custom_Format.Controls.Add(this.txt_initial);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Initial_Character);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_Number_Format);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_Custom_Format_ID_Format);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_ID);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Number_Format);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Initial);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Tag_Type);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Reserved);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Rettaging);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_User);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Date);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Time);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Data_Block);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Extended);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Country_Code);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Field);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Leading_Zeros);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Command_Prompt);
            this.groupBox_Custom_Format.Controls.Add(this.lab_Custom_Format_Animal_Flag);
            this.groupBox_Custom_Format.Enabled = false;
            this.groupBox_Custom_Format.Location = new System.Drawing.Point(222, 6);
            this.groupBox_Custom_Format.Name = "groupBox_Custom_Format";
            this.groupBox_Custom_Format.Size = new System.Drawing.Size(524, 275);
            this.groupBox_Custom_Format.TabIndex = 340;
            this.groupBox_Custom_Format.TabStop = false;
            this.groupBox_Custom_Format.Text = "Custom Format";
            // 
            // comboBox_Custom_Format_Date
            // 
            this.comboBox_Custom_Format_Date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Date.FormattingEnabled = true;
            this.comboBox_Custom_Format_Date.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_Date.Location = new System.Drawing.Point(106, 208);
            this.comboBox_Custom_Format_Date.Name = "comboBox_Custom_Format_Date";
            this.comboBox_Custom_Format_Date.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Date.TabIndex = 349;
            this.comboBox_Custom_Format_Date.SelectedIndexChanged += new System.EventHandler(this.comboBox_Custom_Format_Date_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Time
            // 
            this.comboBox_Custom_Format_Time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Time.FormattingEnabled = true;
            this.comboBox_Custom_Format_Time.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_Time.Location = new System.Drawing.Point(106, 235);
            this.comboBox_Custom_Format_Time.Name = "comboBox_Custom_Format_Time";
            this.comboBox_Custom_Format_Time.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Time.TabIndex = 350;
            this.comboBox_Custom_Format_Time.SelectedIndexChanged += new System.EventHandler(this.comboBox_Custom_Format_Time_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Country
            // 
            this.comboBox_Custom_Format_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Country.Enabled = false;
            this.comboBox_Custom_Format_Country.FormattingEnabled = true;
            this.comboBox_Custom_Format_Country.Items.AddRange(new object[] {
            "ISO Alphanumeric",
            "Numeric"});
            this.comboBox_Custom_Format_Country.Location = new System.Drawing.Point(370, 73);
            this.comboBox_Custom_Format_Country.Name = "comboBox_Custom_Format_Country";
            this.comboBox_Custom_Format_Country.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Country.TabIndex = 353;
            this.comboBox_Custom_Format_Country.SelectedIndexChanged += new System.EventHandler(this.comboBox_Country_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Animal_Flag
            // 
            this.comboBox_Custom_Format_Animal_Flag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Animal_Flag.FormattingEnabled = true;
            this.comboBox_Custom_Format_Animal_Flag.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_Animal_Flag.Location = new System.Drawing.Point(370, 181);
            this.comboBox_Custom_Format_Animal_Flag.Name = "comboBox_Custom_Format_Animal_Flag";
            this.comboBox_Custom_Format_Animal_Flag.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Animal_Flag.TabIndex = 357;
            this.comboBox_Custom_Format_Animal_Flag.SelectedIndexChanged += new System.EventHandler(this.comboBox_Animal_Flag_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Command_Prompt
            // 
            this.comboBox_Custom_Format_Command_Prompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Command_Prompt.FormattingEnabled = true;
            this.comboBox_Custom_Format_Command_Prompt.Items.AddRange(new object[] {
            "No Prompt",
            "Send Prompt"});
            this.comboBox_Custom_Format_Command_Prompt.Location = new System.Drawing.Point(370, 154);
            this.comboBox_Custom_Format_Command_Prompt.Name = "comboBox_Custom_Format_Command_Prompt";
            this.comboBox_Custom_Format_Command_Prompt.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Command_Prompt.TabIndex = 356;
            this.comboBox_Custom_Format_Command_Prompt.SelectedIndexChanged += new System.EventHandler(this.comboBox_Command_Prompt_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Field_csv
            // 
            this.comboBox_Custom_Format_Field_csv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Field_csv.FormattingEnabled = true;
            this.comboBox_Custom_Format_Field_csv.Items.AddRange(new object[] {
            "None",
            "Tabulator",
            "Semicolon",
            "Comma",
            "Space"});
            this.comboBox_Custom_Format_Field_csv.Location = new System.Drawing.Point(370, 100);
            this.comboBox_Custom_Format_Field_csv.Name = "comboBox_Custom_Format_Field_csv";
            this.comboBox_Custom_Format_Field_csv.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Field_csv.TabIndex = 354;
            this.comboBox_Custom_Format_Field_csv.SelectedIndexChanged += new System.EventHandler(this.comboBox_Field_csv_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Extended
            // 
            this.comboBox_Custom_Format_Extended.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Extended.FormattingEnabled = true;
            this.comboBox_Custom_Format_Extended.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_Extended.Location = new System.Drawing.Point(370, 46);
            this.comboBox_Custom_Format_Extended.Name = "comboBox_Custom_Format_Extended";
            this.comboBox_Custom_Format_Extended.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Extended.TabIndex = 352;
            this.comboBox_Custom_Format_Extended.SelectedIndexChanged += new System.EventHandler(this.comboBox_Extended_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Leading_Zeros
            // 
            this.comboBox_Custom_Format_Leading_Zeros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Leading_Zeros.FormattingEnabled = true;
            this.comboBox_Custom_Format_Leading_Zeros.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_Leading_Zeros.Location = new System.Drawing.Point(370, 127);
            this.comboBox_Custom_Format_Leading_Zeros.Name = "comboBox_Custom_Format_Leading_Zeros";
            this.comboBox_Custom_Format_Leading_Zeros.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Leading_Zeros.TabIndex = 355;
            this.comboBox_Custom_Format_Leading_Zeros.SelectedIndexChanged += new System.EventHandler(this.comboBox_Leading_Zeros_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Data_Block
            // 
            this.comboBox_Custom_Format_Data_Block.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Data_Block.FormattingEnabled = true;
            this.comboBox_Custom_Format_Data_Block.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_Data_Block.Location = new System.Drawing.Point(370, 19);
            this.comboBox_Custom_Format_Data_Block.Name = "comboBox_Custom_Format_Data_Block";
            this.comboBox_Custom_Format_Data_Block.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Data_Block.TabIndex = 351;
            this.comboBox_Custom_Format_Data_Block.SelectedIndexChanged += new System.EventHandler(this.comboBox_Data_Block_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_User
            // 
            this.comboBox_Custom_Format_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_User.FormattingEnabled = true;
            this.comboBox_Custom_Format_User.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_User.Location = new System.Drawing.Point(106, 181);
            this.comboBox_Custom_Format_User.Name = "comboBox_Custom_Format_User";
            this.comboBox_Custom_Format_User.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_User.TabIndex = 348;
            this.comboBox_Custom_Format_User.SelectedIndexChanged += new System.EventHandler(this.comboBox_User_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Retagging
            // 
            this.comboBox_Custom_Format_Retagging.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Retagging.FormattingEnabled = true;
            this.comboBox_Custom_Format_Retagging.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_Retagging.Location = new System.Drawing.Point(106, 154);
            this.comboBox_Custom_Format_Retagging.Name = "comboBox_Custom_Format_Retagging";
            this.comboBox_Custom_Format_Retagging.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Retagging.TabIndex = 347;
            this.comboBox_Custom_Format_Retagging.SelectedIndexChanged += new System.EventHandler(this.comboBox_Retagging_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Reserved
            // 
            this.comboBox_Custom_Format_Reserved.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Reserved.FormattingEnabled = true;
            this.comboBox_Custom_Format_Reserved.Items.AddRange(new object[] {
            "Don't send",
            "Send"});
            this.comboBox_Custom_Format_Reserved.Location = new System.Drawing.Point(106, 127);
            this.comboBox_Custom_Format_Reserved.Name = "comboBox_Custom_Format_Reserved";
            this.comboBox_Custom_Format_Reserved.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Reserved.TabIndex = 346;
            this.comboBox_Custom_Format_Reserved.SelectedIndexChanged += new System.EventHandler(this.comboBox_Reserved_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Tag_Type
            // 
            this.comboBox_Custom_Format_Tag_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Tag_Type.FormattingEnabled = true;
            this.comboBox_Custom_Format_Tag_Type.Items.AddRange(new object[] {
            "None",
            "Allflexx Style",
            "Tiris Style"});
            this.comboBox_Custom_Format_Tag_Type.Location = new System.Drawing.Point(106, 100);
            this.comboBox_Custom_Format_Tag_Type.Name = "comboBox_Custom_Format_Tag_Type";
            this.comboBox_Custom_Format_Tag_Type.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Tag_Type.TabIndex = 345;
            this.comboBox_Custom_Format_Tag_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tag_Type_SelectedIndexChanged);
            // 
            // btn_set_Custom_Format
            // 
            this.btn_set_Custom_Format.Location = new System.Drawing.Point(422, 217);
            this.btn_set_Custom_Format.Name = "btn_set_Custom_Format";
            this.btn_set_Custom_Format.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Custom_Format.TabIndex = 358;
            this.btn_set_Custom_Format.Text = "set";
            this.btn_set_Custom_Format.UseVisualStyleBackColor = true;
            this.btn_set_Custom_Format.Click += new System.EventHandler(this.btn_set_Custom_Format_Click);
            // 
            // btn_get_Custom_Format
            // 
            this.btn_get_Custom_Format.Location = new System.Drawing.Point(422, 246);
            this.btn_get_Custom_Format.Name = "btn_get_Custom_Format";
            this.btn_get_Custom_Format.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Custom_Format.TabIndex = 359;
            this.btn_get_Custom_Format.Text = "get";
            this.btn_get_Custom_Format.UseVisualStyleBackColor = true;
            this.btn_get_Custom_Format.Click += new System.EventHandler(this.btn_get_Custom_Format_Click);
            // 
            // txt_initial
            // 
            this.txt_initial.Location = new System.Drawing.Point(227, 73);
            this.txt_initial.Name = "txt_initial";
            this.txt_initial.Size = new System.Drawing.Size(30, 20);
            this.txt_initial.TabIndex = 344;
            this.txt_initial.TextChanged += new System.EventHandler(this.txt_initial_TextChanged);
            // 
            // comboBox_Custom_Format_Initial_Character
            // 
            this.comboBox_Custom_Format_Initial_Character.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Initial_Character.FormattingEnabled = true;
            this.comboBox_Custom_Format_Initial_Character.Items.AddRange(new object[] {
            "None",
            "# (Allflexx Style)",
            "L (TI Line Mode)",
            "X (TI Execute Mode)",
            "G (TI Gate Mode)",
            "Self defined (0x02)"});
            this.comboBox_Custom_Format_Initial_Character.Location = new System.Drawing.Point(106, 73);
            this.comboBox_Custom_Format_Initial_Character.Name = "comboBox_Custom_Format_Initial_Character";
            this.comboBox_Custom_Format_Initial_Character.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Initial_Character.TabIndex = 343;
            this.comboBox_Custom_Format_Initial_Character.SelectedIndexChanged += new System.EventHandler(this.comboBox_Initial_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_Number_Format
            // 
            this.comboBox_Custom_Format_Number_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_Number_Format.FormattingEnabled = true;
            this.comboBox_Custom_Format_Number_Format.Items.AddRange(new object[] {
            "Decimal",
            "Hexadecimal"});
            this.comboBox_Custom_Format_Number_Format.Location = new System.Drawing.Point(106, 46);
            this.comboBox_Custom_Format_Number_Format.Name = "comboBox_Custom_Format_Number_Format";
            this.comboBox_Custom_Format_Number_Format.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_Number_Format.TabIndex = 342;
            this.comboBox_Custom_Format_Number_Format.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_SelectedIndexChanged);
            // 
            // comboBox_Custom_Format_ID_Format
            // 
            this.comboBox_Custom_Format_ID_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Custom_Format_ID_Format.FormattingEnabled = true;
            this.comboBox_Custom_Format_ID_Format.Items.AddRange(new object[] {
            "Unformatted",
            "Formatted"});
            this.comboBox_Custom_Format_ID_Format.Location = new System.Drawing.Point(106, 19);
            this.comboBox_Custom_Format_ID_Format.Name = "comboBox_Custom_Format_ID_Format";
            this.comboBox_Custom_Format_ID_Format.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Custom_Format_ID_Format.TabIndex = 341;
            this.comboBox_Custom_Format_ID_Format.SelectedIndexChanged += new System.EventHandler(this.comboBox_ID_Format_SelectedIndexChanged);
            // 
            // lab_Custom_Format_ID
            // 
            this.lab_Custom_Format_ID.AutoSize = true;
            this.lab_Custom_Format_ID.Location = new System.Drawing.Point(6, 22);
            this.lab_Custom_Format_ID.Name = "lab_Custom_Format_ID";
            this.lab_Custom_Format_ID.Size = new System.Drawing.Size(49, 13);
            this.lab_Custom_Format_ID.TabIndex = 340;
            this.lab_Custom_Format_ID.Text = "ID Code:";
            // 
            // lab_Custom_Format_Number_Format
            // 
            this.lab_Custom_Format_Number_Format.AutoSize = true;
            this.lab_Custom_Format_Number_Format.Location = new System.Drawing.Point(6, 49);
            this.lab_Custom_Format_Number_Format.Name = "lab_Custom_Format_Number_Format";
            this.lab_Custom_Format_Number_Format.Size = new System.Drawing.Size(82, 13);
            this.lab_Custom_Format_Number_Format.TabIndex = 340;
            this.lab_Custom_Format_Number_Format.Text = "Number Format:";
            // 
            // lab_Custom_Format_Initial
            // 
            this.lab_Custom_Format_Initial.AutoSize = true;
            this.lab_Custom_Format_Initial.Location = new System.Drawing.Point(6, 76);
            this.lab_Custom_Format_Initial.Name = "lab_Custom_Format_Initial";
            this.lab_Custom_Format_Initial.Size = new System.Drawing.Size(83, 13);
            this.lab_Custom_Format_Initial.TabIndex = 340;
            this.lab_Custom_Format_Initial.Text = "Initial Character:";
            // 
            // lab_Custom_Format_Tag_Type
            // 
            this.lab_Custom_Format_Tag_Type.AutoSize = true;
            this.lab_Custom_Format_Tag_Type.Location = new System.Drawing.Point(6, 103);
            this.lab_Custom_Format_Tag_Type.Name = "lab_Custom_Format_Tag_Type";
            this.lab_Custom_Format_Tag_Type.Size = new System.Drawing.Size(56, 13);
            this.lab_Custom_Format_Tag_Type.TabIndex = 340;
            this.lab_Custom_Format_Tag_Type.Text = "Tag Type:";
            // 
            // lab_Custom_Format_Reserved
            // 
            this.lab_Custom_Format_Reserved.AutoSize = true;
            this.lab_Custom_Format_Reserved.Location = new System.Drawing.Point(6, 130);
            this.lab_Custom_Format_Reserved.Name = "lab_Custom_Format_Reserved";
            this.lab_Custom_Format_Reserved.Size = new System.Drawing.Size(81, 13);
            this.lab_Custom_Format_Reserved.TabIndex = 340;
            this.lab_Custom_Format_Reserved.Text = "Reserved Field:";
            // 
            // lab_Custom_Format_Rettaging
            // 
            this.lab_Custom_Format_Rettaging.AutoSize = true;
            this.lab_Custom_Format_Rettaging.Location = new System.Drawing.Point(6, 157);
            this.lab_Custom_Format_Rettaging.Name = "lab_Custom_Format_Rettaging";
            this.lab_Custom_Format_Rettaging.Size = new System.Drawing.Size(59, 13);
            this.lab_Custom_Format_Rettaging.TabIndex = 340;
            this.lab_Custom_Format_Rettaging.Text = "Retagging:";
            // 
            // lab_Custom_Format_User
            // 
            this.lab_Custom_Format_User.AutoSize = true;
            this.lab_Custom_Format_User.Location = new System.Drawing.Point(6, 184);
            this.lab_Custom_Format_User.Name = "lab_Custom_Format_User";
            this.lab_Custom_Format_User.Size = new System.Drawing.Size(60, 13);
            this.lab_Custom_Format_User.TabIndex = 340;
            this.lab_Custom_Format_User.Text = "User Code:";
            // 
            // lab_Custom_Format_Date
            // 
            this.lab_Custom_Format_Date.AutoSize = true;
            this.lab_Custom_Format_Date.Location = new System.Drawing.Point(6, 211);
            this.lab_Custom_Format_Date.Name = "lab_Custom_Format_Date";
            this.lab_Custom_Format_Date.Size = new System.Drawing.Size(33, 13);
            this.lab_Custom_Format_Date.TabIndex = 340;
            this.lab_Custom_Format_Date.Text = "Date:";
            // 
            // lab_Custom_Format_Time
            // 
            this.lab_Custom_Format_Time.AutoSize = true;
            this.lab_Custom_Format_Time.Location = new System.Drawing.Point(6, 238);
            this.lab_Custom_Format_Time.Name = "lab_Custom_Format_Time";
            this.lab_Custom_Format_Time.Size = new System.Drawing.Size(33, 13);
            this.lab_Custom_Format_Time.TabIndex = 340;
            this.lab_Custom_Format_Time.Text = "Time:";
            // 
            // lab_Custom_Format_Data_Block
            // 
            this.lab_Custom_Format_Data_Block.AutoSize = true;
            this.lab_Custom_Format_Data_Block.Location = new System.Drawing.Point(270, 22);
            this.lab_Custom_Format_Data_Block.Name = "lab_Custom_Format_Data_Block";
            this.lab_Custom_Format_Data_Block.Size = new System.Drawing.Size(86, 13);
            this.lab_Custom_Format_Data_Block.TabIndex = 340;
            this.lab_Custom_Format_Data_Block.Text = "Data Block Flag:";
            // 
            // lab_Custom_Format_Extended
            // 
            this.lab_Custom_Format_Extended.AutoSize = true;
            this.lab_Custom_Format_Extended.Location = new System.Drawing.Point(270, 49);
            this.lab_Custom_Format_Extended.Name = "lab_Custom_Format_Extended";
            this.lab_Custom_Format_Extended.Size = new System.Drawing.Size(83, 13);
            this.lab_Custom_Format_Extended.TabIndex = 340;
            this.lab_Custom_Format_Extended.Text = "Extended Code:";
            // 
            // lab_Custom_Format_Country_Code
            // 
            this.lab_Custom_Format_Country_Code.AutoSize = true;
            this.lab_Custom_Format_Country_Code.Location = new System.Drawing.Point(270, 76);
            this.lab_Custom_Format_Country_Code.Name = "lab_Custom_Format_Country_Code";
            this.lab_Custom_Format_Country_Code.Size = new System.Drawing.Size(74, 13);
            this.lab_Custom_Format_Country_Code.TabIndex = 340;
            this.lab_Custom_Format_Country_Code.Text = "Country Code:";
            // 
            // lab_Custom_Format_Field
            // 
            this.lab_Custom_Format_Field.AutoSize = true;
            this.lab_Custom_Format_Field.Location = new System.Drawing.Point(270, 103);
            this.lab_Custom_Format_Field.Name = "lab_Custom_Format_Field";
            this.lab_Custom_Format_Field.Size = new System.Drawing.Size(75, 13);
            this.lab_Custom_Format_Field.TabIndex = 340;
            this.lab_Custom_Format_Field.Text = "Field Delimiter:";
            // 
            // lab_Custom_Format_Leading_Zeros
            // 
            this.lab_Custom_Format_Leading_Zeros.AutoSize = true;
            this.lab_Custom_Format_Leading_Zeros.Location = new System.Drawing.Point(270, 130);
            this.lab_Custom_Format_Leading_Zeros.Name = "lab_Custom_Format_Leading_Zeros";
            this.lab_Custom_Format_Leading_Zeros.Size = new System.Drawing.Size(78, 13);
            this.lab_Custom_Format_Leading_Zeros.TabIndex = 340;
            this.lab_Custom_Format_Leading_Zeros.Text = "Leading Zeros:";
            // 
            // lab_Custom_Format_Command_Prompt
            // 
            this.lab_Custom_Format_Command_Prompt.AutoSize = true;
            this.lab_Custom_Format_Command_Prompt.Location = new System.Drawing.Point(270, 157);
            this.lab_Custom_Format_Command_Prompt.Name = "lab_Custom_Format_Command_Prompt";
            this.lab_Custom_Format_Command_Prompt.Size = new System.Drawing.Size(93, 13);
            this.lab_Custom_Format_Command_Prompt.TabIndex = 340;
            this.lab_Custom_Format_Command_Prompt.Text = "Command Prompt:";
            // 
            // lab_Custom_Format_Animal_Flag
            // 
            this.lab_Custom_Format_Animal_Flag.AutoSize = true;
            this.lab_Custom_Format_Animal_Flag.Location = new System.Drawing.Point(270, 184);
            this.lab_Custom_Format_Animal_Flag.Name = "lab_Custom_Format_Animal_Flag";
            this.lab_Custom_Format_Animal_Flag.Size = new System.Drawing.Size(64, 13);
            this.lab_Custom_Format_Animal_Flag.TabIndex = 340;
            this.lab_Custom_Format_Animal_Flag.Text = "Animal Flag:";
            // 
            // groupBox_Output_Format
            // 
            this.groupBox_Output_Format.Controls.Add(this.btn_set_Output_Format);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_Custom_Format);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_NLIS);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_ISO_Format);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_ShortAscii15);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_RawData);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_CompactCoding);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_ByteStructure);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_ASCII);
            this.groupBox_Output_Format.Controls.Add(this.btn_get_Output_Format);
            this.groupBox_Output_Format.Controls.Add(this.radioButton_ShortAscii16);
            this.groupBox_Output_Format.Controls.Add(this.checkBox_SCP_Format);
            this.groupBox_Output_Format.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Output_Format.Name = "groupBox_Output_Format";
            this.groupBox_Output_Format.Size = new System.Drawing.Size(210, 275);
            this.groupBox_Output_Format.TabIndex = 310;
            this.groupBox_Output_Format.TabStop = false;
            this.groupBox_Output_Format.Text = "Output Format";
            // 
            // btn_set_Output_Format
            // 
            this.btn_set_Output_Format.Location = new System.Drawing.Point(108, 217);
            this.btn_set_Output_Format.Name = "btn_set_Output_Format";
            this.btn_set_Output_Format.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Output_Format.TabIndex = 321;
            this.btn_set_Output_Format.Text = "set";
            this.btn_set_Output_Format.UseVisualStyleBackColor = true;
            this.btn_set_Output_Format.Click += new System.EventHandler(this.btn_set_Output_Format_Click);
            // 
            // radioButton_Custom_Format
            // 
            this.radioButton_Custom_Format.AutoSize = true;
            this.radioButton_Custom_Format.Location = new System.Drawing.Point(6, 88);
            this.radioButton_Custom_Format.Name = "radioButton_Custom_Format";
            this.radioButton_Custom_Format.Size = new System.Drawing.Size(95, 17);
            this.radioButton_Custom_Format.TabIndex = 314;
            this.radioButton_Custom_Format.TabStop = true;
            this.radioButton_Custom_Format.Text = "Custom Format";
            this.radioButton_Custom_Format.UseVisualStyleBackColor = true;
            this.radioButton_Custom_Format.CheckedChanged += new System.EventHandler(this.radioButton_Custom_Format_CheckedChanged);
            // 
            // radioButton_NLIS
            // 
            this.radioButton_NLIS.AutoSize = true;
            this.radioButton_NLIS.Location = new System.Drawing.Point(6, 134);
            this.radioButton_NLIS.Name = "radioButton_NLIS";
            this.radioButton_NLIS.Size = new System.Drawing.Size(49, 17);
            this.radioButton_NLIS.TabIndex = 316;
            this.radioButton_NLIS.TabStop = true;
            this.radioButton_NLIS.Text = "NLIS";
            this.radioButton_NLIS.UseVisualStyleBackColor = true;
            // 
            // radioButton_ISO_Format
            // 
            this.radioButton_ISO_Format.AutoSize = true;
            this.radioButton_ISO_Format.Location = new System.Drawing.Point(6, 111);
            this.radioButton_ISO_Format.Name = "radioButton_ISO_Format";
            this.radioButton_ISO_Format.Size = new System.Drawing.Size(76, 17);
            this.radioButton_ISO_Format.TabIndex = 315;
            this.radioButton_ISO_Format.TabStop = true;
            this.radioButton_ISO_Format.Text = "ISO 24631";
            this.radioButton_ISO_Format.UseVisualStyleBackColor = true;
            this.radioButton_ISO_Format.CheckedChanged += new System.EventHandler(this.radioButton_FrenchFormat_CheckedChanged);
            // 
            // radioButton_ShortAscii15
            // 
            this.radioButton_ShortAscii15.AutoSize = true;
            this.radioButton_ShortAscii15.Location = new System.Drawing.Point(6, 180);
            this.radioButton_ShortAscii15.Name = "radioButton_ShortAscii15";
            this.radioButton_ShortAscii15.Size = new System.Drawing.Size(95, 17);
            this.radioButton_ShortAscii15.TabIndex = 318;
            this.radioButton_ShortAscii15.TabStop = true;
            this.radioButton_ShortAscii15.Text = "Short ASCII 15";
            this.radioButton_ShortAscii15.UseVisualStyleBackColor = true;
            // 
            // radioButton_RawData
            // 
            this.radioButton_RawData.AutoSize = true;
            this.radioButton_RawData.Location = new System.Drawing.Point(6, 157);
            this.radioButton_RawData.Name = "radioButton_RawData";
            this.radioButton_RawData.Size = new System.Drawing.Size(71, 17);
            this.radioButton_RawData.TabIndex = 317;
            this.radioButton_RawData.TabStop = true;
            this.radioButton_RawData.Text = "Raw data";
            this.radioButton_RawData.UseVisualStyleBackColor = true;
            // 
            // radioButton_CompactCoding
            // 
            this.radioButton_CompactCoding.AutoSize = true;
            this.radioButton_CompactCoding.Location = new System.Drawing.Point(6, 65);
            this.radioButton_CompactCoding.Name = "radioButton_CompactCoding";
            this.radioButton_CompactCoding.Size = new System.Drawing.Size(102, 17);
            this.radioButton_CompactCoding.TabIndex = 313;
            this.radioButton_CompactCoding.TabStop = true;
            this.radioButton_CompactCoding.Text = "Compact coding";
            this.radioButton_CompactCoding.UseVisualStyleBackColor = true;
            // 
            // radioButton_ByteStructure
            // 
            this.radioButton_ByteStructure.AutoSize = true;
            this.radioButton_ByteStructure.Location = new System.Drawing.Point(6, 42);
            this.radioButton_ByteStructure.Name = "radioButton_ByteStructure";
            this.radioButton_ByteStructure.Size = new System.Drawing.Size(90, 17);
            this.radioButton_ByteStructure.TabIndex = 312;
            this.radioButton_ByteStructure.TabStop = true;
            this.radioButton_ByteStructure.Text = "Byte structure";
            this.radioButton_ByteStructure.UseVisualStyleBackColor = true;
            // 
            // radioButton_ASCII
            // 
            this.radioButton_ASCII.AutoSize = true;
            this.radioButton_ASCII.Location = new System.Drawing.Point(6, 19);
            this.radioButton_ASCII.Name = "radioButton_ASCII";
            this.radioButton_ASCII.Size = new System.Drawing.Size(52, 17);
            this.radioButton_ASCII.TabIndex = 311;
            this.radioButton_ASCII.TabStop = true;
            this.radioButton_ASCII.Text = "ASCII";
            this.radioButton_ASCII.UseVisualStyleBackColor = true;
            this.radioButton_ASCII.CheckedChanged += new System.EventHandler(this.radioButton_ASCII_CheckedChanged);
            // 
            // btn_get_Output_Format
            // 
            this.btn_get_Output_Format.Location = new System.Drawing.Point(108, 246);
            this.btn_get_Output_Format.Name = "btn_get_Output_Format";
            this.btn_get_Output_Format.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Output_Format.TabIndex = 322;
            this.btn_get_Output_Format.Text = "get";
            this.btn_get_Output_Format.UseVisualStyleBackColor = true;
            this.btn_get_Output_Format.Click += new System.EventHandler(this.btn_get_Output_Format_Click);
            // 
            // radioButton_ShortAscii16
            // 
            this.radioButton_ShortAscii16.AutoSize = true;
            this.radioButton_ShortAscii16.Location = new System.Drawing.Point(6, 203);
            this.radioButton_ShortAscii16.Name = "radioButton_ShortAscii16";
            this.radioButton_ShortAscii16.Size = new System.Drawing.Size(95, 17);
            this.radioButton_ShortAscii16.TabIndex = 319;
            this.radioButton_ShortAscii16.TabStop = true;
            this.radioButton_ShortAscii16.Text = "Short ASCII 16";
            this.radioButton_ShortAscii16.UseVisualStyleBackColor = true;
            // 
            // checkBox_SCP_Format
            // 
            this.checkBox_SCP_Format.AutoSize = true;
            this.checkBox_SCP_Format.Enabled = false;
            this.checkBox_SCP_Format.Location = new System.Drawing.Point(6, 226);
            this.checkBox_SCP_Format.Name = "checkBox_SCP_Format";
            this.checkBox_SCP_Format.Size = new System.Drawing.Size(82, 17);
            this.checkBox_SCP_Format.TabIndex = 320;
            this.checkBox_SCP_Format.Text = "SCP Format";
            this.checkBox_SCP_Format.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox_Online_Mode);
            this.tabPage1.Controls.Add(this.groupBox_Batterie);
            this.tabPage1.Controls.Add(this.groupBox_Kappe);
            this.tabPage1.Controls.Add(this.groupBox_Access_level);
            this.tabPage1.Controls.Add(this.groupBox_LCD);
            this.tabPage1.Controls.Add(this.groupBox_Identification);
            this.tabPage1.Controls.Add(this.groupBox_Extra_Settings);
            this.tabPage1.Controls.Add(this.groupBox_Transponder);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(752, 374);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Reader";
            // 
            // groupBox_Online_Mode
            // 
            this.groupBox_Online_Mode.Controls.Add(this.btn_set_Online_Mode);
            this.groupBox_Online_Mode.Controls.Add(this.btn_get_Online_Mode);
            this.groupBox_Online_Mode.Controls.Add(this.radioButton_Online_Mode_Off);
            this.groupBox_Online_Mode.Controls.Add(this.radioButton_Online_Mode_On);
            this.groupBox_Online_Mode.Location = new System.Drawing.Point(372, 213);
            this.groupBox_Online_Mode.Name = "groupBox_Online_Mode";
            this.groupBox_Online_Mode.Size = new System.Drawing.Size(210, 80);
            this.groupBox_Online_Mode.TabIndex = 150;
            this.groupBox_Online_Mode.TabStop = false;
            this.groupBox_Online_Mode.Text = "Online mode";
            // 
            // btn_set_Online_Mode
            // 
            this.btn_set_Online_Mode.Location = new System.Drawing.Point(108, 19);
            this.btn_set_Online_Mode.Name = "btn_set_Online_Mode";
            this.btn_set_Online_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Online_Mode.TabIndex = 153;
            this.btn_set_Online_Mode.Text = "set";
            this.btn_set_Online_Mode.UseVisualStyleBackColor = true;
            this.btn_set_Online_Mode.Click += new System.EventHandler(this.btn_set_Online_Mode_Click);
            // 
            // btn_get_Online_Mode
            // 
            this.btn_get_Online_Mode.Location = new System.Drawing.Point(108, 47);
            this.btn_get_Online_Mode.Name = "btn_get_Online_Mode";
            this.btn_get_Online_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Online_Mode.TabIndex = 154;
            this.btn_get_Online_Mode.Text = "get";
            this.btn_get_Online_Mode.UseVisualStyleBackColor = true;
            this.btn_get_Online_Mode.Click += new System.EventHandler(this.btn_get_Online_Mode_Click);
            // 
            // radioButton_Online_Mode_Off
            // 
            this.radioButton_Online_Mode_Off.AutoSize = true;
            this.radioButton_Online_Mode_Off.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Online_Mode_Off.Name = "radioButton_Online_Mode_Off";
            this.radioButton_Online_Mode_Off.Size = new System.Drawing.Size(55, 17);
            this.radioButton_Online_Mode_Off.TabIndex = 152;
            this.radioButton_Online_Mode_Off.TabStop = true;
            this.radioButton_Online_Mode_Off.Text = "Offline";
            this.radioButton_Online_Mode_Off.UseVisualStyleBackColor = true;
            // 
            // radioButton_Online_Mode_On
            // 
            this.radioButton_Online_Mode_On.AutoSize = true;
            this.radioButton_Online_Mode_On.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Online_Mode_On.Name = "radioButton_Online_Mode_On";
            this.radioButton_Online_Mode_On.Size = new System.Drawing.Size(55, 17);
            this.radioButton_Online_Mode_On.TabIndex = 151;
            this.radioButton_Online_Mode_On.TabStop = true;
            this.radioButton_Online_Mode_On.Text = "Online";
            this.radioButton_Online_Mode_On.UseVisualStyleBackColor = true;
            // 
            // groupBox_Batterie
            // 
            this.groupBox_Batterie.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox_Batterie.Controls.Add(this.txt_BatVoltage);
            this.groupBox_Batterie.Controls.Add(this.btn_get_Batterie_Voltage);
            this.groupBox_Batterie.Enabled = false;
            this.groupBox_Batterie.Location = new System.Drawing.Point(588, 213);
            this.groupBox_Batterie.Name = "groupBox_Batterie";
            this.groupBox_Batterie.Size = new System.Drawing.Size(158, 75);
            this.groupBox_Batterie.TabIndex = 180;
            this.groupBox_Batterie.TabStop = false;
            this.groupBox_Batterie.Text = "Batterie";
            this.groupBox_Batterie.Visible = false;
            // 
            // txt_BatVoltage
            // 
            this.txt_BatVoltage.Location = new System.Drawing.Point(7, 19);
            this.txt_BatVoltage.Name = "txt_BatVoltage";
            this.txt_BatVoltage.Size = new System.Drawing.Size(145, 20);
            this.txt_BatVoltage.TabIndex = 180;
            this.txt_BatVoltage.TabStop = false;
            // 
            // btn_get_Batterie_Voltage
            // 
            this.btn_get_Batterie_Voltage.Location = new System.Drawing.Point(56, 45);
            this.btn_get_Batterie_Voltage.Name = "btn_get_Batterie_Voltage";
            this.btn_get_Batterie_Voltage.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Batterie_Voltage.TabIndex = 181;
            this.btn_get_Batterie_Voltage.Text = "get";
            this.btn_get_Batterie_Voltage.UseVisualStyleBackColor = true;
            this.btn_get_Batterie_Voltage.Click += new System.EventHandler(this.btn_get_Batterie_Voltage_Click);
            // 
            // groupBox_Kappe
            // 
            this.groupBox_Kappe.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox_Kappe.Controls.Add(this.txt_Kappe_Volt);
            this.groupBox_Kappe.Controls.Add(this.lab_Kappen_Typ);
            this.groupBox_Kappe.Controls.Add(this.txt_Kappe_ADC);
            this.groupBox_Kappe.Controls.Add(this.btn_get_Kappe);
            this.groupBox_Kappe.Enabled = false;
            this.groupBox_Kappe.Location = new System.Drawing.Point(588, 92);
            this.groupBox_Kappe.Name = "groupBox_Kappe";
            this.groupBox_Kappe.Size = new System.Drawing.Size(158, 115);
            this.groupBox_Kappe.TabIndex = 170;
            this.groupBox_Kappe.TabStop = false;
            this.groupBox_Kappe.Text = "End cap type";
            this.groupBox_Kappe.Visible = false;
            // 
            // txt_Kappe_Volt
            // 
            this.txt_Kappe_Volt.Location = new System.Drawing.Point(6, 45);
            this.txt_Kappe_Volt.Name = "txt_Kappe_Volt";
            this.txt_Kappe_Volt.Size = new System.Drawing.Size(145, 20);
            this.txt_Kappe_Volt.TabIndex = 170;
            this.txt_Kappe_Volt.TabStop = false;
            // 
            // lab_Kappen_Typ
            // 
            this.lab_Kappen_Typ.AutoSize = true;
            this.lab_Kappen_Typ.Location = new System.Drawing.Point(25, 68);
            this.lab_Kappen_Typ.Name = "lab_Kappen_Typ";
            this.lab_Kappen_Typ.Size = new System.Drawing.Size(65, 13);
            this.lab_Kappen_Typ.TabIndex = 170;
            this.lab_Kappen_Typ.Text = "Kappen Typ";
            // 
            // txt_Kappe_ADC
            // 
            this.txt_Kappe_ADC.Location = new System.Drawing.Point(6, 19);
            this.txt_Kappe_ADC.Name = "txt_Kappe_ADC";
            this.txt_Kappe_ADC.Size = new System.Drawing.Size(145, 20);
            this.txt_Kappe_ADC.TabIndex = 170;
            this.txt_Kappe_ADC.TabStop = false;
            // 
            // btn_get_Kappe
            // 
            this.btn_get_Kappe.Location = new System.Drawing.Point(56, 84);
            this.btn_get_Kappe.Name = "btn_get_Kappe";
            this.btn_get_Kappe.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Kappe.TabIndex = 171;
            this.btn_get_Kappe.Text = "get";
            this.btn_get_Kappe.UseVisualStyleBackColor = true;
            this.btn_get_Kappe.Click += new System.EventHandler(this.btn_get_Kappe_Click);
            // 
            // groupBox_Access_level
            // 
            this.groupBox_Access_level.Controls.Add(this.btn_get_Access_level);
            this.groupBox_Access_level.Controls.Add(this.btn_set_Access_level);
            this.groupBox_Access_level.Controls.Add(this.radioButton_Read_only);
            this.groupBox_Access_level.Controls.Add(this.radioButton_Complet_Access);
            this.groupBox_Access_level.Controls.Add(this.checkBox_Clear_Datasets);
            this.groupBox_Access_level.Controls.Add(this.radioButton_medium_Access);
            this.groupBox_Access_level.Location = new System.Drawing.Point(6, 92);
            this.groupBox_Access_level.Name = "groupBox_Access_level";
            this.groupBox_Access_level.Size = new System.Drawing.Size(210, 115);
            this.groupBox_Access_level.TabIndex = 120;
            this.groupBox_Access_level.TabStop = false;
            this.groupBox_Access_level.Text = "Access level";
            // 
            // btn_get_Access_level
            // 
            this.btn_get_Access_level.Location = new System.Drawing.Point(107, 84);
            this.btn_get_Access_level.Name = "btn_get_Access_level";
            this.btn_get_Access_level.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Access_level.TabIndex = 126;
            this.btn_get_Access_level.Text = "get";
            this.btn_get_Access_level.UseVisualStyleBackColor = true;
            this.btn_get_Access_level.Click += new System.EventHandler(this.btn_get_Access_level_Click);
            // 
            // btn_set_Access_level
            // 
            this.btn_set_Access_level.Location = new System.Drawing.Point(107, 55);
            this.btn_set_Access_level.Name = "btn_set_Access_level";
            this.btn_set_Access_level.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Access_level.TabIndex = 125;
            this.btn_set_Access_level.Text = "set";
            this.btn_set_Access_level.UseVisualStyleBackColor = true;
            this.btn_set_Access_level.Click += new System.EventHandler(this.btn_set_Access_level_Click);
            // 
            // radioButton_Read_only
            // 
            this.radioButton_Read_only.AutoSize = true;
            this.radioButton_Read_only.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Read_only.Name = "radioButton_Read_only";
            this.radioButton_Read_only.Size = new System.Drawing.Size(73, 17);
            this.radioButton_Read_only.TabIndex = 121;
            this.radioButton_Read_only.TabStop = true;
            this.radioButton_Read_only.Text = "Read only";
            this.radioButton_Read_only.UseVisualStyleBackColor = true;
            this.radioButton_Read_only.CheckedChanged += new System.EventHandler(this.radioButton_Read_only_CheckedChanged);
            // 
            // radioButton_Complet_Access
            // 
            this.radioButton_Complet_Access.AutoSize = true;
            this.radioButton_Complet_Access.Location = new System.Drawing.Point(6, 65);
            this.radioButton_Complet_Access.Name = "radioButton_Complet_Access";
            this.radioButton_Complet_Access.Size = new System.Drawing.Size(107, 17);
            this.radioButton_Complet_Access.TabIndex = 123;
            this.radioButton_Complet_Access.TabStop = true;
            this.radioButton_Complet_Access.Text = "Complete Access";
            this.radioButton_Complet_Access.UseVisualStyleBackColor = true;
            this.radioButton_Complet_Access.CheckedChanged += new System.EventHandler(this.radioButton_Complet_Access_CheckedChanged);
            // 
            // checkBox_Clear_Datasets
            // 
            this.checkBox_Clear_Datasets.AutoSize = true;
            this.checkBox_Clear_Datasets.Location = new System.Drawing.Point(6, 88);
            this.checkBox_Clear_Datasets.Name = "checkBox_Clear_Datasets";
            this.checkBox_Clear_Datasets.Size = new System.Drawing.Size(95, 17);
            this.checkBox_Clear_Datasets.TabIndex = 124;
            this.checkBox_Clear_Datasets.Text = "Clear Datasets";
            this.checkBox_Clear_Datasets.UseVisualStyleBackColor = true;
            // 
            // radioButton_medium_Access
            // 
            this.radioButton_medium_Access.AutoSize = true;
            this.radioButton_medium_Access.Location = new System.Drawing.Point(6, 42);
            this.radioButton_medium_Access.Name = "radioButton_medium_Access";
            this.radioButton_medium_Access.Size = new System.Drawing.Size(100, 17);
            this.radioButton_medium_Access.TabIndex = 122;
            this.radioButton_medium_Access.TabStop = true;
            this.radioButton_medium_Access.Text = "Medium Access";
            this.radioButton_medium_Access.UseVisualStyleBackColor = true;
            this.radioButton_medium_Access.CheckedChanged += new System.EventHandler(this.radioButton_medium_Access_CheckedChanged);
            // 
            // groupBox_LCD
            // 
            this.groupBox_LCD.Controls.Add(this.groupBox_EVRANO_Menu_Language);
            this.groupBox_LCD.Controls.Add(this.btn_get_LCD);
            this.groupBox_LCD.Controls.Add(this.groupBox_Second_Display_Line);
            this.groupBox_LCD.Controls.Add(this.groupBox_LCD_Contrast);
            this.groupBox_LCD.Location = new System.Drawing.Point(222, 6);
            this.groupBox_LCD.Name = "groupBox_LCD";
            this.groupBox_LCD.Size = new System.Drawing.Size(360, 201);
            this.groupBox_LCD.TabIndex = 140;
            this.groupBox_LCD.TabStop = false;
            this.groupBox_LCD.Text = "LCD";
            // 
            // groupBox_EVRANO_Menu_Language
            // 
            this.groupBox_EVRANO_Menu_Language.Controls.Add(this.lab_EVRANO_menu_language);
            this.groupBox_EVRANO_Menu_Language.Controls.Add(this.btn_set_Language);
            this.groupBox_EVRANO_Menu_Language.Location = new System.Drawing.Point(6, 133);
            this.groupBox_EVRANO_Menu_Language.Name = "groupBox_EVRANO_Menu_Language";
            this.groupBox_EVRANO_Menu_Language.Size = new System.Drawing.Size(226, 62);
            this.groupBox_EVRANO_Menu_Language.TabIndex = 2;
            this.groupBox_EVRANO_Menu_Language.TabStop = false;
            this.groupBox_EVRANO_Menu_Language.Text = "EVRANO menu language";
            // 
            // lab_EVRANO_menu_language
            // 
            this.lab_EVRANO_menu_language.AutoSize = true;
            this.lab_EVRANO_menu_language.Location = new System.Drawing.Point(6, 18);
            this.lab_EVRANO_menu_language.Name = "lab_EVRANO_menu_language";
            this.lab_EVRANO_menu_language.Size = new System.Drawing.Size(101, 13);
            this.lab_EVRANO_menu_language.TabIndex = 140;
            this.lab_EVRANO_menu_language.Text = "Language: Englisch";
            // 
            // btn_set_Language
            // 
            this.btn_set_Language.Location = new System.Drawing.Point(124, 33);
            this.btn_set_Language.Name = "btn_set_Language";
            this.btn_set_Language.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Language.TabIndex = 145;
            this.btn_set_Language.Text = "set";
            this.btn_set_Language.UseVisualStyleBackColor = true;
            this.btn_set_Language.Click += new System.EventHandler(this.btn_set_Language_Click);
            // 
            // btn_get_LCD
            // 
            this.btn_get_LCD.Location = new System.Drawing.Point(258, 166);
            this.btn_get_LCD.Name = "btn_get_LCD";
            this.btn_get_LCD.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LCD.TabIndex = 147;
            this.btn_get_LCD.Text = "get";
            this.btn_get_LCD.UseVisualStyleBackColor = true;
            this.btn_get_LCD.Click += new System.EventHandler(this.btn_get_LCD_Click);
            // 
            // groupBox_Second_Display_Line
            // 
            this.groupBox_Second_Display_Line.Controls.Add(this.btn_set_second_Display_Line);
            this.groupBox_Second_Display_Line.Controls.Add(this.radioButton_Display_animal_counter);
            this.groupBox_Second_Display_Line.Controls.Add(this.radioButton_Display_timestamp);
            this.groupBox_Second_Display_Line.Controls.Add(this.radioButton_Display_tag_info);
            this.groupBox_Second_Display_Line.Location = new System.Drawing.Point(6, 19);
            this.groupBox_Second_Display_Line.Name = "groupBox_Second_Display_Line";
            this.groupBox_Second_Display_Line.Size = new System.Drawing.Size(226, 108);
            this.groupBox_Second_Display_Line.TabIndex = 1;
            this.groupBox_Second_Display_Line.TabStop = false;
            this.groupBox_Second_Display_Line.Text = "Second Display Line";
            // 
            // btn_set_second_Display_Line
            // 
            this.btn_set_second_Display_Line.Location = new System.Drawing.Point(124, 79);
            this.btn_set_second_Display_Line.Name = "btn_set_second_Display_Line";
            this.btn_set_second_Display_Line.Size = new System.Drawing.Size(96, 23);
            this.btn_set_second_Display_Line.TabIndex = 144;
            this.btn_set_second_Display_Line.Text = "set";
            this.btn_set_second_Display_Line.UseVisualStyleBackColor = true;
            this.btn_set_second_Display_Line.Click += new System.EventHandler(this.btn_set_second_Display_Line_Click);
            // 
            // radioButton_Display_animal_counter
            // 
            this.radioButton_Display_animal_counter.AutoSize = true;
            this.radioButton_Display_animal_counter.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Display_animal_counter.Name = "radioButton_Display_animal_counter";
            this.radioButton_Display_animal_counter.Size = new System.Drawing.Size(131, 17);
            this.radioButton_Display_animal_counter.TabIndex = 141;
            this.radioButton_Display_animal_counter.TabStop = true;
            this.radioButton_Display_animal_counter.Text = "Display animal counter";
            this.radioButton_Display_animal_counter.UseVisualStyleBackColor = true;
            // 
            // radioButton_Display_timestamp
            // 
            this.radioButton_Display_timestamp.AutoSize = true;
            this.radioButton_Display_timestamp.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Display_timestamp.Name = "radioButton_Display_timestamp";
            this.radioButton_Display_timestamp.Size = new System.Drawing.Size(109, 17);
            this.radioButton_Display_timestamp.TabIndex = 142;
            this.radioButton_Display_timestamp.TabStop = true;
            this.radioButton_Display_timestamp.Text = "Dispaly timestamp";
            this.radioButton_Display_timestamp.UseVisualStyleBackColor = true;
            // 
            // radioButton_Display_tag_info
            // 
            this.radioButton_Display_tag_info.AutoSize = true;
            this.radioButton_Display_tag_info.Location = new System.Drawing.Point(6, 65);
            this.radioButton_Display_tag_info.Name = "radioButton_Display_tag_info";
            this.radioButton_Display_tag_info.Size = new System.Drawing.Size(97, 17);
            this.radioButton_Display_tag_info.TabIndex = 143;
            this.radioButton_Display_tag_info.TabStop = true;
            this.radioButton_Display_tag_info.Text = "Display tag info";
            this.radioButton_Display_tag_info.UseVisualStyleBackColor = true;
            // 
            // groupBox_LCD_Contrast
            // 
            this.groupBox_LCD_Contrast.Controls.Add(this.numericUpDown_LCD_Contrast);
            this.groupBox_LCD_Contrast.Location = new System.Drawing.Point(238, 19);
            this.groupBox_LCD_Contrast.Name = "groupBox_LCD_Contrast";
            this.groupBox_LCD_Contrast.Size = new System.Drawing.Size(113, 55);
            this.groupBox_LCD_Contrast.TabIndex = 3;
            this.groupBox_LCD_Contrast.TabStop = false;
            this.groupBox_LCD_Contrast.Text = "LCD Contrast";
            // 
            // numericUpDown_LCD_Contrast
            // 
            this.numericUpDown_LCD_Contrast.Location = new System.Drawing.Point(6, 19);
            this.numericUpDown_LCD_Contrast.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDown_LCD_Contrast.Name = "numericUpDown_LCD_Contrast";
            this.numericUpDown_LCD_Contrast.Size = new System.Drawing.Size(96, 20);
            this.numericUpDown_LCD_Contrast.TabIndex = 146;
            this.numericUpDown_LCD_Contrast.DoubleClick += new System.EventHandler(this.numericUpDown_LCD_Contrast_Click);
            this.numericUpDown_LCD_Contrast.Click += new System.EventHandler(this.numericUpDown_LCD_Contrast_Click);
            // 
            // groupBox_Identification
            // 
            this.groupBox_Identification.Controls.Add(this.txt_Version);
            this.groupBox_Identification.Controls.Add(this.txt_Ser);
            this.groupBox_Identification.Controls.Add(this.btn_getSerial);
            this.groupBox_Identification.Controls.Add(this.btn_get_Version);
            this.groupBox_Identification.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Identification.Name = "groupBox_Identification";
            this.groupBox_Identification.Size = new System.Drawing.Size(210, 80);
            this.groupBox_Identification.TabIndex = 110;
            this.groupBox_Identification.TabStop = false;
            this.groupBox_Identification.Text = "Reader SN and firmware";
            // 
            // txt_Version
            // 
            this.txt_Version.Location = new System.Drawing.Point(108, 50);
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.Size = new System.Drawing.Size(96, 20);
            this.txt_Version.TabIndex = 114;
            this.txt_Version.TabStop = false;
            // 
            // txt_Ser
            // 
            this.txt_Ser.Location = new System.Drawing.Point(108, 21);
            this.txt_Ser.Name = "txt_Ser";
            this.txt_Ser.Size = new System.Drawing.Size(96, 20);
            this.txt_Ser.TabIndex = 112;
            this.txt_Ser.TabStop = false;
            // 
            // btn_getSerial
            // 
            this.btn_getSerial.Location = new System.Drawing.Point(6, 19);
            this.btn_getSerial.Name = "btn_getSerial";
            this.btn_getSerial.Size = new System.Drawing.Size(96, 23);
            this.btn_getSerial.TabIndex = 111;
            this.btn_getSerial.Text = "Serial number";
            this.btn_getSerial.UseVisualStyleBackColor = true;
            this.btn_getSerial.Click += new System.EventHandler(this.btn_getSerial_Click);
            // 
            // btn_get_Version
            // 
            this.btn_get_Version.Location = new System.Drawing.Point(6, 48);
            this.btn_get_Version.Name = "btn_get_Version";
            this.btn_get_Version.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Version.TabIndex = 113;
            this.btn_get_Version.Text = "Version";
            this.btn_get_Version.UseVisualStyleBackColor = true;
            this.btn_get_Version.Click += new System.EventHandler(this.btn_get_Version_Click);
            // 
            // groupBox_Extra_Settings
            // 
            this.groupBox_Extra_Settings.Controls.Add(this.panel3);
            this.groupBox_Extra_Settings.Controls.Add(this.panel2);
            this.groupBox_Extra_Settings.Controls.Add(this.panel1);
            this.groupBox_Extra_Settings.Controls.Add(this.lab_btn_Extra_Settings_Show_Tag_Time_s);
            this.groupBox_Extra_Settings.Controls.Add(this.btn_get_Extra_Settings);
            this.groupBox_Extra_Settings.Controls.Add(this.txt_Extra_Settings_Show_Tag_Time);
            this.groupBox_Extra_Settings.Controls.Add(this.btn_Extra_Settings_Timeout);
            this.groupBox_Extra_Settings.Controls.Add(this.btn_Extra_Settings_Show_Tag_Time);
            this.groupBox_Extra_Settings.Controls.Add(this.lab_Extra_Settings_Timeout_ms);
            this.groupBox_Extra_Settings.Controls.Add(this.lab_Extra_Settings_Switch_off_Time_s);
            this.groupBox_Extra_Settings.Controls.Add(this.txt_Extra_Settings_Timeout);
            this.groupBox_Extra_Settings.Controls.Add(this.btn_Extra_Settings_Switch_off_Time);
            this.groupBox_Extra_Settings.Controls.Add(this.txt_Extra_Settings_Switch_off_Time);
            this.groupBox_Extra_Settings.Location = new System.Drawing.Point(6, 213);
            this.groupBox_Extra_Settings.Name = "groupBox_Extra_Settings";
            this.groupBox_Extra_Settings.Size = new System.Drawing.Size(360, 137);
            this.groupBox_Extra_Settings.TabIndex = 130;
            this.groupBox_Extra_Settings.TabStop = false;
            this.groupBox_Extra_Settings.Text = "Extra Settings";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_Extra_Settings_Switch_off_Time);
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(138, 20);
            this.panel3.TabIndex = 74;
            // 
            // lab_Extra_Settings_Switch_off_Time
            // 
            this.lab_Extra_Settings_Switch_off_Time.AutoSize = true;
            this.lab_Extra_Settings_Switch_off_Time.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Extra_Settings_Switch_off_Time.Location = new System.Drawing.Point(55, 0);
            this.lab_Extra_Settings_Switch_off_Time.Name = "lab_Extra_Settings_Switch_off_Time";
            this.lab_Extra_Settings_Switch_off_Time.Size = new System.Drawing.Size(83, 13);
            this.lab_Extra_Settings_Switch_off_Time.TabIndex = 130;
            this.lab_Extra_Settings_Switch_off_Time.Text = "Switch off Time:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lab_Extra_Settings_Show_Tag_Time);
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(138, 20);
            this.panel2.TabIndex = 73;
            // 
            // lab_Extra_Settings_Show_Tag_Time
            // 
            this.lab_Extra_Settings_Show_Tag_Time.AutoSize = true;
            this.lab_Extra_Settings_Show_Tag_Time.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Extra_Settings_Show_Tag_Time.Location = new System.Drawing.Point(59, 0);
            this.lab_Extra_Settings_Show_Tag_Time.Name = "lab_Extra_Settings_Show_Tag_Time";
            this.lab_Extra_Settings_Show_Tag_Time.Size = new System.Drawing.Size(79, 13);
            this.lab_Extra_Settings_Show_Tag_Time.TabIndex = 130;
            this.lab_Extra_Settings_Show_Tag_Time.Text = "ShowTagTime:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_Extra_Settings_Timeout);
            this.panel1.Location = new System.Drawing.Point(0, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(138, 20);
            this.panel1.TabIndex = 72;
            // 
            // lab_Extra_Settings_Timeout
            // 
            this.lab_Extra_Settings_Timeout.AutoSize = true;
            this.lab_Extra_Settings_Timeout.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Extra_Settings_Timeout.Location = new System.Drawing.Point(90, 0);
            this.lab_Extra_Settings_Timeout.Name = "lab_Extra_Settings_Timeout";
            this.lab_Extra_Settings_Timeout.Size = new System.Drawing.Size(48, 13);
            this.lab_Extra_Settings_Timeout.TabIndex = 130;
            this.lab_Extra_Settings_Timeout.Text = "Timeout:";
            // 
            // lab_btn_Extra_Settings_Show_Tag_Time_s
            // 
            this.lab_btn_Extra_Settings_Show_Tag_Time_s.AutoSize = true;
            this.lab_btn_Extra_Settings_Show_Tag_Time_s.Location = new System.Drawing.Point(182, 53);
            this.lab_btn_Extra_Settings_Show_Tag_Time_s.Name = "lab_btn_Extra_Settings_Show_Tag_Time_s";
            this.lab_btn_Extra_Settings_Show_Tag_Time_s.Size = new System.Drawing.Size(54, 13);
            this.lab_btn_Extra_Settings_Show_Tag_Time_s.TabIndex = 130;
            this.lab_btn_Extra_Settings_Show_Tag_Time_s.Text = "1 ... 60 (s)";
            // 
            // btn_get_Extra_Settings
            // 
            this.btn_get_Extra_Settings.Location = new System.Drawing.Point(244, 106);
            this.btn_get_Extra_Settings.Name = "btn_get_Extra_Settings";
            this.btn_get_Extra_Settings.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Extra_Settings.TabIndex = 137;
            this.btn_get_Extra_Settings.Text = "get ";
            this.btn_get_Extra_Settings.UseVisualStyleBackColor = true;
            this.btn_get_Extra_Settings.Click += new System.EventHandler(this.btn_get_Extra_Settings_Click);
            // 
            // txt_Extra_Settings_Show_Tag_Time
            // 
            this.txt_Extra_Settings_Show_Tag_Time.Location = new System.Drawing.Point(143, 50);
            this.txt_Extra_Settings_Show_Tag_Time.Name = "txt_Extra_Settings_Show_Tag_Time";
            this.txt_Extra_Settings_Show_Tag_Time.Size = new System.Drawing.Size(37, 20);
            this.txt_Extra_Settings_Show_Tag_Time.TabIndex = 133;
            this.txt_Extra_Settings_Show_Tag_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_Extra_Settings_Timeout
            // 
            this.btn_Extra_Settings_Timeout.Location = new System.Drawing.Point(244, 77);
            this.btn_Extra_Settings_Timeout.Name = "btn_Extra_Settings_Timeout";
            this.btn_Extra_Settings_Timeout.Size = new System.Drawing.Size(96, 23);
            this.btn_Extra_Settings_Timeout.TabIndex = 136;
            this.btn_Extra_Settings_Timeout.Text = "set";
            this.btn_Extra_Settings_Timeout.UseVisualStyleBackColor = true;
            this.btn_Extra_Settings_Timeout.Click += new System.EventHandler(this.btn_Extra_Settings_Timeout_Click);
            // 
            // btn_Extra_Settings_Show_Tag_Time
            // 
            this.btn_Extra_Settings_Show_Tag_Time.Location = new System.Drawing.Point(244, 48);
            this.btn_Extra_Settings_Show_Tag_Time.Name = "btn_Extra_Settings_Show_Tag_Time";
            this.btn_Extra_Settings_Show_Tag_Time.Size = new System.Drawing.Size(96, 23);
            this.btn_Extra_Settings_Show_Tag_Time.TabIndex = 134;
            this.btn_Extra_Settings_Show_Tag_Time.Text = "set";
            this.btn_Extra_Settings_Show_Tag_Time.UseVisualStyleBackColor = true;
            this.btn_Extra_Settings_Show_Tag_Time.Click += new System.EventHandler(this.btn_Extra_Settings_Show_Tag_Time_Click);
            // 
            // lab_Extra_Settings_Timeout_ms
            // 
            this.lab_Extra_Settings_Timeout_ms.AutoSize = true;
            this.lab_Extra_Settings_Timeout_ms.Location = new System.Drawing.Point(182, 82);
            this.lab_Extra_Settings_Timeout_ms.Name = "lab_Extra_Settings_Timeout_ms";
            this.lab_Extra_Settings_Timeout_ms.Size = new System.Drawing.Size(20, 13);
            this.lab_Extra_Settings_Timeout_ms.TabIndex = 130;
            this.lab_Extra_Settings_Timeout_ms.Text = "ms";
            // 
            // lab_Extra_Settings_Switch_off_Time_s
            // 
            this.lab_Extra_Settings_Switch_off_Time_s.AutoSize = true;
            this.lab_Extra_Settings_Switch_off_Time_s.Location = new System.Drawing.Point(182, 24);
            this.lab_Extra_Settings_Switch_off_Time_s.Name = "lab_Extra_Settings_Switch_off_Time_s";
            this.lab_Extra_Settings_Switch_off_Time_s.Size = new System.Drawing.Size(60, 13);
            this.lab_Extra_Settings_Switch_off_Time_s.TabIndex = 130;
            this.lab_Extra_Settings_Switch_off_Time_s.Text = "5 ... 600 (s)";
            // 
            // txt_Extra_Settings_Timeout
            // 
            this.txt_Extra_Settings_Timeout.Location = new System.Drawing.Point(143, 79);
            this.txt_Extra_Settings_Timeout.Name = "txt_Extra_Settings_Timeout";
            this.txt_Extra_Settings_Timeout.Size = new System.Drawing.Size(37, 20);
            this.txt_Extra_Settings_Timeout.TabIndex = 135;
            this.txt_Extra_Settings_Timeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_Extra_Settings_Switch_off_Time
            // 
            this.btn_Extra_Settings_Switch_off_Time.Location = new System.Drawing.Point(244, 19);
            this.btn_Extra_Settings_Switch_off_Time.Name = "btn_Extra_Settings_Switch_off_Time";
            this.btn_Extra_Settings_Switch_off_Time.Size = new System.Drawing.Size(96, 23);
            this.btn_Extra_Settings_Switch_off_Time.TabIndex = 132;
            this.btn_Extra_Settings_Switch_off_Time.Text = "set";
            this.btn_Extra_Settings_Switch_off_Time.UseVisualStyleBackColor = true;
            this.btn_Extra_Settings_Switch_off_Time.Click += new System.EventHandler(this.btn_Extra_Settings_Switch_off_Time_Click);
            // 
            // txt_Extra_Settings_Switch_off_Time
            // 
            this.txt_Extra_Settings_Switch_off_Time.Location = new System.Drawing.Point(143, 21);
            this.txt_Extra_Settings_Switch_off_Time.Name = "txt_Extra_Settings_Switch_off_Time";
            this.txt_Extra_Settings_Switch_off_Time.Size = new System.Drawing.Size(37, 20);
            this.txt_Extra_Settings_Switch_off_Time.TabIndex = 131;
            this.txt_Extra_Settings_Switch_off_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox_Transponder
            // 
            this.groupBox_Transponder.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox_Transponder.Controls.Add(this.btn_get_Transponder);
            this.groupBox_Transponder.Controls.Add(this.btn_set_Transponder);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_HDX);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_FDX_B);
            this.groupBox_Transponder.Enabled = false;
            this.groupBox_Transponder.Location = new System.Drawing.Point(588, 11);
            this.groupBox_Transponder.Name = "groupBox_Transponder";
            this.groupBox_Transponder.Size = new System.Drawing.Size(158, 75);
            this.groupBox_Transponder.TabIndex = 160;
            this.groupBox_Transponder.TabStop = false;
            this.groupBox_Transponder.Text = "Transponder";
            this.groupBox_Transponder.Visible = false;
            // 
            // btn_get_Transponder
            // 
            this.btn_get_Transponder.Location = new System.Drawing.Point(56, 46);
            this.btn_get_Transponder.Name = "btn_get_Transponder";
            this.btn_get_Transponder.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Transponder.TabIndex = 164;
            this.btn_get_Transponder.Text = "get";
            this.btn_get_Transponder.UseVisualStyleBackColor = true;
            this.btn_get_Transponder.Click += new System.EventHandler(this.btn_get_Transponder_Click);
            // 
            // btn_set_Transponder
            // 
            this.btn_set_Transponder.Location = new System.Drawing.Point(56, 17);
            this.btn_set_Transponder.Name = "btn_set_Transponder";
            this.btn_set_Transponder.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Transponder.TabIndex = 163;
            this.btn_set_Transponder.Text = "set";
            this.btn_set_Transponder.UseVisualStyleBackColor = true;
            this.btn_set_Transponder.Click += new System.EventHandler(this.btn_set_Transponder_Click);
            // 
            // checkBox_Transponder_HDX
            // 
            this.checkBox_Transponder_HDX.AutoSize = true;
            this.checkBox_Transponder_HDX.Location = new System.Drawing.Point(6, 50);
            this.checkBox_Transponder_HDX.Name = "checkBox_Transponder_HDX";
            this.checkBox_Transponder_HDX.Size = new System.Drawing.Size(49, 17);
            this.checkBox_Transponder_HDX.TabIndex = 162;
            this.checkBox_Transponder_HDX.Text = "HDX";
            this.checkBox_Transponder_HDX.UseVisualStyleBackColor = true;
            // 
            // checkBox_Transponder_FDX_B
            // 
            this.checkBox_Transponder_FDX_B.AutoSize = true;
            this.checkBox_Transponder_FDX_B.Location = new System.Drawing.Point(6, 21);
            this.checkBox_Transponder_FDX_B.Name = "checkBox_Transponder_FDX_B";
            this.checkBox_Transponder_FDX_B.Size = new System.Drawing.Size(57, 17);
            this.checkBox_Transponder_FDX_B.TabIndex = 161;
            this.checkBox_Transponder_FDX_B.Text = "FDX-B";
            this.checkBox_Transponder_FDX_B.UseVisualStyleBackColor = true;
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Controls.Add(this.tabPage1);
            this.tabConfiguration.Controls.Add(this.tabPage7);
            this.tabConfiguration.Controls.Add(this.tabPage2);
            this.tabConfiguration.Controls.Add(this.tabPage8);
            this.tabConfiguration.Controls.Add(this.tabPage9);
            this.tabConfiguration.Controls.Add(this.tabPage6);
            this.tabConfiguration.Controls.Add(this.tabPage10);
            this.tabConfiguration.Location = new System.Drawing.Point(12, 12);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.SelectedIndex = 0;
            this.tabConfiguration.Size = new System.Drawing.Size(760, 400);
            this.tabConfiguration.TabIndex = 1;
            // 
            // groupBox_Configuration_file
            // 
            this.groupBox_Configuration_file.Controls.Add(this.btn_Save_to_File);
            this.groupBox_Configuration_file.Controls.Add(this.btn_load_from_File);
            this.groupBox_Configuration_file.Location = new System.Drawing.Point(330, 419);
            this.groupBox_Configuration_file.Name = "groupBox_Configuration_file";
            this.groupBox_Configuration_file.Size = new System.Drawing.Size(210, 77);
            this.groupBox_Configuration_file.TabIndex = 1010;
            this.groupBox_Configuration_file.TabStop = false;
            this.groupBox_Configuration_file.Text = "Configuration file";
            // 
            // btn_Save_to_File
            // 
            this.btn_Save_to_File.Location = new System.Drawing.Point(108, 19);
            this.btn_Save_to_File.Name = "btn_Save_to_File";
            this.btn_Save_to_File.Size = new System.Drawing.Size(96, 23);
            this.btn_Save_to_File.TabIndex = 1012;
            this.btn_Save_to_File.Text = "Save File";
            this.btn_Save_to_File.UseVisualStyleBackColor = true;
            this.btn_Save_to_File.Click += new System.EventHandler(this.btn_Save_to_File_Click);
            // 
            // btn_load_from_File
            // 
            this.btn_load_from_File.Location = new System.Drawing.Point(6, 19);
            this.btn_load_from_File.Name = "btn_load_from_File";
            this.btn_load_from_File.Size = new System.Drawing.Size(96, 23);
            this.btn_load_from_File.TabIndex = 1011;
            this.btn_load_from_File.Text = "Load File";
            this.btn_load_from_File.UseVisualStyleBackColor = true;
            this.btn_load_from_File.Click += new System.EventHandler(this.btn_load_from_File_Click);
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.groupBox_Configuration_file);
            this.Controls.Add(this.txt_Info_Box);
            this.Controls.Add(this.progressBar_Configuration);
            this.Controls.Add(this.groupBox_Custom_Settings);
            this.Controls.Add(this.groupBox_Main);
            this.Controls.Add(this.tabConfiguration);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Configuration";
            this.Text = "Configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Configuration_FormClosed);
            this.groupBox_Main.ResumeLayout(false);
            this.groupBox_Custom_Settings.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.groupBox_Inter_EEPROM.ResumeLayout(false);
            this.groupBox_Inter_EEPROM.PerformLayout();
            this.groupBox_Transmit_year.ResumeLayout(false);
            this.groupBox_Transmit_year.PerformLayout();
            this.groupBox_None_Storage_Mode.ResumeLayout(false);
            this.groupBox_None_Storage_Mode.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.groupBox_Printer_Header_Trailer.ResumeLayout(false);
            this.groupBox_Printer_Example.ResumeLayout(false);
            this.groupBox_Printer_Example.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Printer_Prozent)).EndInit();
            this.groupBox_Printer_Connection.ResumeLayout(false);
            this.groupBox_Printer_Connection.PerformLayout();
            this.groupBox_Printer_main.ResumeLayout(false);
            this.groupBox_Printer_main.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox_Printer_Format.ResumeLayout(false);
            this.groupBox_Printer_Format.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox_BT_Passkey.ResumeLayout(false);
            this.groupBox_BT_Passkey.PerformLayout();
            this.groupBox_BT_Mode.ResumeLayout(false);
            this.groupBox_BT_Mode.PerformLayout();
            this.groupBox_BT_Peer_address.ResumeLayout(false);
            this.groupBox_BT_Peer_address.PerformLayout();
            this.groupBox_BT_main.ResumeLayout(false);
            this.groupBox_BT_main.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox_Wireless_synchronisation.ResumeLayout(false);
            this.groupBox_Wireless_synchronisation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wirelesssync)).EndInit();
            this.groupBox_Check_doublereads.ResumeLayout(false);
            this.groupBox_Check_doublereads.PerformLayout();
            this.groupBox_Permanent_Read.ResumeLayout(false);
            this.groupBox_Permanent_Read.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Permanent_read_Timeout)).EndInit();
            this.groupBox_Permanent_Read_Advanced.ResumeLayout(false);
            this.groupBox_Permanent_Read_Advanced.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Permanent_read)).EndInit();
            this.groupBox_RF_Power.ResumeLayout(false);
            this.groupBox_RF_Power.PerformLayout();
            this.groupBox_IO.ResumeLayout(false);
            this.groupBox_IO.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox_Output_Example.ResumeLayout(false);
            this.groupBox_Output_Example.PerformLayout();
            this.groupBox_Start_character.ResumeLayout(false);
            this.groupBox_Start_character.PerformLayout();
            this.groupBox_Custom_Format.ResumeLayout(false);
            this.groupBox_Custom_Format.PerformLayout();
            this.groupBox_Output_Format.ResumeLayout(false);
            this.groupBox_Output_Format.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox_Online_Mode.ResumeLayout(false);
            this.groupBox_Online_Mode.PerformLayout();
            this.groupBox_Batterie.ResumeLayout(false);
            this.groupBox_Batterie.PerformLayout();
            this.groupBox_Kappe.ResumeLayout(false);
            this.groupBox_Kappe.PerformLayout();
            this.groupBox_Access_level.ResumeLayout(false);
            this.groupBox_Access_level.PerformLayout();
            this.groupBox_LCD.ResumeLayout(false);
            this.groupBox_EVRANO_Menu_Language.ResumeLayout(false);
            this.groupBox_EVRANO_Menu_Language.PerformLayout();
            this.groupBox_Second_Display_Line.ResumeLayout(false);
            this.groupBox_Second_Display_Line.PerformLayout();
            this.groupBox_LCD_Contrast.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LCD_Contrast)).EndInit();
            this.groupBox_Identification.ResumeLayout(false);
            this.groupBox_Identification.PerformLayout();
            this.groupBox_Extra_Settings.ResumeLayout(false);
            this.groupBox_Extra_Settings.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_Transponder.ResumeLayout(false);
            this.groupBox_Transponder.PerformLayout();
            this.tabConfiguration.ResumeLayout(false);
            this.groupBox_Configuration_file.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
