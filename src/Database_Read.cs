/*
 * Byte offsets into one device record, 16 bytes or 17 with a trailing year byte, used by get_DB
 * and convert_DB.
 */
using System.Windows.Forms;

namespace DRANOVEL
{
    public partial class Database : Form
    {
        const byte DB_FLAG = 0;
        const byte DB_NR_HIGH = 0;
        const byte DB_NR_LOW = 1;
        const byte DB_TYP = 2;

        const byte ID0 = 3;
        const byte ID1 = 4;
        const byte ID2 = 5;
        const byte ID3 = 6;
        const byte ID4 = 7;
        /// <summary>
        /// Byte 7 is shared: its low 6 bits belong to the ID, its top 2 to the country code.
        /// </summary>
        const byte CC0 = 7;
        const byte CC1 = 8;
        const byte TAG_TYP = 11;
        const byte TIME0 = 12;
        const byte TIME1 = 13;
        const byte TIME2 = 14;
        const byte TIME3 = 15;
        const byte TIME4 = 16;

        const byte DB_TAG_SIZE = 16;
        const byte DB_TAG_AND_YEAR_SIZE = 17;
        
    }
}
