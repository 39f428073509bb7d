namespace DRANOVEL
{
    partial class Database
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Database));
            this.groupBox_Amount_of_datasets = new System.Windows.Forms.GroupBox();
            this.txt_Amount_of_datasets = new System.Windows.Forms.TextBox();
            this.btn_get_amount_of_datasets = new System.Windows.Forms.Button();
            this.groupBox_Dataset = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Number = new System.Windows.Forms.NumericUpDown();
            this.txt_Time = new System.Windows.Forms.TextBox();
            this.txt_Date = new System.Windows.Forms.TextBox();
            this.txt_Tagtype = new System.Windows.Forms.TextBox();
            this.txt_ID = new System.Windows.Forms.TextBox();
            this.txt_Countrycode = new System.Windows.Forms.TextBox();
            this.lab_Number = new System.Windows.Forms.Label();
            this.btn_get_Dataset = new System.Windows.Forms.Button();
            this.lab_Time = new System.Windows.Forms.Label();
            this.lab_Date = new System.Windows.Forms.Label();
            this.lab_Tagtype = new System.Windows.Forms.Label();
            this.lab_ID = new System.Windows.Forms.Label();
            this.lab_Countrycode = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.groupBox_Database = new System.Windows.Forms.GroupBox();
            this.richTextBox_Datasets = new System.Windows.Forms.RichTextBox();
            this.groupBox_File = new System.Windows.Forms.GroupBox();
            this.checkBox_New_file_on_new_group = new System.Windows.Forms.CheckBox();
            this.btn_Load = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.groupBox_Main = new System.Windows.Forms.GroupBox();
            this.radioButton_Get_all_Block_Request = new System.Windows.Forms.RadioButton();
            this.radioButton_Get_all_Single_Request = new System.Windows.Forms.RadioButton();
            this.btn_get_all = new System.Windows.Forms.Button();
            this.btn_clear_all = new System.Windows.Forms.Button();
            this.groupBox_Separation = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_Seperation_string = new System.Windows.Forms.Label();
            this.txt_Seperation_string = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox_Amount_of_datasets.SuspendLayout();
            this.groupBox_Dataset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Number)).BeginInit();
            this.groupBox_Database.SuspendLayout();
            this.groupBox_File.SuspendLayout();
            this.groupBox_Main.SuspendLayout();
            this.groupBox_Separation.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Amount_of_datasets
            // 
            this.groupBox_Amount_of_datasets.Controls.Add(this.txt_Amount_of_datasets);
            this.groupBox_Amount_of_datasets.Controls.Add(this.btn_get_amount_of_datasets);
            this.groupBox_Amount_of_datasets.Location = new System.Drawing.Point(12, 84);
            this.groupBox_Amount_of_datasets.Name = "groupBox_Amount_of_datasets";
            this.groupBox_Amount_of_datasets.Size = new System.Drawing.Size(210, 56);
            this.groupBox_Amount_of_datasets.TabIndex = 20;
            this.groupBox_Amount_of_datasets.TabStop = false;
            this.groupBox_Amount_of_datasets.Text = "Amount of datasets";
            // 
            // txt_Amount_of_datasets
            // 
            this.txt_Amount_of_datasets.Location = new System.Drawing.Point(6, 21);
            this.txt_Amount_of_datasets.Name = "txt_Amount_of_datasets";
            this.txt_Amount_of_datasets.Size = new System.Drawing.Size(96, 20);
            this.txt_Amount_of_datasets.TabIndex = 21;
            this.txt_Amount_of_datasets.TabStop = false;
            // 
            // btn_get_amount_of_datasets
            // 
            this.btn_get_amount_of_datasets.Location = new System.Drawing.Point(108, 19);
            this.btn_get_amount_of_datasets.Name = "btn_get_amount_of_datasets";
            this.btn_get_amount_of_datasets.Size = new System.Drawing.Size(96, 23);
            this.btn_get_amount_of_datasets.TabIndex = 22;
            this.btn_get_amount_of_datasets.Text = "get";
            this.btn_get_amount_of_datasets.UseVisualStyleBackColor = true;
            this.btn_get_amount_of_datasets.Click += new System.EventHandler(this.btn_get_amount_of_datasets_Click);
            // 
            // groupBox_Dataset
            // 
            this.groupBox_Dataset.Controls.Add(this.numericUpDown_Number);
            this.groupBox_Dataset.Controls.Add(this.txt_Time);
            this.groupBox_Dataset.Controls.Add(this.txt_Date);
            this.groupBox_Dataset.Controls.Add(this.txt_Tagtype);
            this.groupBox_Dataset.Controls.Add(this.txt_ID);
            this.groupBox_Dataset.Controls.Add(this.txt_Countrycode);
            this.groupBox_Dataset.Controls.Add(this.lab_Number);
            this.groupBox_Dataset.Controls.Add(this.btn_get_Dataset);
            this.groupBox_Dataset.Controls.Add(this.lab_Time);
            this.groupBox_Dataset.Controls.Add(this.lab_Date);
            this.groupBox_Dataset.Controls.Add(this.lab_Tagtype);
            this.groupBox_Dataset.Controls.Add(this.lab_ID);
            this.groupBox_Dataset.Controls.Add(this.lab_Countrycode);
            this.groupBox_Dataset.Location = new System.Drawing.Point(12, 146);
            this.groupBox_Dataset.Name = "groupBox_Dataset";
            this.groupBox_Dataset.Size = new System.Drawing.Size(210, 206);
            this.groupBox_Dataset.TabIndex = 30;
            this.groupBox_Dataset.TabStop = false;
            this.groupBox_Dataset.Text = "Dataset";
            // 
            // numericUpDown_Number
            // 
            this.numericUpDown_Number.Location = new System.Drawing.Point(82, 150);
            this.numericUpDown_Number.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_Number.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Number.Name = "numericUpDown_Number";
            this.numericUpDown_Number.Size = new System.Drawing.Size(122, 20);
            this.numericUpDown_Number.TabIndex = 36;
            this.numericUpDown_Number.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Number.DoubleClick += new System.EventHandler(this.numericUpDown_Number_Click);
            this.numericUpDown_Number.ValueChanged += new System.EventHandler(this.numericUpDown_Number_Click);
            this.numericUpDown_Number.Click += new System.EventHandler(this.numericUpDown_Number_Click);
            // 
            // txt_Time
            // 
            this.txt_Time.Location = new System.Drawing.Point(82, 124);
            this.txt_Time.Name = "txt_Time";
            this.txt_Time.Size = new System.Drawing.Size(122, 20);
            this.txt_Time.TabIndex = 35;
            this.txt_Time.TabStop = false;
            this.txt_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Date
            // 
            this.txt_Date.Location = new System.Drawing.Point(82, 98);
            this.txt_Date.Name = "txt_Date";
            this.txt_Date.Size = new System.Drawing.Size(122, 20);
            this.txt_Date.TabIndex = 34;
            this.txt_Date.TabStop = false;
            this.txt_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Tagtype
            // 
            this.txt_Tagtype.Location = new System.Drawing.Point(82, 72);
            this.txt_Tagtype.Name = "txt_Tagtype";
            this.txt_Tagtype.Size = new System.Drawing.Size(122, 20);
            this.txt_Tagtype.TabIndex = 33;
            this.txt_Tagtype.TabStop = false;
            this.txt_Tagtype.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_ID
            // 
            this.txt_ID.Location = new System.Drawing.Point(82, 46);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Size = new System.Drawing.Size(122, 20);
            this.txt_ID.TabIndex = 32;
            this.txt_ID.TabStop = false;
            this.txt_ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Countrycode
            // 
            this.txt_Countrycode.Location = new System.Drawing.Point(82, 20);
            this.txt_Countrycode.Name = "txt_Countrycode";
            this.txt_Countrycode.Size = new System.Drawing.Size(122, 20);
            this.txt_Countrycode.TabIndex = 31;
            this.txt_Countrycode.TabStop = false;
            this.txt_Countrycode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab_Number
            // 
            this.lab_Number.AutoSize = true;
            this.lab_Number.Location = new System.Drawing.Point(6, 152);
            this.lab_Number.Name = "lab_Number";
            this.lab_Number.Size = new System.Drawing.Size(47, 13);
            this.lab_Number.TabIndex = 30;
            this.lab_Number.Text = "Number:";
            // 
            // btn_get_Dataset
            // 
            this.btn_get_Dataset.Location = new System.Drawing.Point(108, 176);
            this.btn_get_Dataset.Name = "btn_get_Dataset";
            this.btn_get_Dataset.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Dataset.TabIndex = 37;
            this.btn_get_Dataset.Text = "get";
            this.btn_get_Dataset.UseVisualStyleBackColor = true;
            this.btn_get_Dataset.Click += new System.EventHandler(this.btn_get_Dataset_Click);
            // 
            // lab_Time
            // 
            this.lab_Time.AutoSize = true;
            this.lab_Time.Location = new System.Drawing.Point(6, 127);
            this.lab_Time.Name = "lab_Time";
            this.lab_Time.Size = new System.Drawing.Size(33, 13);
            this.lab_Time.TabIndex = 30;
            this.lab_Time.Text = "Time:";
            // 
            // lab_Date
            // 
            this.lab_Date.AutoSize = true;
            this.lab_Date.Location = new System.Drawing.Point(6, 101);
            this.lab_Date.Name = "lab_Date";
            this.lab_Date.Size = new System.Drawing.Size(33, 13);
            this.lab_Date.TabIndex = 30;
            this.lab_Date.Text = "Date:";
            // 
            // lab_Tagtype
            // 
            this.lab_Tagtype.AutoSize = true;
            this.lab_Tagtype.Location = new System.Drawing.Point(6, 75);
            this.lab_Tagtype.Name = "lab_Tagtype";
            this.lab_Tagtype.Size = new System.Drawing.Size(49, 13);
            this.lab_Tagtype.TabIndex = 30;
            this.lab_Tagtype.Text = "Tagtype:";
            // 
            // lab_ID
            // 
            this.lab_ID.AutoSize = true;
            this.lab_ID.Location = new System.Drawing.Point(6, 49);
            this.lab_ID.Name = "lab_ID";
            this.lab_ID.Size = new System.Drawing.Size(21, 13);
            this.lab_ID.TabIndex = 30;
            this.lab_ID.Text = "ID:";
            // 
            // lab_Countrycode
            // 
            this.lab_Countrycode.AutoSize = true;
            this.lab_Countrycode.Location = new System.Drawing.Point(6, 23);
            this.lab_Countrycode.Name = "lab_Countrycode";
            this.lab_Countrycode.Size = new System.Drawing.Size(70, 13);
            this.lab_Countrycode.TabIndex = 30;
            this.lab_Countrycode.Text = "Countrycode:";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(12, 429);
            this.progressBar.MarqueeAnimationSpeed = 10;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(660, 23);
            this.progressBar.TabIndex = 70;
            // 
            // groupBox_Database
            // 
            this.groupBox_Database.AutoSize = true;
            this.groupBox_Database.Controls.Add(this.richTextBox_Datasets);
            this.groupBox_Database.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Database.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Database.Name = "groupBox_Database";
            this.groupBox_Database.Size = new System.Drawing.Size(444, 339);
            this.groupBox_Database.TabIndex = 60;
            this.groupBox_Database.TabStop = false;
            this.groupBox_Database.Text = "Database";
            // 
            // richTextBox_Datasets
            // 
            this.richTextBox_Datasets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Datasets.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_Datasets.Location = new System.Drawing.Point(3, 16);
            this.richTextBox_Datasets.Name = "richTextBox_Datasets";
            this.richTextBox_Datasets.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_Datasets.Size = new System.Drawing.Size(438, 320);
            this.richTextBox_Datasets.TabIndex = 61;
            this.richTextBox_Datasets.TabStop = false;
            this.richTextBox_Datasets.Text = "";
            // 
            // groupBox_File
            // 
            this.groupBox_File.Controls.Add(this.checkBox_New_file_on_new_group);
            this.groupBox_File.Controls.Add(this.btn_Load);
            this.groupBox_File.Controls.Add(this.btn_Save);
            this.groupBox_File.Location = new System.Drawing.Point(12, 358);
            this.groupBox_File.Name = "groupBox_File";
            this.groupBox_File.Size = new System.Drawing.Size(210, 65);
            this.groupBox_File.TabIndex = 40;
            this.groupBox_File.TabStop = false;
            this.groupBox_File.Text = "File";
            // 
            // checkBox_New_file_on_new_group
            // 
            this.checkBox_New_file_on_new_group.AutoSize = true;
            this.checkBox_New_file_on_new_group.Location = new System.Drawing.Point(6, 46);
            this.checkBox_New_file_on_new_group.Name = "checkBox_New_file_on_new_group";
            this.checkBox_New_file_on_new_group.Size = new System.Drawing.Size(132, 17);
            this.checkBox_New_file_on_new_group.TabIndex = 43;
            this.checkBox_New_file_on_new_group.Text = "New file on new group";
            this.checkBox_New_file_on_new_group.UseVisualStyleBackColor = true;
            // 
            // btn_Load
            // 
            this.btn_Load.Location = new System.Drawing.Point(6, 17);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Size = new System.Drawing.Size(96, 23);
            this.btn_Load.TabIndex = 41;
            this.btn_Load.Text = "Load";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(108, 17);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(96, 23);
            this.btn_Save.TabIndex = 42;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // groupBox_Main
            // 
            this.groupBox_Main.Controls.Add(this.radioButton_Get_all_Block_Request);
            this.groupBox_Main.Controls.Add(this.radioButton_Get_all_Single_Request);
            this.groupBox_Main.Controls.Add(this.btn_get_all);
            this.groupBox_Main.Controls.Add(this.btn_clear_all);
            this.groupBox_Main.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Main.Name = "groupBox_Main";
            this.groupBox_Main.Size = new System.Drawing.Size(210, 66);
            this.groupBox_Main.TabIndex = 10;
            this.groupBox_Main.TabStop = false;
            this.groupBox_Main.Text = "Main";
            // 
            // radioButton_Get_all_Block_Request
            // 
            this.radioButton_Get_all_Block_Request.AutoSize = true;
            this.radioButton_Get_all_Block_Request.Checked = true;
            this.radioButton_Get_all_Block_Request.Location = new System.Drawing.Point(10, 43);
            this.radioButton_Get_all_Block_Request.Name = "radioButton_Get_all_Block_Request";
            this.radioButton_Get_all_Block_Request.Size = new System.Drawing.Size(52, 17);
            this.radioButton_Get_all_Block_Request.TabIndex = 3;
            this.radioButton_Get_all_Block_Request.TabStop = true;
            this.radioButton_Get_all_Block_Request.Text = "Block";
            this.radioButton_Get_all_Block_Request.UseVisualStyleBackColor = true;
            // 
            // radioButton_Get_all_Single_Request
            // 
            this.radioButton_Get_all_Single_Request.AutoSize = true;
            this.radioButton_Get_all_Single_Request.Location = new System.Drawing.Point(108, 43);
            this.radioButton_Get_all_Single_Request.Name = "radioButton_Get_all_Single_Request";
            this.radioButton_Get_all_Single_Request.Size = new System.Drawing.Size(54, 17);
            this.radioButton_Get_all_Single_Request.TabIndex = 4;
            this.radioButton_Get_all_Single_Request.Text = "Single";
            this.radioButton_Get_all_Single_Request.UseVisualStyleBackColor = true;
            // 
            // btn_get_all
            // 
            this.btn_get_all.Location = new System.Drawing.Point(6, 19);
            this.btn_get_all.Name = "btn_get_all";
            this.btn_get_all.Size = new System.Drawing.Size(96, 23);
            this.btn_get_all.TabIndex = 1;
            this.btn_get_all.Text = "Get all";
            this.btn_get_all.UseVisualStyleBackColor = true;
            this.btn_get_all.Click += new System.EventHandler(this.btn_get_all_Click);
            // 
            // btn_clear_all
            // 
            this.btn_clear_all.Location = new System.Drawing.Point(108, 19);
            this.btn_clear_all.Name = "btn_clear_all";
            this.btn_clear_all.Size = new System.Drawing.Size(96, 23);
            this.btn_clear_all.TabIndex = 12;
            this.btn_clear_all.Text = "Clear all";
            this.btn_clear_all.UseVisualStyleBackColor = true;
            this.btn_clear_all.Click += new System.EventHandler(this.btn_clear_all_Click);
            // 
            // groupBox_Separation
            // 
            this.groupBox_Separation.Controls.Add(this.panel1);
            this.groupBox_Separation.Controls.Add(this.txt_Seperation_string);
            this.groupBox_Separation.Location = new System.Drawing.Point(228, 12);
            this.groupBox_Separation.Name = "groupBox_Separation";
            this.groupBox_Separation.Size = new System.Drawing.Size(444, 66);
            this.groupBox_Separation.TabIndex = 50;
            this.groupBox_Separation.TabStop = false;
            this.groupBox_Separation.Text = "Separation";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_Seperation_string);
            this.panel1.Location = new System.Drawing.Point(6, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(116, 26);
            this.panel1.TabIndex = 52;
            // 
            // lab_Seperation_string
            // 
            this.lab_Seperation_string.AutoSize = true;
            this.lab_Seperation_string.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Seperation_string.Location = new System.Drawing.Point(27, 0);
            this.lab_Seperation_string.Name = "lab_Seperation_string";
            this.lab_Seperation_string.Size = new System.Drawing.Size(89, 13);
            this.lab_Seperation_string.TabIndex = 51;
            this.lab_Seperation_string.Text = "Separation string:";
            // 
            // txt_Seperation_string
            // 
            this.txt_Seperation_string.Location = new System.Drawing.Point(128, 21);
            this.txt_Seperation_string.Name = "txt_Seperation_string";
            this.txt_Seperation_string.Size = new System.Drawing.Size(310, 20);
            this.txt_Seperation_string.TabIndex = 53;
            this.txt_Seperation_string.Text = "Group";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.groupBox_Database);
            this.panel2.Location = new System.Drawing.Point(228, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 339);
            this.panel2.TabIndex = 18;
            // 
            // Database
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 464);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox_Dataset);
            this.Controls.Add(this.groupBox_Amount_of_datasets);
            this.Controls.Add(this.groupBox_Separation);
            this.Controls.Add(this.groupBox_Main);
            this.Controls.Add(this.groupBox_File);
            this.Controls.Add(this.progressBar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Database";
            this.Text = "Database";
            this.groupBox_Amount_of_datasets.ResumeLayout(false);
            this.groupBox_Amount_of_datasets.PerformLayout();
            this.groupBox_Dataset.ResumeLayout(false);
            this.groupBox_Dataset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Number)).EndInit();
            this.groupBox_Database.ResumeLayout(false);
            this.groupBox_File.ResumeLayout(false);
            this.groupBox_File.PerformLayout();
            this.groupBox_Main.ResumeLayout(false);
            this.groupBox_Main.PerformLayout();
            this.groupBox_Separation.ResumeLayout(false);
            this.groupBox_Separation.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
