namespace SimplePhoneBook
{
    public partial class ColorEditor : System.Windows.Forms.Form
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
            this.lvColors = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbFieldName = new System.Windows.Forms.TextBox();
            this.lFieldName = new System.Windows.Forms.Label();
            this.bAdd = new System.Windows.Forms.Button();
            this.bChange = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvColors
            // 
            this.lvColors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvColors.FullRowSelect = true;
            this.lvColors.HideSelection = false;
            this.lvColors.Location = new System.Drawing.Point(0, 0);
            this.lvColors.MultiSelect = false;
            this.lvColors.Name = "lvColors";
            this.lvColors.Size = new System.Drawing.Size(434, 225);
            this.lvColors.TabIndex = 0;
            this.lvColors.UseCompatibleStateImageBehavior = false;
            this.lvColors.View = System.Windows.Forms.View.Details;
            this.lvColors.SelectedIndexChanged += new System.EventHandler(this.lvColors_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Fieldname";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Color";
            this.columnHeader2.Width = 150;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbFieldName);
            this.panel1.Controls.Add(this.lFieldName);
            this.panel1.Controls.Add(this.bAdd);
            this.panel1.Controls.Add(this.bChange);
            this.panel1.Controls.Add(this.bRemove);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 225);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(434, 36);
            this.panel1.TabIndex = 1;
            // 
            // tbFieldName
            // 
            this.tbFieldName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFieldName.Location = new System.Drawing.Point(74, 4);
            this.tbFieldName.Name = "tbFieldName";
            this.tbFieldName.Size = new System.Drawing.Size(116, 23);
            this.tbFieldName.TabIndex = 1;
            this.tbFieldName.TextChanged += new System.EventHandler(this.tbFieldName_TextChanged);
            // 
            // lFieldName
            // 
            this.lFieldName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lFieldName.Location = new System.Drawing.Point(4, 4);
            this.lFieldName.Name = "lFieldName";
            this.lFieldName.Size = new System.Drawing.Size(70, 28);
            this.lFieldName.TabIndex = 0;
            this.lFieldName.Text = "Fieldname";
            this.lFieldName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bAdd
            // 
            this.bAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.bAdd.Enabled = false;
            this.bAdd.Location = new System.Drawing.Point(190, 4);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(80, 28);
            this.bAdd.TabIndex = 2;
            this.bAdd.Text = "Add";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bChange
            // 
            this.bChange.Dock = System.Windows.Forms.DockStyle.Right;
            this.bChange.Enabled = false;
            this.bChange.Location = new System.Drawing.Point(270, 4);
            this.bChange.Name = "bChange";
            this.bChange.Size = new System.Drawing.Size(80, 28);
            this.bChange.TabIndex = 3;
            this.bChange.Text = "Change";
            this.bChange.UseVisualStyleBackColor = true;
            this.bChange.Click += new System.EventHandler(this.bChange_Click);
            // 
            // bRemove
            // 
            this.bRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.bRemove.Enabled = false;
            this.bRemove.Location = new System.Drawing.Point(350, 4);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(80, 28);
            this.bRemove.TabIndex = 4;
            this.bRemove.Text = "Remove";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bCancel);
            this.panel2.Controls.Add(this.bOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 261);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4);
            this.panel2.Size = new System.Drawing.Size(434, 46);
            this.panel2.TabIndex = 1000;
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bCancel.Location = new System.Drawing.Point(280, 4);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 38);
            this.bCancel.TabIndex = 6;
            this.bCancel.Text = "&Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bOK.Location = new System.Drawing.Point(355, 4);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 38);
            this.bOK.TabIndex = 5;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // ColorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(434, 307);
            this.Controls.Add(this.lvColors);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Color Editor";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lvColors;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbFieldName;
        private System.Windows.Forms.Label lFieldName;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bChange;
        private System.Windows.Forms.Button bRemove;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
