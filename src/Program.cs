using System;
using System.Windows.Forms;

namespace DRANOVEL
{
    static class Program
    {
        /// <summary>
        /// STA, because the windows open file dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
