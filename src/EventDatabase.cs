/*
 * Edits a table of up to ten transponder-ID and event pairs kept in the owner's EventDatabase
 * array, and shows it as "ID   event" lines in a list box. The constructor translates the captions
 * and loads the rows that are not free. It also starts a background thread that checks
 * Form1.new_ID every 100 ms and copies each newly received tag ID into the ID box. Assign pads the
 * ID to 12 digits and then replaces or inserts a row, changing the list and the array together.
 * Remove frees the matching row. Show passes the pair to DLE_Protokoll.show_Tag_Event, and
 * Activate toggles config.EventDataBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRANOVEL
{
	public class EventDatabase : Form
	{
		/// <summary>
		/// Owner window that holds the shared EventDatabase array, the language tables and the
		/// latest received ID.
		/// </summary>
		private Form1 m_form1 = null;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox_Transponder_ID_and_Event;
		private System.Windows.Forms.GroupBox groupBox_Event_Database;
		private System.Windows.Forms.Label lab_Event;
		private System.Windows.Forms.Label lab_ID;
		private System.Windows.Forms.TextBox txt_Event;
		private System.Windows.Forms.TextBox txt_Transponder_ID;
		private System.Windows.Forms.Button btn_Remove;
		private System.Windows.Forms.Button btn_Assign;
		private System.Windows.Forms.Button btn_Sort;
		private System.Windows.Forms.Button btn_Show;
		private System.Windows.Forms.Button btn_Activate;
		private System.Windows.Forms.ListBox listBox_Events;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;

		public EventDatabase(Form1 form1)
		{
			InitializeComponent();
			m_form1 = form1;
			update_EventDatabase_Language();
			// The designer caption "Activate" fits the inactive state only.
			if (Form1.config.EventDataBase) btn_Activate.Text = m_form1.get_LNG_String(1606, "Deactivate");
			// Starting from the current new_ID means the thread reacts only to IDs received after
			// the form opened.
			alt_ID = m_form1.new_ID;

			// This thread takes over each newly received transponder ID into the form
			System.Threading.Thread my_Event_Thread = new System.Threading.Thread(Event_Thread);
			my_Event_Thread.IsBackground = true;
			my_Event_Thread.Start();

			listBox_Events.Items.Clear();
			// Column 0 holds the ID and column 1 the event, and rows equal to FREE_ID are empty
			// slots. Each item is the ID, three spaces and the event, and later code splits items
			// at those fixed offsets.
			for (int i = 0; i < 10; i++)
			{
				if (!m_form1.EventDatabase[i, 0].Equals(Form1.FREE_ID))
				{
					listBox_Events.Items.Add(m_form1.EventDatabase[i, 0] + "   " + m_form1.EventDatabase[i, 1]);
				}
			}
			//-----------------------------------------------------------------

		}


		//#############################################################################

		private void update_EventDatabase_Language()
		{
			// English keeps the designer captions, so no lookup is done.
			if (Form1.config.Language == null || Form1.config.Language == "English")
			{
				return;
			}

			for (int i = 0; i < m_form1.Lng_Text.Length; i++)
			{
				if (m_form1.Lng_Nr[i] == 1025)
				{
					this.Text = m_form1.Lng_Text[i];
					groupBox_Event_Database.Text = m_form1.Lng_Text[i];
				}

				// The loop stops at the first number above 1700, so it relies on Lng_Nr ascending;
				// entry 1025, the window title, must come before that point.
				if (m_form1.Lng_Nr[i] > 1700) return;

				if (m_form1.Lng_Nr[i] > 1600)
				{
					switch (m_form1.Lng_Nr[i])
					{
						case 1601:
							groupBox_Transponder_ID_and_Event.Text = m_form1.Lng_Text[i];
							break;
						case 1602:
							// Cuts the text to seven characters, matching the seven-character
							// designer placeholder, e.g. "Transponder" becomes "Transpo". The cut
							// is also written back into the shared Lng_Text.
							if (m_form1.Lng_Text[i].Length > 7)
							{
								m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(7, m_form1.Lng_Text[i].Length - 7);
							}
							lab_ID.Text = m_form1.Lng_Text[i];
							break;
						case 1603:
							if (m_form1.Lng_Text[i].Length > 7)
							{
								m_form1.Lng_Text[i] = m_form1.Lng_Text[i].Remove(7, m_form1.Lng_Text[i].Length - 7);
							}
							lab_Event.Text = m_form1.Lng_Text[i];
							break;
						case 1604:
							btn_Show.Text = m_form1.Lng_Text[i];
							break;
						case 1605:
							btn_Assign.Text = m_form1.Lng_Text[i];
							break;
						case 1606:
							// Entries 1606 and 1609 both caption btn_Activate; only the one
							// matching the current EventDataBase state is applied, so 1606 is the
							// caption shown while active.
							if (Form1.config.EventDataBase)
							{
								btn_Activate.Text = m_form1.Lng_Text[i];
							}
							break;
						case 1607:
							btn_Remove.Text = m_form1.Lng_Text[i];
							break;
						case 1608:
							btn_Sort.Text = m_form1.Lng_Text[i];
							break;
						case 1609:
							if (!Form1.config.EventDataBase)
							{
								btn_Activate.Text = m_form1.Lng_Text[i];
							}
							break;
					}
				}
			}
		}
        //#############################################################################

		public bool bool_MyEventThreadIsRunning = false;
		/// <summary>
		/// Last ID seen by the polling thread, compared with Form1.new_ID to detect a new reading.
		/// </summary>
		private byte alt_ID;

		private void Event_Thread()
		{
			bool_MyEventThreadIsRunning = true;

			// Turns off the cross-thread check process-wide. The text boxes are still written on
			// the window's thread, so a user's edit there and a new ID never collide.
			Control.CheckForIllegalCrossThreadCalls = false;

			// The loop ends only after FormClosing clears bool_MyEventThreadIsRunning. The flag is
			// checked after each pass, so the exit can lag by up to 100 ms.
			while (true)           // wait for thread termination
			{
				System.Threading.Thread.Sleep(100);

				// Any exception in a pass is swallowed and polling continues.
				try
				{
					if (m_form1.new_ID != alt_ID) // id changed
					{
						alt_ID = m_form1.new_ID;
						MyTools.Invoke(this, delegate
						{
							txt_Transponder_ID.Text = m_form1.txt_Received_Tag_ID.Text;
							// Text containing "x" empties the ID box instead of being taken over.
							// The event box is cleared so an old event is not paired with the new
							// tag.
							if (txt_Transponder_ID.Text.Contains("x")) txt_Transponder_ID.Text = "";
							txt_Event.Text = "";
						});
					}
				}
				catch
				{
				}

				if (!bool_MyEventThreadIsRunning) break;
			}
		}

		//--------------------------------------------------------------------------------

		private void btn_Show_Click(object sender, EventArgs e)
		{
			long number = 0;
			try
			{
				// A non-numeric ID is reported and nothing is sent.
				number = Convert.ToInt64(txt_Transponder_ID.Text);
			}
			catch
			{
				MessageBox.Show(m_form1.get_LNG_String(21, "Error") + " " + m_form1.get_LNG_String(1602, "ID"));
				return;
			}
			DLE_Protokoll.show_Tag_Event(number, txt_Event.Text);
		}

		private void btn_Activate_Click(object sender, EventArgs e)
		{
			if (Form1.config.EventDataBase)
			{
				Form1.config.EventDataBase = false;
				btn_Activate.Text = m_form1.get_LNG_String(1609, "Activate");
			}
			else
			{
				Form1.config.EventDataBase = true;
				btn_Activate.Text = m_form1.get_LNG_String(1606, "Deactivate");
			}
			// Repaints the main window after the setting changes.
			m_form1.Refresh();
		}


		private void EventDatabase_FormClosing(object sender, FormClosingEventArgs e)
		{
			bool_MyEventThreadIsRunning = false;
		}

		private void btn_Remove_Click(object sender, EventArgs e)
		{
			if (listBox_Events.Items.Count >= 0)
			{
				if (listBox_Events.SelectedIndex >= 0)
				{
					for (int i = 0; i < 10; i++)
					{
						// The first 12 characters of the selected item are its ID, and the first
						// array row with that ID is freed. The list item is removed even when no
						// row matched.
						if (m_form1.EventDatabase[i, 0].Equals(
							listBox_Events.Items[listBox_Events.SelectedIndex].ToString().Remove(12)))
						{
							m_form1.EventDatabase[i, 0] = Form1.FREE_ID;
							m_form1.EventDatabase[i, 1] = Form1.FREE_EVENT;
							break;
						}
					}
					listBox_Events.Items.RemoveAt(listBox_Events.SelectedIndex);
				}
			}
		}

		private void btn_Assign_Click(object sender, EventArgs e)
		{

			if (txt_Transponder_ID.Text.Length > 0)
			{
				// Padding and then trimming gives exactly 12 characters: "4711" becomes
				// "000000004711", and a 14-digit ID keeps its last 12 digits.
				txt_Transponder_ID.Text = (txt_Transponder_ID.Text).PadLeft(12, '0');
				txt_Transponder_ID.Text = txt_Transponder_ID.Text.Remove(0, txt_Transponder_ID.Text.Length - 12);

				if (txt_Event.Text.Length > 0)
				{
					// Events of 1 to 15 characters are accepted; 16 or more are rejected.
					if (txt_Event.Text.Length < 16)
					{
						bool exists = false;
						int j = 0;
						for (; j < listBox_Events.Items.Count; j++)
						{
							string temp = listBox_Events.Items[j].ToString();
							// Only the ID at the start of an item counts, not digits in its event
							// text.
							if (temp.StartsWith(txt_Transponder_ID.Text))
							{
								exists = true;
								break;
							}
						}

						try
						{
							// Only parses the ID. A non-numeric ID goes to the catch below and
							// shows the ID error before any list or array change.
							Convert.ToDecimal(txt_Transponder_ID.Text);
							if (exists)
							{
								DialogResult result = MessageBox.Show(txt_Transponder_ID.Text + 
									" " + m_form1.get_LNG_String(1610, "already exists. Replace it?"),
									Application.ProductName, MessageBoxButtons.YesNo,
									MessageBoxIcon.Question);

								if (result == DialogResult.Yes)
								{
									// The matched item is removed and re-added at the end of the
									// list, while the array row with the same ID gets the new
									// event in place.
									for (j = 0; j < listBox_Events.Items.Count; j++)
									{
										string temp_string = listBox_Events.Items[j].ToString();
										if (temp_string.StartsWith(txt_Transponder_ID.Text))
										{
											listBox_Events.Items.RemoveAt(j);
											listBox_Events.Items.Add(txt_Transponder_ID.Text + "   " + txt_Event.Text);
											for (int k = 0; k < 10; k++)
											{
												if (m_form1.EventDatabase[k, 0].Equals(txt_Transponder_ID.Text))
												{
													m_form1.EventDatabase[k, 0] = txt_Transponder_ID.Text;
													m_form1.EventDatabase[k, 1] = txt_Event.Text;
													break;
												}
											}
										}
									}
								}

							}
							else //inser a new one
							{
								// The list count stands for the number of used rows; the new pair
								// goes into the first FREE_ID row of the array.
								if (listBox_Events.Items.Count < 10)
								{
									listBox_Events.Items.Add(txt_Transponder_ID.Text + "   " + txt_Event.Text);
									for (int i = 0; i < 10; i++)
									{
										if (m_form1.EventDatabase[i, 0].Equals(Form1.FREE_ID))
										{
											m_form1.EventDatabase[i, 0] = txt_Transponder_ID.Text;
											m_form1.EventDatabase[i, 1] = txt_Event.Text;
											break;
										}
									}
								}
								else
								{
									MessageBox.Show(m_form1.get_LNG_String(1611, "The maximum of 10 Events reached"));
								}
							}
						}
						catch
						{
							MessageBox.Show(m_form1.get_LNG_String(21, "Error") + " " + m_form1.get_LNG_String(1602, "ID"));
						}
					}
					else
					{
						MessageBox.Show(m_form1.get_LNG_String(1612, "Length of event string exeed allowed maximum of 16 characters"));
					}
				}
				else
				{
					MessageBox.Show(m_form1.get_LNG_String(1613, "No event string selected"));
				}
			}
			else
			{
				MessageBox.Show(m_form1.get_LNG_String(1614, "No transponder selected"));
			}
		}

		private void btn_Sort_Click(object sender, EventArgs e)
		{
			// Sorts only the list, not the array. Because IDs are zero-padded to 12 digits, text
			// order equals ID order. Sorted stays true, so later additions are inserted in order.
			listBox_Events.Sorted = true;
		}

		private void listBox_Events_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listBox_Events.Items.Count >= 0)
			{
				if (listBox_Events.SelectedIndex >= 0)
				{
					// Splits an item back apart: characters 0 to 11 are the ID, and after the
					// three spaces the event starts at index 15.
					txt_Transponder_ID.Text = listBox_Events.Items[listBox_Events.SelectedIndex].ToString().Remove(12);
					txt_Event.Text = listBox_Events.Items[listBox_Events.SelectedIndex].ToString().Remove(0, 15);
				}
			}
		}

		/// <summary>
		/// Releases the designer's components container when disposing, then the form itself.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventDatabase));
			this.groupBox_Transponder_ID_and_Event = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lab_Event = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lab_ID = new System.Windows.Forms.Label();
			this.btn_Assign = new System.Windows.Forms.Button();
			this.btn_Show = new System.Windows.Forms.Button();
			this.txt_Event = new System.Windows.Forms.TextBox();
			this.txt_Transponder_ID = new System.Windows.Forms.TextBox();
			this.groupBox_Event_Database = new System.Windows.Forms.GroupBox();
			this.listBox_Events = new System.Windows.Forms.ListBox();
			this.btn_Remove = new System.Windows.Forms.Button();
			this.btn_Sort = new System.Windows.Forms.Button();
			this.btn_Activate = new System.Windows.Forms.Button();
			this.groupBox_Transponder_ID_and_Event.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox_Event_Database.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Transponder_ID_and_Event
			// 
			this.groupBox_Transponder_ID_and_Event.Controls.Add(this.panel2);
			this.groupBox_Transponder_ID_and_Event.Controls.Add(this.panel1);
			this.groupBox_Transponder_ID_and_Event.Controls.Add(this.btn_Assign);
			this.groupBox_Transponder_ID_and_Event.Controls.Add(this.btn_Show);
			this.groupBox_Transponder_ID_and_Event.Controls.Add(this.txt_Event);
			this.groupBox_Transponder_ID_and_Event.Controls.Add(this.txt_Transponder_ID);
			this.groupBox_Transponder_ID_and_Event.Location = new System.Drawing.Point(12, 12);
			this.groupBox_Transponder_ID_and_Event.Name = "groupBox_Transponder_ID_and_Event";
			this.groupBox_Transponder_ID_and_Event.Size = new System.Drawing.Size(312, 80);
			this.groupBox_Transponder_ID_and_Event.TabIndex = 10;
			this.groupBox_Transponder_ID_and_Event.TabStop = false;
			this.groupBox_Transponder_ID_and_Event.Text = "Transponder ID and Event";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lab_Event);
			this.panel2.Location = new System.Drawing.Point(157, 22);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(45, 20);
			this.panel2.TabIndex = 10;
			// 
			// lab_Event
			// 
			this.lab_Event.AutoSize = true;
			this.lab_Event.Dock = System.Windows.Forms.DockStyle.Right;
			this.lab_Event.Location = new System.Drawing.Point(7, 0);
			this.lab_Event.Name = "lab_Event";
			this.lab_Event.Size = new System.Drawing.Size(38, 13);
			this.lab_Event.TabIndex = 9;
			this.lab_Event.Text = "Event:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lab_ID);
			this.panel1.Location = new System.Drawing.Point(6, 22);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(45, 20);
			this.panel1.TabIndex = 9;
			// 
			// lab_ID
			// 
			this.lab_ID.AutoSize = true;
			this.lab_ID.Dock = System.Windows.Forms.DockStyle.Right;
			this.lab_ID.Location = new System.Drawing.Point(-4, 0);
			this.lab_ID.Name = "lab_ID";
			this.lab_ID.Size = new System.Drawing.Size(49, 13);
			this.lab_ID.TabIndex = 8;
			this.lab_ID.Text = "1234567";
			// 
			// btn_Assign
			// 
			this.btn_Assign.Location = new System.Drawing.Point(210, 51);
			this.btn_Assign.Name = "btn_Assign";
			this.btn_Assign.Size = new System.Drawing.Size(96, 23);
			this.btn_Assign.TabIndex = 4;
			this.btn_Assign.Text = "Assign";
			this.btn_Assign.UseVisualStyleBackColor = true;
			this.btn_Assign.Click += new System.EventHandler(this.btn_Assign_Click);
			// 
			// btn_Show
			// 
			this.btn_Show.Location = new System.Drawing.Point(108, 51);
			this.btn_Show.Name = "btn_Show";
			this.btn_Show.Size = new System.Drawing.Size(96, 23);
			this.btn_Show.TabIndex = 3;
			this.btn_Show.Text = "Show";
			this.btn_Show.UseVisualStyleBackColor = true;
			this.btn_Show.Click += new System.EventHandler(this.btn_Show_Click);
			// 
			// txt_Event
			// 
			this.txt_Event.Location = new System.Drawing.Point(206, 19);
			this.txt_Event.Name = "txt_Event";
			this.txt_Event.Size = new System.Drawing.Size(100, 20);
			this.txt_Event.TabIndex = 2;
			this.txt_Event.Text = "123456789012345";
			// 
			// txt_Transponder_ID
			// 
			this.txt_Transponder_ID.Location = new System.Drawing.Point(55, 19);
			this.txt_Transponder_ID.Name = "txt_Transponder_ID";
			this.txt_Transponder_ID.Size = new System.Drawing.Size(100, 20);
			this.txt_Transponder_ID.TabIndex = 1;
			// 
			// groupBox_Event_Database
			// 
			this.groupBox_Event_Database.Controls.Add(this.listBox_Events);
			this.groupBox_Event_Database.Controls.Add(this.btn_Remove);
			this.groupBox_Event_Database.Controls.Add(this.btn_Sort);
			this.groupBox_Event_Database.Controls.Add(this.btn_Activate);
			this.groupBox_Event_Database.Location = new System.Drawing.Point(12, 98);
			this.groupBox_Event_Database.Name = "groupBox_Event_Database";
			this.groupBox_Event_Database.Size = new System.Drawing.Size(312, 204);
			this.groupBox_Event_Database.TabIndex = 20;
			this.groupBox_Event_Database.TabStop = false;
			this.groupBox_Event_Database.Text = "Event Database";
			// 
			// listBox_Events
			// 
			this.listBox_Events.FormattingEnabled = true;
			this.listBox_Events.Location = new System.Drawing.Point(6, 19);
			this.listBox_Events.Name = "listBox_Events";
			this.listBox_Events.Size = new System.Drawing.Size(300, 147);
			this.listBox_Events.TabIndex = 21;
			this.listBox_Events.SelectedIndexChanged += new System.EventHandler(this.listBox_Events_SelectedIndexChanged);
			// 
			// btn_Remove
			// 
			this.btn_Remove.Location = new System.Drawing.Point(108, 175);
			this.btn_Remove.Name = "btn_Remove";
			this.btn_Remove.Size = new System.Drawing.Size(96, 23);
			this.btn_Remove.TabIndex = 23;
			this.btn_Remove.Text = "Remove";
			this.btn_Remove.UseVisualStyleBackColor = true;
			this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
			// 
			// btn_Sort
			// 
			this.btn_Sort.Location = new System.Drawing.Point(210, 175);
			this.btn_Sort.Name = "btn_Sort";
			this.btn_Sort.Size = new System.Drawing.Size(96, 23);
			this.btn_Sort.TabIndex = 24;
			this.btn_Sort.Text = "Sort";
			this.btn_Sort.UseVisualStyleBackColor = true;
			this.btn_Sort.Click += new System.EventHandler(this.btn_Sort_Click);
			// 
			// btn_Activate
			// 
			this.btn_Activate.Location = new System.Drawing.Point(6, 175);
			this.btn_Activate.Name = "btn_Activate";
			this.btn_Activate.Size = new System.Drawing.Size(96, 23);
			this.btn_Activate.TabIndex = 22;
			this.btn_Activate.Text = "Activate";
			this.btn_Activate.UseVisualStyleBackColor = true;
			this.btn_Activate.Click += new System.EventHandler(this.btn_Activate_Click);
			// 
			// EventDatabase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(334, 314);
			this.Controls.Add(this.groupBox_Event_Database);
			this.Controls.Add(this.groupBox_Transponder_ID_and_Event);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(350, 350);
			this.MinimumSize = new System.Drawing.Size(350, 350);
			this.Name = "EventDatabase";
			this.Text = "EventDatabase";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EventDatabase_FormClosing);
			this.groupBox_Transponder_ID_and_Event.ResumeLayout(false);
			this.groupBox_Transponder_ID_and_Event.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox_Event_Database.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
