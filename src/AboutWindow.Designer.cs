namespace SimplePhoneBook
{
    public partial class AboutWindow : System.Windows.Forms.Form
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
            this.lProduct = new System.Windows.Forms.Label();
            this.lLicenses = new System.Windows.Forms.Label();
            this.lbLicenses = new System.Windows.Forms.ListBox();
            this.tbLicense = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bOK = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lProduct
            // 
            this.lProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.lProduct.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lProduct.Location = new System.Drawing.Point(0, 0);
            this.lProduct.Name = "lProduct";
            this.lProduct.Padding = new System.Windows.Forms.Padding(4);
            this.lProduct.Size = new System.Drawing.Size(484, 40);
            this.lProduct.TabIndex = 0;
            this.lProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lLicenses
            // 
            this.lLicenses.Dock = System.Windows.Forms.DockStyle.Top;
            this.lLicenses.Location = new System.Drawing.Point(0, 40);
            this.lLicenses.Name = "lLicenses";
            this.lLicenses.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lLicenses.Size = new System.Drawing.Size(484, 20);
            this.lLicenses.TabIndex = 1;
            this.lLicenses.Text = "Licenses";
            // 
            // lbLicenses
            // 
            this.lbLicenses.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbLicenses.IntegralHeight = false;
            this.lbLicenses.ItemHeight = 15;
            this.lbLicenses.Location = new System.Drawing.Point(0, 60);
            this.lbLicenses.Name = "lbLicenses";
            this.lbLicenses.Size = new System.Drawing.Size(150, 255);
            this.lbLicenses.TabIndex = 2;
            this.lbLicenses.SelectedIndexChanged += new System.EventHandler(this.lbLicenses_SelectedIndexChanged);
            // 
            // tbLicense
            // 
            this.tbLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLicense.Location = new System.Drawing.Point(150, 60);
            this.tbLicense.Multiline = true;
            this.tbLicense.Name = "tbLicense";
            this.tbLicense.ReadOnly = true;
            this.tbLicense.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLicense.Size = new System.Drawing.Size(334, 255);
            this.tbLicense.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 315);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(484, 46);
            this.panel1.TabIndex = 1000;
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bOK.Location = new System.Drawing.Point(405, 4);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 38);
            this.bOK.TabIndex = 4;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // AboutWindow
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.tbLicense);
            this.Controls.Add(this.lbLicenses);
            this.Controls.Add(this.lLicenses);
            this.Controls.Add(this.lProduct);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Simple Phone Book";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lProduct;
        private System.Windows.Forms.Label lLicenses;
        private System.Windows.Forms.ListBox lbLicenses;
        private System.Windows.Forms.TextBox tbLicense;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bOK;
    }
}
