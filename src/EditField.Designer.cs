namespace SimplePhoneBook {
    partial class EditField {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbFieldValue = new System.Windows.Forms.TextBox();
            this.lFieldName = new System.Windows.Forms.Label();
            this.lFieldValue = new System.Windows.Forms.Label();
            this.tbFieldName = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tbFieldValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lFieldName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lFieldValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbFieldName, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(760, 64);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tbFieldValue
            // 
            this.tbFieldValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFieldValue.Location = new System.Drawing.Point(383, 18);
            this.tbFieldValue.Name = "tbFieldValue";
            this.tbFieldValue.Size = new System.Drawing.Size(374, 23);
            this.tbFieldValue.TabIndex = 3;
            this.tbFieldValue.Click += new System.EventHandler(this.this_Click);
            // 
            // lFieldName
            // 
            this.lFieldName.AutoSize = true;
            this.lFieldName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFieldName.Location = new System.Drawing.Point(3, 0);
            this.lFieldName.Name = "lFieldName";
            this.lFieldName.Size = new System.Drawing.Size(374, 15);
            this.lFieldName.TabIndex = 0;
            this.lFieldName.Text = "Field Name";
            this.lFieldName.Click += new System.EventHandler(this.this_Click);
            // 
            // lFieldValue
            // 
            this.lFieldValue.AutoSize = true;
            this.lFieldValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFieldValue.Location = new System.Drawing.Point(383, 0);
            this.lFieldValue.Name = "lFieldValue";
            this.lFieldValue.Size = new System.Drawing.Size(374, 15);
            this.lFieldValue.TabIndex = 1;
            this.lFieldValue.Text = "Field Value";
            this.lFieldValue.Click += new System.EventHandler(this.this_Click);
            // 
            // tbFieldName
            // 
            this.tbFieldName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFieldName.Location = new System.Drawing.Point(3, 18);
            this.tbFieldName.Name = "tbFieldName";
            this.tbFieldName.Size = new System.Drawing.Size(374, 23);
            this.tbFieldName.TabIndex = 2;
            this.tbFieldName.Click += new System.EventHandler(this.this_Click);
            // 
            // EditField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EditField";
            this.Size = new System.Drawing.Size(760, 64);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox tbFieldValue;
        private System.Windows.Forms.Label lFieldName;
        private System.Windows.Forms.Label lFieldValue;
        private System.Windows.Forms.TextBox tbFieldName;
    }
}
