/*
 * Builds the configuration dialog from the main form and an access flag. The flag only adds
 * controls: when true it shows and enables three group boxes and one checkbox, and when false they
 * keep the state InitializeComponent gave them. Language text and the histories from
 * initBtPeerHistory and initPrinterHistory are then set up in that order. Finally the combo boxes
 * are either reset to their first entries or left to get_all, depending on the main form's
 * Connection_Status.
 */
using System.Windows.Forms;

namespace DRANOVEL
{
    public partial class Configuration : Form
    {
        public Configuration(Form1 form1, bool Access)
        {
            InitializeComponent();
            // The main form is stored before the calls below, since the branch at the end reads
            // Connection_Status through m_form1.
            m_form1 = form1;

            // With Access false nothing in this block runs, so these controls keep their designer
            // state.
            if (Access == true)
            {
                groupBox_Transponder.Visible = true;
                groupBox_Transponder.Enabled = true;
                groupBox_Kappe.Visible = true;
                groupBox_Kappe.Enabled = true;
                groupBox_Batterie.Visible = true;
                groupBox_Batterie.Enabled = true;

                checkBox_Permanent_Read_Check_Doublereads_Off.Visible = true;
                checkBox_Permanent_Read_Check_Doublereads_Off.Enabled = true;
            }

            update_Configuration_Language();
            initBtPeerHistory();
            initPrinterHistory();

            // Any status other than 2 selects index 0 in each listed combo box, so each one starts
            // on its first entry; each list needs at least one item, or setting index 0 throws.
            if (m_form1.Connection_Status != 2)
            {
                comboBox_Custom_Format_Animal_Flag.SelectedIndex = 0;
                comboBox_Custom_Format_Command_Prompt.SelectedIndex = 0;
                comboBox_Custom_Format_Country.SelectedIndex = 0;
                comboBox_Custom_Format_Date.SelectedIndex = 0;
                comboBox_Custom_Format_Time.SelectedIndex = 0;
                comboBox_Custom_Format_Data_Block.SelectedIndex = 0;
                comboBox_Custom_Format_Extended.SelectedIndex = 0;
                comboBox_Custom_Format_Field_csv.SelectedIndex = 0;
                comboBox_Custom_Format_ID_Format.SelectedIndex = 0;
                comboBox_Custom_Format_Initial_Character.SelectedIndex = 0;
                comboBox_Custom_Format_Leading_Zeros.SelectedIndex = 0;
                comboBox_Custom_Format_Number_Format.SelectedIndex = 0;

                comboBox_Printer_Tear_Bar.SelectedIndex = 0;
                comboBox_Printer_add_space.SelectedIndex = 0;
                comboBox_Printer_AnimalFlag.SelectedIndex = 0;
                comboBox_Printer_Ausrichtung.SelectedIndex = 0;
                comboBox_Printer_Counter.SelectedIndex = 0;
                comboBox_Printer_Country_Code.SelectedIndex = 0;
                comboBox_Printer_Date.SelectedIndex = 0;
                comboBox_Printer_Einzug.SelectedIndex = 0;
                comboBox_Printer_Hersteller.SelectedIndex = 0;
                comboBox_Printer_Zebra.SelectedIndex = 0;
                comboBox_Printer_Apex.SelectedIndex = 0;
                comboBox_Printer_ID_Code_Format.SelectedIndex = 0;
                comboBox_Printer_InitialChar.SelectedIndex = 0;
                comboBox_Printer_Separator.SelectedIndex = 0;
                comboBox_Printer_Size.SelectedIndex = 0;
                comboBox_Printer_Tagtype.SelectedIndex = 0;
                comboBox_Printer_Time.SelectedIndex = 0;
                comboBox_Printer_Zeilenvorschub.SelectedIndex = 0;

                comboBox_Custom_Format_Reserved.SelectedIndex = 0;
                comboBox_Custom_Format_Retagging.SelectedIndex = 0;
                comboBox_Custom_Format_Tag_Type.SelectedIndex = 0;
                comboBox_Custom_Format_User.SelectedIndex = 0;
            }
            else
            {
                // Only status 2 takes this path, where get_all is called instead of setting the
                // defaults above.
                get_all();
            }            
        }
    }
}
