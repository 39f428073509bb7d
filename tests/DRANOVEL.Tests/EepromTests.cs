/*
 * Checks the EEPROM window's dump. Untranslated, it shows 32 rows of 16 bytes at addresses 0x0000
 * to 0x01F0. When translation is on, the text for each row, followed by a blank line, comes after
 * that row. Rows 16 to 31 get no text. After the main window disconnects, unreadable blocks are
 * left out, so nothing is shown.
 */
using System.Linq;
using Xunit;

namespace DRANOVEL.Tests
{
    public class EepromTests
    {
        /// <summary>
        /// checkBox1 chooses translation and button1 reads the EEPROM.
        /// </summary>
        static string Read(Eeprom e, bool translate)
        {
            Ui.Set(e, "checkBox1", translate);
            Ui.Click(e, "button1");
            return Ui.Text(e, "richTextBox1");
        }

        [Fact]
        public void Reads_the_EEPROM_and_translates_it()
        {
            using (App app = new App())
            {
                Eeprom e = app.Open<Eeprom>("menu_Eeprom");
                string[] lines = Read(e, false).Split('\n');
                // The 33 pieces are 32 rows plus the empty string after the final newline.
                Assert.Equal(33, lines.Length);
                Assert.Equal("0x0000 -  53 54 49 43 4B 20 52 45 41 44 45 52 20 20 20 20", lines[0]);
                Assert.Equal("0x0030 -  00 02 01 06 0A 01 01 00 00 03 00 00 00 00 02 00", lines[3]);
                Assert.Equal("0x01F0 - " + string.Concat(Enumerable.Repeat(" 00", 16)), lines[31]);
                // Row i starts with the address i*16 as four hex digits, for example i = 31 gives
                // 0x01F0.
                Assert.All(Enumerable.Range(0, 32), i => Assert.StartsWith("0x" + (i * 16).ToString("X4") + " -  ", lines[i]));

                string text = Read(e, true);
                Assert.StartsWith(lines[0] + "\nSTICK READER    \n\n" + lines[1] + "\nFIRMWARE 2.19\n\n", text);
                Assert.Contains(lines[2] + "\nSer:100231  NC:00  NC:00  CfgIniStr:  CFG_IO:F0  CFG_LED:00\n\n", text);
                Assert.Contains(lines[3] + "\nCFG_BLOCKNUMBER:00 CFG_MODE_SLAVER CFG_FORMAT_ASCII FDX_HDX READTIMEOUT:0A ", text);
                Assert.Contains(lines[4] + "\nCRC_HIGH:00 frei:", text);
                Assert.Contains(lines[9] + "\nfrei:\n\n" + lines[10] + "\nCONFIG_STICK 0x00A0 - 0x00C9\n\n", text);
                // The rows from 16 on, the final empty piece included, follow with no text between
                // them.
                Assert.Contains(lines[15] + "\nCONFIG_STICK 0x00A0 - 0x00C9\n\n" + string.Join("\n", lines.Skip(16)), text);

                // Blocks that cannot be read are left out.
                Ui.Do(() => app.Main.Disconnect());
                Assert.Equal("", Read(e, false));
            }
        }
    }
}
