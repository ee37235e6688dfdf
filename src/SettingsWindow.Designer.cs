namespace SimplePhoneBook
{
    public class SettingsWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public bool SortByFirstName
        {
            get { return this.cbSortByFirstName.Checked; }
            set { this.cbSortByFirstName.Checked = value; }
        }

        public bool HideDetailsPanel
        {
            get { return this.cbHideDetailsPanel.Checked; }
            set { this.cbHideDetailsPanel.Checked = value; }
        }

        public System.Collections.Generic.List<string> DefaultFields
        {
            get
            {
                System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
                foreach (string item in this.listDefaultFields.Items) tmp.Add(item);
                return tmp;
            }
            set
            {
                this.listDefaultFields.Items.AddRange(value.ToArray());
            }
        }

        public string CopyDelimiter
        {
            get
            {
                return this.tbFieldDelimiter.Text;
            }
            set
            {
                this.tbFieldDelimiter.Text = value;
            }
        }

        public SettingsWindow()
        {
            InitializeComponent();
            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.options16.GetHicon());
        }

        private void listDefaultFields_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.bRemoveDF.Enabled = this.listDefaultFields.SelectedItems.Count > 0;
        }

        private void bRemoveDF_Click(object sender, System.EventArgs e)
        {
            this.listDefaultFields.Items.Remove(this.listDefaultFields.SelectedItem);
        }

        private void tbAddField_TextChanged(object sender, System.EventArgs e)
        {
            this.bAddDF.Enabled = this.tbAddField.Text.Length > 0;
        }

        private void bAddDF_Click(object sender, System.EventArgs e)
        {
            this.listDefaultFields.Items.Add(this.tbAddField.Text);
            this.tbAddField.Text = string.Empty;
            this.tbAddField.Focus();
        }

        private void tbAddField_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter && this.tbAddField.Text.Length > 0)
            {
                this.bAddDF_Click(this.bAddDF, new System.EventArgs());
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void tbAddField_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        public void Switch_Language(string iso_lang, System.Resources.ResourceManager res_man)
        {
            System.Globalization.CultureInfo currentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(iso_lang);
            this.bOK.Text = res_man.GetString("Generic_Button_OK", currentCulture);
            this.bCancel.Text = res_man.GetString("Generic_Button_Cancel", currentCulture);
            this.groupBox1.Text = res_man.GetString("Settings_Window_Group_General", currentCulture);
            this.groupBox2.Text = res_man.GetString("Settings_Window_Group_Default", currentCulture);
            this.cbSortByFirstName.Text = res_man.GetString("Settings_Window_Label_Sort", currentCulture);
            this.cbHideDetailsPanel.Text = res_man.GetString("Settings_Window_Label_Hide_Details", currentCulture);
            this.lFieldDelimiter.Text = res_man.GetString("Settings_Window_Label_Field_Delimiter", currentCulture);
            this.bAddDF.Text = res_man.GetString("Settings_Window_Button_Add", currentCulture);
            this.bRemoveDF.Text = res_man.GetString("Settings_Window_Button_Remove", currentCulture);
            this.Text = res_man.GetString("Settings_Window_Title", currentCulture);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbSortByFirstName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox listDefaultFields;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button bRemoveDF;
        private System.Windows.Forms.Button bAddDF;
        private System.Windows.Forms.TextBox tbAddField;
        private System.Windows.Forms.CheckBox cbHideDetailsPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox tbFieldDelimiter;
        private System.Windows.Forms.Label lFieldDelimiter;
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbFieldDelimiter = new System.Windows.Forms.TextBox();
            this.lFieldDelimiter = new System.Windows.Forms.Label();
            this.cbHideDetailsPanel = new System.Windows.Forms.CheckBox();
            this.cbSortByFirstName = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.listDefaultFields = new System.Windows.Forms.ListBox();
            this.bRemoveDF = new System.Windows.Forms.Button();
            this.bAddDF = new System.Windows.Forms.Button();
            this.tbAddField = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bCancel);
            this.panel1.Controls.Add(this.bOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 378);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(618, 46);
            this.panel1.TabIndex = 1000;
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bCancel.Location = new System.Drawing.Point(464, 4);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 38);
            this.bCancel.TabIndex = 7;
            this.bCancel.Text = "&Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bOK.Location = new System.Drawing.Point(539, 4);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 38);
            this.bOK.TabIndex = 6;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.cbHideDetailsPanel);
            this.groupBox1.Controls.Add(this.cbSortByFirstName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.groupBox1.Size = new System.Drawing.Size(220, 368);
            this.groupBox1.TabIndex = 1001;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbFieldDelimiter);
            this.panel3.Controls.Add(this.lFieldDelimiter);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(6, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(208, 32);
            this.panel3.TabIndex = 2;
            // 
            // tbFieldDelimiter
            // 
            this.tbFieldDelimiter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFieldDelimiter.Location = new System.Drawing.Point(155, 0);
            this.tbFieldDelimiter.Name = "tbFieldDelimiter";
            this.tbFieldDelimiter.Size = new System.Drawing.Size(53, 23);
            this.tbFieldDelimiter.TabIndex = 1;
            // 
            // lFieldDelimiter
            // 
            this.lFieldDelimiter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lFieldDelimiter.Location = new System.Drawing.Point(0, 0);
            this.lFieldDelimiter.Name = "lFieldDelimiter";
            this.lFieldDelimiter.Size = new System.Drawing.Size(155, 32);
            this.lFieldDelimiter.TabIndex = 0;
            this.lFieldDelimiter.Text = "Field Delimiter";
            this.lFieldDelimiter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbHideDetailsPanel
            // 
            this.cbHideDetailsPanel.AutoSize = true;
            this.cbHideDetailsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbHideDetailsPanel.Location = new System.Drawing.Point(6, 35);
            this.cbHideDetailsPanel.Name = "cbHideDetailsPanel";
            this.cbHideDetailsPanel.Size = new System.Drawing.Size(208, 19);
            this.cbHideDetailsPanel.TabIndex = 1;
            this.cbHideDetailsPanel.Text = "Hide Details Panel";
            this.cbHideDetailsPanel.UseVisualStyleBackColor = true;
            // 
            // cbSortByFirstName
            // 
            this.cbSortByFirstName.AutoSize = true;
            this.cbSortByFirstName.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbSortByFirstName.Location = new System.Drawing.Point(6, 16);
            this.cbSortByFirstName.Name = "cbSortByFirstName";
            this.cbSortByFirstName.Size = new System.Drawing.Size(208, 19);
            this.cbSortByFirstName.TabIndex = 0;
            this.cbSortByFirstName.Text = "Sort by First Name";
            this.cbSortByFirstName.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(225, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 368);
            this.groupBox2.TabIndex = 1002;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default Fields";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.listDefaultFields, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.bRemoveDF, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.bAddDF, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbAddField, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84.21053F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.78947F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(217, 346);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // listDefaultFields
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.listDefaultFields, 2);
            this.listDefaultFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDefaultFields.FormattingEnabled = true;
            this.listDefaultFields.ItemHeight = 15;
            this.listDefaultFields.Location = new System.Drawing.Point(3, 3);
            this.listDefaultFields.Name = "listDefaultFields";
            this.listDefaultFields.Size = new System.Drawing.Size(211, 260);
            this.listDefaultFields.TabIndex = 2;
            this.listDefaultFields.SelectedIndexChanged += new System.EventHandler(this.listDefaultFields_SelectedIndexChanged);
            // 
            // bRemoveDF
            // 
            this.bRemoveDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bRemoveDF.Enabled = false;
            this.bRemoveDF.Location = new System.Drawing.Point(111, 298);
            this.bRemoveDF.Name = "bRemoveDF";
            this.bRemoveDF.Size = new System.Drawing.Size(103, 45);
            this.bRemoveDF.TabIndex = 5;
            this.bRemoveDF.Text = "Remove";
            this.bRemoveDF.UseVisualStyleBackColor = true;
            this.bRemoveDF.Click += new System.EventHandler(this.bRemoveDF_Click);
            // 
            // bAddDF
            // 
            this.bAddDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bAddDF.Enabled = false;
            this.bAddDF.Location = new System.Drawing.Point(3, 298);
            this.bAddDF.Name = "bAddDF";
            this.bAddDF.Size = new System.Drawing.Size(102, 45);
            this.bAddDF.TabIndex = 4;
            this.bAddDF.Text = "Add";
            this.bAddDF.UseVisualStyleBackColor = true;
            this.bAddDF.Click += new System.EventHandler(this.bAddDF_Click);
            // 
            // tbAddField
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbAddField, 2);
            this.tbAddField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAddField.Location = new System.Drawing.Point(3, 269);
            this.tbAddField.Name = "tbAddField";
            this.tbAddField.Size = new System.Drawing.Size(211, 23);
            this.tbAddField.TabIndex = 3;
            this.tbAddField.TextChanged += new System.EventHandler(this.tbAddField_TextChanged);
            this.tbAddField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAddField_KeyDown);
            this.tbAddField.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbAddField_KeyUp);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(618, 378);
            this.panel2.TabIndex = 1003;
            // 
            // SettingsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
