using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SimplePhoneBook.Properties;
namespace SimplePhoneBook
{
    public partial class HandlerEditor : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimplePhoneBook.HandlerEditor));
            this.lvHandlers = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel1 = new System.Windows.Forms.Panel();
            this.bNew = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lFieldName = new System.Windows.Forms.Label();
            this.lCommand = new System.Windows.Forms.Label();
            this.lParameters = new System.Windows.Forms.Label();
            this.lSpaced = new System.Windows.Forms.Label();
            this.tbCommand = new System.Windows.Forms.TextBox();
            this.tbParameters = new System.Windows.Forms.TextBox();
            this.cbSpaced = new System.Windows.Forms.CheckBox();
            this.lExample = new System.Windows.Forms.Label();
            this.bAdd = new System.Windows.Forms.Button();
            this.tbExample = new System.Windows.Forms.TextBox();
            this.tbFieldName = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lDescription = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvHandlers
            // 
            this.lvHandlers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvHandlers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvHandlers.FullRowSelect = true;
            this.lvHandlers.GridLines = true;
            this.lvHandlers.HideSelection = false;
            this.lvHandlers.Location = new System.Drawing.Point(0, 86);
            this.lvHandlers.MultiSelect = false;
            this.lvHandlers.Name = "lvHandlers";
            this.lvHandlers.Size = new System.Drawing.Size(909, 205);
            this.lvHandlers.TabIndex = 0;
            this.lvHandlers.UseCompatibleStateImageBehavior = false;
            this.lvHandlers.View = System.Windows.Forms.View.Details;
            this.lvHandlers.SelectedIndexChanged += new System.EventHandler(this.lvHandlers_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Fieldname";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Command";
            this.columnHeader2.Width = 380;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Parameters";
            this.columnHeader3.Width = 300;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Spaced";
            this.columnHeader4.Width = 75;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bNew);
            this.panel1.Controls.Add(this.bUpdate);
            this.panel1.Controls.Add(this.bRemove);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 291);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(909, 44);
            this.panel1.TabIndex = 1;
            // 
            // bNew
            // 
            this.bNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.bNew.Location = new System.Drawing.Point(0, 0);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 44);
            this.bNew.TabIndex = 3;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.bUpdate.Enabled = false;
            this.bUpdate.Location = new System.Drawing.Point(741, 0);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(84, 44);
            this.bUpdate.TabIndex = 1;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bRemove
            // 
            this.bRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.bRemove.Enabled = false;
            this.bRemove.Location = new System.Drawing.Point(825, 0);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(84, 44);
            this.bRemove.TabIndex = 2;
            this.bRemove.Text = "Remove";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bCancel);
            this.panel2.Controls.Add(this.bOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 608);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4);
            this.panel2.Size = new System.Drawing.Size(909, 46);
            this.panel2.TabIndex = 1002;
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bCancel.Location = new System.Drawing.Point(755, 4);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 38);
            this.bCancel.TabIndex = 10;
            this.bCancel.Text = "&Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bOK.Location = new System.Drawing.Point(830, 4);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 38);
            this.bOK.TabIndex = 9;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 335);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(909, 273);
            this.groupBox1.TabIndex = 1003;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add a handler";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.Controls.Add(this.lFieldName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lCommand, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lParameters, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lSpaced, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbCommand, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbParameters, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbSpaced, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lExample, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.bAdd, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.tbExample, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbFieldName, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(903, 251);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lFieldName
            // 
            this.lFieldName.AutoSize = true;
            this.lFieldName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFieldName.Location = new System.Drawing.Point(3, 0);
            this.lFieldName.Name = "lFieldName";
            this.lFieldName.Size = new System.Drawing.Size(219, 29);
            this.lFieldName.TabIndex = 9;
            this.lFieldName.Text = "Fieldname";
            this.lFieldName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lCommand
            // 
            this.lCommand.AutoSize = true;
            this.lCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCommand.Location = new System.Drawing.Point(3, 29);
            this.lCommand.Name = "lCommand";
            this.lCommand.Size = new System.Drawing.Size(219, 29);
            this.lCommand.TabIndex = 0;
            this.lCommand.Text = "Command";
            this.lCommand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lParameters
            // 
            this.lParameters.AutoSize = true;
            this.lParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lParameters.Location = new System.Drawing.Point(3, 58);
            this.lParameters.Name = "lParameters";
            this.lParameters.Size = new System.Drawing.Size(219, 29);
            this.lParameters.TabIndex = 1;
            this.lParameters.Text = "Parameters";
            this.lParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lSpaced
            // 
            this.lSpaced.AutoSize = true;
            this.lSpaced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lSpaced.Location = new System.Drawing.Point(3, 87);
            this.lSpaced.Name = "lSpaced";
            this.lSpaced.Size = new System.Drawing.Size(219, 25);
            this.lSpaced.TabIndex = 2;
            this.lSpaced.Text = "Separate Parameters w/ Space";
            this.lSpaced.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCommand
            // 
            this.tbCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCommand.Location = new System.Drawing.Point(228, 32);
            this.tbCommand.Name = "tbCommand";
            this.tbCommand.Size = new System.Drawing.Size(672, 23);
            this.tbCommand.TabIndex = 4;
            this.tbCommand.TextChanged += new System.EventHandler(this.UpdateExample);
            // 
            // tbParameters
            // 
            this.tbParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbParameters.Location = new System.Drawing.Point(228, 61);
            this.tbParameters.Name = "tbParameters";
            this.tbParameters.Size = new System.Drawing.Size(672, 23);
            this.tbParameters.TabIndex = 5;
            this.tbParameters.TextChanged += new System.EventHandler(this.UpdateExample);
            // 
            // cbSpaced
            // 
            this.cbSpaced.AutoSize = true;
            this.cbSpaced.Checked = true;
            this.cbSpaced.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSpaced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSpaced.Location = new System.Drawing.Point(228, 90);
            this.cbSpaced.Name = "cbSpaced";
            this.cbSpaced.Size = new System.Drawing.Size(672, 19);
            this.cbSpaced.TabIndex = 6;
            this.cbSpaced.Text = "Yes";
            this.cbSpaced.UseVisualStyleBackColor = true;
            this.cbSpaced.CheckedChanged += new System.EventHandler(this.UpdateExample);
            // 
            // lExample
            // 
            this.lExample.AutoSize = true;
            this.lExample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lExample.Location = new System.Drawing.Point(3, 112);
            this.lExample.Name = "lExample";
            this.lExample.Size = new System.Drawing.Size(219, 29);
            this.lExample.TabIndex = 6;
            this.lExample.Text = "Example";
            this.lExample.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bAdd
            // 
            this.bAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.bAdd.Enabled = false;
            this.bAdd.Location = new System.Drawing.Point(228, 144);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(75, 104);
            this.bAdd.TabIndex = 7;
            this.bAdd.Text = "Add";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // tbExample
            // 
            this.tbExample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbExample.Location = new System.Drawing.Point(228, 115);
            this.tbExample.Name = "tbExample";
            this.tbExample.ReadOnly = true;
            this.tbExample.Size = new System.Drawing.Size(672, 23);
            this.tbExample.TabIndex = 8;
            // 
            // tbFieldName
            // 
            this.tbFieldName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFieldName.Location = new System.Drawing.Point(228, 3);
            this.tbFieldName.Name = "tbFieldName";
            this.tbFieldName.Size = new System.Drawing.Size(672, 23);
            this.tbFieldName.TabIndex = 3;
            this.tbFieldName.TextChanged += new System.EventHandler(this.tbFieldName_TextChanged);
            // 
            // panel3
            // 
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel3.Controls.Add(this.lDescription);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(4);
            this.panel3.Size = new System.Drawing.Size(909, 86);
            this.panel3.TabIndex = 1004;
            // 
            // lDescription
            // 
            this.lDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDescription.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lDescription.Location = new System.Drawing.Point(4, 4);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(901, 78);
            this.lDescription.TabIndex = 0;
            this.lDescription.Text = resources.GetString("lDescription.Text");
            // 
            // HandlerEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 654);
            this.Controls.Add(this.lvHandlers);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "HandlerEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Handler Editor";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private ListView lvHandlers;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel1;
        private Panel panel2;
        private Button bCancel;
        private Button bOK;
        private Button bRemove;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lCommand;
        private Label lParameters;
        private Label lSpaced;
        private TextBox tbCommand;
        private TextBox tbParameters;
        private CheckBox cbSpaced;
        private Label lExample;
        private Button bAdd;
        private TextBox tbExample;
        private Button bUpdate;
        private ColumnHeader columnHeader1;
        private Label lFieldName;
        private TextBox tbFieldName;
        private Button bNew;
        private Panel panel3;
        private Label lDescription;
    }
}
