namespace SimplePhoneBook
{
    public partial class NewGroup : System.Windows.Forms.Form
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
            this.lGroupName = new System.Windows.Forms.Label();
            this.tbGroupName = new System.Windows.Forms.TextBox();
            this.lParentGroup = new System.Windows.Forms.Label();
            this.tbParentGroup = new System.Windows.Forms.TextBox();
            this.cbRootGroup = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lGroupName
            // 
            this.lGroupName.AutoSize = true;
            this.lGroupName.Location = new System.Drawing.Point(12, 15);
            this.lGroupName.Name = "lGroupName";
            this.lGroupName.Size = new System.Drawing.Size(74, 15);
            this.lGroupName.TabIndex = 0;
            this.lGroupName.Text = "Group Name";
            // 
            // tbGroupName
            // 
            this.tbGroupName.Location = new System.Drawing.Point(110, 12);
            this.tbGroupName.Name = "tbGroupName";
            this.tbGroupName.Size = new System.Drawing.Size(250, 23);
            this.tbGroupName.TabIndex = 1;
            this.tbGroupName.TextChanged += new System.EventHandler(this.tbGroupName_TextChanged);
            // 
            // lParentGroup
            // 
            this.lParentGroup.AutoSize = true;
            this.lParentGroup.Location = new System.Drawing.Point(12, 47);
            this.lParentGroup.Name = "lParentGroup";
            this.lParentGroup.Size = new System.Drawing.Size(78, 15);
            this.lParentGroup.TabIndex = 2;
            this.lParentGroup.Text = "Parent Group";
            // 
            // tbParentGroup
            // 
            this.tbParentGroup.Location = new System.Drawing.Point(110, 44);
            this.tbParentGroup.Name = "tbParentGroup";
            this.tbParentGroup.ReadOnly = true;
            this.tbParentGroup.Size = new System.Drawing.Size(250, 23);
            this.tbParentGroup.TabIndex = 3;
            this.tbParentGroup.TabStop = false;
            // 
            // cbRootGroup
            // 
            this.cbRootGroup.AutoSize = true;
            this.cbRootGroup.Location = new System.Drawing.Point(110, 76);
            this.cbRootGroup.Name = "cbRootGroup";
            this.cbRootGroup.Size = new System.Drawing.Size(101, 19);
            this.cbRootGroup.TabIndex = 4;
            this.cbRootGroup.Text = "Primary group";
            this.cbRootGroup.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bCancel);
            this.panel1.Controls.Add(this.bOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 107);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(374, 46);
            this.panel1.TabIndex = 1000;
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bCancel.Location = new System.Drawing.Point(220, 4);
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
            this.bOK.Enabled = false;
            this.bOK.Location = new System.Drawing.Point(295, 4);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 38);
            this.bOK.TabIndex = 5;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // NewGroup
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(374, 153);
            this.Controls.Add(this.cbRootGroup);
            this.Controls.Add(this.tbParentGroup);
            this.Controls.Add(this.lParentGroup);
            this.Controls.Add(this.tbGroupName);
            this.Controls.Add(this.lGroupName);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Group";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lGroupName;
        private System.Windows.Forms.TextBox tbGroupName;
        private System.Windows.Forms.Label lParentGroup;
        private System.Windows.Forms.TextBox tbParentGroup;
        private System.Windows.Forms.CheckBox cbRootGroup;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOK;
    }
}
