using System.Windows.Forms;



namespace DRANOVEL
{
	/// <summary>
	/// Settings of the PC program, kept in Form1.config. Form1 reads them at start and writes
	/// them on closing with MyTools.ConfigRead/ConfigSave, one value a line in the order of
	/// get_Lines. The defaults are those of the first start: COM1, 9600 baud, English.
	/// </summary>
	public class Config_Structure
	{
		public string PortName = "COM1";
		public int BaudRate = 9600;
		/// <summary>
		/// The Language= name of the PC-software language file, or "English" for the built-in
		/// texts.
		/// </summary>
		public string Language = "English";
		public string FilePathDataBase = "";
		public string FilePathDemoData = "";
		public string FilePathPrinterHeaderTrailer = "";
		/// <summary>
		/// Event database active: Form1 shows the event of each tag read that is in the table.
		/// </summary>
		public bool EventDataBase = false;
		/// <summary>
		/// Most recent first, each "ADDRESS;NAME".
		/// </summary>
		public string BtPeerHistory0 = "", BtPeerHistory1 = "", BtPeerHistory2 = "", BtPeerHistory3 = "", BtPeerHistory4 = "";
		public string BtPrinterHistory0 = "", BtPrinterHistory1 = "", BtPrinterHistory2 = "", BtPrinterHistory3 = "", BtPrinterHistory4 = "";

		public string[] get_Lines()
		{
			return new string[] { PortName, BaudRate.ToString(), Language, FilePathDataBase, FilePathDemoData,
				FilePathPrinterHeaderTrailer, EventDataBase.ToString(),
				BtPeerHistory0, BtPeerHistory1, BtPeerHistory2, BtPeerHistory3, BtPeerHistory4,
				BtPrinterHistory0, BtPrinterHistory1, BtPrinterHistory2, BtPrinterHistory3, BtPrinterHistory4 };
		}

		/// <summary>
		/// Takes the values of a saved file. A shorter file keeps the defaults of the missing
		/// lines; an empty language or a baud rate that is no number keeps the default too.
		/// </summary>
		public void set_Lines(string[] Lines)
		{
			string[] s = get_Lines();
			for (int i = 0; (i < Lines.Length) && (i < s.Length); i++) s[i] = Lines[i];

			PortName = s[0];
			int.TryParse(s[1], out BaudRate);
			if (BaudRate <= 0) BaudRate = 9600;
			Language = (s[2] == "") ? "English" : s[2];
			FilePathDataBase = s[3];
			FilePathDemoData = s[4];
			FilePathPrinterHeaderTrailer = s[5];
			EventDataBase = (s[6] == true.ToString());
			BtPeerHistory0 = s[7]; BtPeerHistory1 = s[8]; BtPeerHistory2 = s[9]; BtPeerHistory3 = s[10]; BtPeerHistory4 = s[11];
			BtPrinterHistory0 = s[12]; BtPrinterHistory1 = s[13]; BtPrinterHistory2 = s[14]; BtPrinterHistory3 = s[15]; BtPrinterHistory4 = s[16];
		}
	}
}
