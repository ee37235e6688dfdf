namespace SimplePhoneBook
{
    public partial class NewContact : System.Windows.Forms.Form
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lFirstName = new System.Windows.Forms.Label();
            this.lLastName = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.cbStarred = new System.Windows.Forms.CheckBox();
            this.pFields = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bAddField = new System.Windows.Forms.Button();
            this.bRemoveField = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lFirstName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lLastName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbFirstName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbLastName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbStarred, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(534, 84);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lFirstName
            // 
            this.lFirstName.AutoSize = true;
            this.lFirstName.Name = "lFirstName";
            this.lFirstName.TabIndex = 0;
            this.lFirstName.Text = "First Name";
            // 
            // lLastName
            // 
            this.lLastName.AutoSize = true;
            this.lLastName.Name = "lLastName";
            this.lLastName.TabIndex = 1;
            this.lLastName.Text = "Last Name";
            // 
            // tbFirstName
            // 
            this.tbFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.TabIndex = 2;
            // 
            // tbLastName
            // 
            this.tbLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.TabIndex = 3;
            // 
            // cbStarred
            // 
            this.cbStarred.AutoSize = true;
            this.cbStarred.Name = "cbStarred";
            this.cbStarred.TabIndex = 4;
            this.cbStarred.Text = "Favorite";
            this.cbStarred.UseVisualStyleBackColor = true;
            // 
            // pFields
            // 
            this.pFields.AutoScroll = true;
            this.pFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFields.Location = new System.Drawing.Point(0, 84);
            this.pFields.Name = "pFields";
            this.pFields.Size = new System.Drawing.Size(534, 181);
            this.pFields.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bRemoveField);
            this.panel1.Controls.Add(this.bAddField);
            this.panel1.Controls.Add(this.bCancel);
            this.panel1.Controls.Add(this.bOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 265);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(534, 46);
            this.panel1.TabIndex = 1000;
            // 
            // bAddField
            // 
            this.bAddField.Dock = System.Windows.Forms.DockStyle.Left;
            this.bAddField.Location = new System.Drawing.Point(4, 4);
            this.bAddField.Name = "bAddField";
            this.bAddField.Size = new System.Drawing.Size(90, 38);
            this.bAddField.TabIndex = 5;
            this.bAddField.Text = "Add Field";
            this.bAddField.UseVisualStyleBackColor = true;
            this.bAddField.Click += new System.EventHandler(this.bAddField_Click);
            // 
            // bRemoveField
            // 
            this.bRemoveField.Dock = System.Windows.Forms.DockStyle.Left;
            this.bRemoveField.Enabled = false;
            this.bRemoveField.Location = new System.Drawing.Point(94, 4);
            this.bRemoveField.Name = "bRemoveField";
            this.bRemoveField.Size = new System.Drawing.Size(110, 38);
            this.bRemoveField.TabIndex = 6;
            this.bRemoveField.Text = "Remove Field";
            this.bRemoveField.UseVisualStyleBackColor = true;
            this.bRemoveField.Click += new System.EventHandler(this.bRemoveField_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bCancel.Location = new System.Drawing.Point(380, 4);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 38);
            this.bCancel.TabIndex = 8;
            this.bCancel.Text = "&Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bOK.Location = new System.Drawing.Point(455, 4);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 38);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // NewContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(534, 311);
            this.Controls.Add(this.pFields);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "NewContact";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Contact";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lFirstName;
        private System.Windows.Forms.Label lLastName;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.CheckBox cbStarred;
        private System.Windows.Forms.Panel pFields;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bAddField;
        private System.Windows.Forms.Button bRemoveField;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOK;
    }
}
