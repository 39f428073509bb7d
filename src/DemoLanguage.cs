/*
 * Dialog that lists the PC-software language files and stores the chosen one in
 * Form1.config.Language. On opening it scans a folder under the startup path. It adds "English"
 * and then the Language= name of each .txt file whose header passes check_Language_File, and
 * labels its own controls from Form1's Lng_Nr/Lng_Text arrays. Open File checks a chosen file,
 * copies it into the folder and lists the folder again. OK stores the selection and has Form1
 * either reset to English or load the language, while Cancel closes without change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace DRANOVEL
{
	public class DemoLanguage : System.Windows.Forms.Form
	{

		private Form1 m_form1;

		/// <summary>
		/// m_form1 must be set before update_DemoLanguage_Language, which reads its text arrays.
		/// </summary>
		public DemoLanguage(Form1 form1)
		{
			m_form1 = form1;
			InitializeComponent();
			this.refresh_Language_list();
			this.update_DemoLanguage_Language();
		}

		private void update_DemoLanguage_Language()
		{
			// With English selected the designer texts stay as they are.
			if (Form1.config.Language != null && Form1.config.Language != "English")
			{
				for (int i = 0; i < m_form1.Lng_Text.Length; i++)
				{
					// Stops at the first number above 2200, so the wanted numbers 1109 to 1420
					// must come before any larger one in Lng_Nr.
					if (m_form1.Lng_Nr[i] > 2200)
					{ return; }
					if (m_form1.Lng_Nr[i] > 1100)
					{
						switch (m_form1.Lng_Nr[i])
						{
							// Text 1201 serves both as the window title and as the label prefix
							// before the current language name.
							case 1201:
								this.Text = m_form1.Lng_Text[i];
								this.lab_EVRANO_menu_language.Text = m_form1.Lng_Text[i] + ": " + Form1.config.Language;
								break;
							case 1420:
								this.btn_Open_File.Text = m_form1.Lng_Text[i];
								break;
							case 1109:
								this.btn_ok.Text = m_form1.Lng_Text[i];
								break;
							case 1110:
								this.btn_Cancel.Text = m_form1.Lng_Text[i];
								break;
						}
					}
				}
			}
		}

		private void refresh_Language_list()
		{
			try
			{
				// This is the directory that gets listed; imported files are copied into it.
				string root = Application.StartupPath + "\\EVRANO Demo Language";
				if (Directory.Exists(root) != true)
				{
					Directory.CreateDirectory(root);
				}
				String[] fileArray = Directory.GetFiles(root);
				comboBox_Language.Items.Clear();
				comboBox_Language.Items.Add("English");
				string str_temp = "";
				for (int i = 0; i < fileArray.Length; i++)
				{
					try
					{

						// Contains matches ".txt" anywhere in the path, so a name like "x.txt.bak"
						// is checked too.
						if (fileArray[i].Contains(".txt"))
						{
							// Files that fail the check or throw are left out without any message.
							if (this.check_Language_File(fileArray[i], ref str_temp) == 0)
							{ comboBox_Language.Items.Add(str_temp); }
						}
					}
					catch { }
				}
				// "English" is selected after every refresh, so the current language is not
				// preselected.
				comboBox_Language.SelectedIndex = 0;
			}
			catch (DirectoryNotFoundException)
			{
				MessageBox.Show("Zielverzeichnis nicht gefunden");
			}
		}

		public int check_Language_File(string File, ref string str_Language)
		{
			StreamReader sr;
			try
			{ sr = new StreamReader(File, System.Text.Encoding.Default); }
			catch { return -1; }
			string line = sr.ReadLine();
			if (line == null || ! line.Contains("[File Type]"))
			{
				sr.Close();
				return 1;
			}
			line = sr.ReadLine();
			if (line == null || ! line.Contains("Type=EVRANO PC-Software Language File"))
			{
				sr.Close();
				return 2;
			}
			sr.ReadLine();
			sr.ReadLine();
			line = sr.ReadLine();
			if (line == null || !line.Contains("Language="))
			{
				sr.Close();
				return 4;
			}
			// Drops the nine characters of "Language=", assuming the key opens the line;
			// "Language=Deutsch" yields "Deutsch".
			str_Language = line.Remove(0, 9);
			sr.Close();
			return 0;
		}

		private void btn_Open_File_Click(object sender, EventArgs e)
		{
			OpenFileDialog oFile = new OpenFileDialog();
			string root = Application.StartupPath + "\\EVRANO Demo Language";
			oFile.InitialDirectory = root ;
			oFile.Filter = "EVRANO PC-Software Language File (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
			if (oFile.ShowDialog() == DialogResult.OK)
			{
				string str_temp = "";
				string name = oFile.FileName;
				// A file that fails the check is not copied, and no message says so.
				if (this.check_Language_File(name, ref str_temp) == 0)
				{
					string savepath = Application.StartupPath + "\\EVRANO Demo Language";
					if (Directory.Exists(savepath) != true)
					{
						Directory.CreateDirectory(savepath);
					}
					// Keeps only the file name, and an existing file with that name is overwritten.
					string savepath_file = savepath + "\\" + Path.GetFileName(name);
					try
					{ File.Copy(oFile.FileName, savepath_file, true); }
					catch (DirectoryNotFoundException)
					{ MessageBox.Show("Zielverzeichnis nicht gefunden"); }
					catch (FileNotFoundException) { }
					catch (ArgumentException) { }
					catch (IOException) { }
				}
			}
			// The list is rebuilt even after Cancel in the file dialog or a failed copy.
			refresh_Language_list();
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			try
			{
				// Any exception here, including one from Form1's methods, is swallowed and the
				// dialog still closes.
				Form1.config.Language = comboBox_Language.SelectedItem.ToString();
				if (Form1.config.Language == "English")
				{ m_form1.reset_Form1_Language(); }
				else
				{ m_form1.check_Language(); }
			}
			catch { }
			this.Close();
		}

		#region Windows Form-Designer-generierter Code

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{ components.Dispose(); }
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private System.Windows.Forms.Label lab_EVRANO_menu_language;
		private System.Windows.Forms.Button btn_ok;
		private System.Windows.Forms.Button btn_Open_File;
		private System.Windows.Forms.ComboBox comboBox_Language;
		private System.Windows.Forms.Button btn_Cancel;

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemoLanguage));
            this.lab_EVRANO_menu_language = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_Open_File = new System.Windows.Forms.Button();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_EVRANO_menu_language
            // 
            this.lab_EVRANO_menu_language.AutoSize = true;
            this.lab_EVRANO_menu_language.Location = new System.Drawing.Point(12, 14);
            this.lab_EVRANO_menu_language.Name = "lab_EVRANO_menu_language";
            this.lab_EVRANO_menu_language.Size = new System.Drawing.Size(161, 13);
            this.lab_EVRANO_menu_language.TabIndex = 4;
            this.lab_EVRANO_menu_language.Text = "EVRANO Demo Language: Englisch";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(156, 86);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(96, 23);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_Open_File
            // 
            this.btn_Open_File.Location = new System.Drawing.Point(156, 46);
            this.btn_Open_File.Name = "btn_Open_File";
            this.btn_Open_File.Size = new System.Drawing.Size(96, 23);
            this.btn_Open_File.TabIndex = 2;
            this.btn_Open_File.Text = "Open File";
            this.btn_Open_File.UseVisualStyleBackColor = true;
            this.btn_Open_File.Click += new System.EventHandler(this.btn_Open_File_Click);
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Location = new System.Drawing.Point(12, 46);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(138, 21);
            this.comboBox_Language.TabIndex = 1;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(54, 86);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(96, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // DemoLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 124);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lab_EVRANO_menu_language);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_Open_File);
            this.Controls.Add(this.comboBox_Language);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DemoLanguage";
            this.Text = "EVRANO Demo Language";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
