namespace SimplePhoneBook {
    partial class DisplayField {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lFieldName = new System.Windows.Forms.Label();
            this.lFieldValue = new System.Windows.Forms.TextBox();
            this.bCopy = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lFieldName
            // 
            this.lFieldName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lFieldName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFieldName.Location = new System.Drawing.Point(4, 4);
            this.lFieldName.Name = "lFieldName";
            this.lFieldName.Size = new System.Drawing.Size(141, 30);
            this.lFieldName.TabIndex = 0;
            this.lFieldName.Text = "field";
            this.lFieldName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lFieldName.Click += new System.EventHandler(this.lFieldName_Click);
            // 
            // lFieldValue
            // 
            this.lFieldValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFieldValue.Location = new System.Drawing.Point(145, 4);
            this.lFieldValue.MinimumSize = new System.Drawing.Size(50, 4);
            this.lFieldValue.Name = "lFieldValue";
            this.lFieldValue.ReadOnly = true;
            this.lFieldValue.Size = new System.Drawing.Size(551, 23);
            this.lFieldValue.TabIndex = 1;
            // 
            // bCopy
            // 
            this.bCopy.Dock = System.Windows.Forms.DockStyle.Right;
            this.bCopy.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bCopy.Location = new System.Drawing.Point(696, 4);
            this.bCopy.Name = "bCopy";
            this.bCopy.Size = new System.Drawing.Size(60, 30);
            this.bCopy.TabIndex = 2;
            this.bCopy.Text = "copy";
            this.bCopy.UseVisualStyleBackColor = true;
            this.bCopy.Click += new System.EventHandler(this.bCopy_Click);
            // 
            // DisplayField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lFieldValue);
            this.Controls.Add(this.bCopy);
            this.Controls.Add(this.lFieldName);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(300, 0);
            this.Name = "DisplayField";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(760, 38);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DisplayField_Paint);
            this.Resize += new System.EventHandler(this.DisplayField_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lFieldName;
        private System.Windows.Forms.TextBox lFieldValue;
        private System.Windows.Forms.Button bCopy;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
