namespace SimplePhoneBook
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvGroups = new System.Windows.Forms.TreeView();
            this.ilTreeIcons = new System.Windows.Forms.ImageList(this.components);
            this.tsGroup = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.bNewGroup = new System.Windows.Forms.ToolStripButton();
            this.bRenameGroup = new System.Windows.Forms.ToolStripButton();
            this.bDeleteGroup = new System.Windows.Forms.ToolStripButton();
            this.bMakePrimaryGroup = new System.Windows.Forms.ToolStripButton();
            this.pContactInfo = new System.Windows.Forms.Panel();
            this.pExtraFields = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.lFirstName = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.lLastName = new System.Windows.Forms.Label();
            this.pStarred = new System.Windows.Forms.Panel();
            this.pGroupListing = new System.Windows.Forms.Panel();
            this.lvGroupListing = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tsContact = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.bAddContact = new System.Windows.Forms.ToolStripButton();
            this.bEditContact = new System.Windows.Forms.ToolStripButton();
            this.bDeleteContact = new System.Windows.Forms.ToolStripButton();
            this.bCopyDetails = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importContactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportContactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makePrimaryGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newContactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editContactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteContactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAContactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.colorEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.handlerEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.keepOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutSimplePhoneBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tsGroup.SuspendLayout();
            this.pContactInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.pGroupListing.SuspendLayout();
            this.tsContact.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 33);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvGroups);
            this.splitContainer1.Panel1.Controls.Add(this.tsGroup);
            this.splitContainer1.Panel2.Controls.Add(this.pContactInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pGroupListing);
            this.splitContainer1.Panel2.Controls.Add(this.tsContact);
            this.splitContainer1.Size = new System.Drawing.Size(984, 629);
            this.splitContainer1.SplitterDistance = 275;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // tvGroups
            // 
            this.tvGroups.AllowDrop = true;
            this.tvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGroups.HideSelection = false;
            this.tvGroups.ImageIndex = 0;
            this.tvGroups.ImageList = this.ilTreeIcons;
            this.tvGroups.Indent = 25;
            this.tvGroups.LabelEdit = true;
            this.tvGroups.Location = new System.Drawing.Point(0, 32);
            this.tvGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tvGroups.Name = "tvGroups";
            this.tvGroups.SelectedImageIndex = 0;
            this.tvGroups.Size = new System.Drawing.Size(275, 597);
            this.tvGroups.TabIndex = 0;
            this.tvGroups.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvGroups_BeforeLabelEdit);
            this.tvGroups.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvGroups_AfterLabelEdit);
            this.tvGroups.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvGroups_AfterExpand);
            this.tvGroups.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvGroups_AfterExpand);
            this.tvGroups.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvGroups_ItemDrag);
            this.tvGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGroups_AfterSelect);
            this.tvGroups.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvGroups_DragDrop);
            this.tvGroups.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvGroups_DragEnter);
            this.tvGroups.DragOver += new System.Windows.Forms.DragEventHandler(this.tvGroups_DragOver);
            // 
            // ilTreeIcons
            // 
            this.ilTreeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeIcons.ImageStream")));
            this.ilTreeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTreeIcons.Images.SetKeyName(0, "contact");
            this.ilTreeIcons.Images.SetKeyName(1, "group");
            this.ilTreeIcons.Images.SetKeyName(2, "detail");
            this.ilTreeIcons.Images.SetKeyName(3, "favorite");
            // 
            // tsGroup
            // 
            this.tsGroup.AutoSize = false;
            this.tsGroup.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGroup.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.bNewGroup,
            this.bRenameGroup,
            this.bDeleteGroup,
            this.bMakePrimaryGroup});
            this.tsGroup.Location = new System.Drawing.Point(0, 0);
            this.tsGroup.Name = "tsGroup";
            this.tsGroup.Size = new System.Drawing.Size(275, 32);
            this.tsGroup.TabIndex = 1;
            this.tsGroup.Text = "Group Toolbar";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(66, 29);
            this.toolStripLabel1.Tag = "Group_Bar_Group";
            this.toolStripLabel1.Text = "Group:";
            // 
            // bNewGroup
            // 
            this.bNewGroup.Image = global::SimplePhoneBook.Properties.Resources.group16;
            this.bNewGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNewGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bNewGroup.Name = "bNewGroup";
            this.bNewGroup.Size = new System.Drawing.Size(66, 29);
            this.bNewGroup.Tag = "Group_Bar_Add";
            this.bNewGroup.Text = "Add";
            this.bNewGroup.ToolTipText = "Add a new group";
            this.bNewGroup.Click += new System.EventHandler(this.newGroup_Click);
            // 
            // bRenameGroup
            // 
            this.bRenameGroup.Image = global::SimplePhoneBook.Properties.Resources.pencil16;
            this.bRenameGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRenameGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bRenameGroup.Name = "bRenameGroup";
            this.bRenameGroup.Size = new System.Drawing.Size(95, 29);
            this.bRenameGroup.Tag = "Group_Bar_Rename";
            this.bRenameGroup.Text = "Rename";
            this.bRenameGroup.ToolTipText = "Rename the selected group";
            this.bRenameGroup.Click += new System.EventHandler(this.renameGroup_Click);
            // 
            // bDeleteGroup
            // 
            this.bDeleteGroup.Image = global::SimplePhoneBook.Properties.Resources.no16;
            this.bDeleteGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bDeleteGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bDeleteGroup.Name = "bDeleteGroup";
            this.bDeleteGroup.Size = new System.Drawing.Size(82, 29);
            this.bDeleteGroup.Tag = "Group_Bar_Delete";
            this.bDeleteGroup.Text = "Delete";
            this.bDeleteGroup.ToolTipText = "Delete the selected group";
            this.bDeleteGroup.Click += new System.EventHandler(this.deleteGroup_Click);
            // 
            // bMakePrimaryGroup
            // 
            this.bMakePrimaryGroup.Enabled = false;
            this.bMakePrimaryGroup.Image = global::SimplePhoneBook.Properties.Resources.promote16;
            this.bMakePrimaryGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bMakePrimaryGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bMakePrimaryGroup.Name = "bMakePrimaryGroup";
            this.bMakePrimaryGroup.Size = new System.Drawing.Size(92, 29);
            this.bMakePrimaryGroup.Tag = "Group_Bar_Primary";
            this.bMakePrimaryGroup.Text = "Primary";
            this.bMakePrimaryGroup.ToolTipText = "Make this group a Primary group";
            this.bMakePrimaryGroup.Click += new System.EventHandler(this.makePrimaryGroup_Click);
            // 
            // pContactInfo
            // 
            this.pContactInfo.BackColor = System.Drawing.SystemColors.Window;
            this.pContactInfo.Controls.Add(this.pExtraFields);
            this.pContactInfo.Controls.Add(this.panel1);
            this.pContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContactInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pContactInfo.Location = new System.Drawing.Point(0, 32);
            this.pContactInfo.Name = "pContactInfo";
            this.pContactInfo.Size = new System.Drawing.Size(705, 597);
            this.pContactInfo.TabIndex = 1;
            // 
            // pExtraFields
            // 
            this.pExtraFields.AutoScroll = true;
            this.pExtraFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pExtraFields.Location = new System.Drawing.Point(0, 70);
            this.pExtraFields.Name = "pExtraFields";
            this.pExtraFields.Size = new System.Drawing.Size(705, 527);
            this.pExtraFields.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer2);
            this.panel1.Controls.Add(this.pStarred);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(705, 70);
            this.panel1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(40, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tbFirstName);
            this.splitContainer2.Panel1.Controls.Add(this.lFirstName);
            this.splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer2.Panel2.Controls.Add(this.tbLastName);
            this.splitContainer2.Panel2.Controls.Add(this.lLastName);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer2.Size = new System.Drawing.Size(665, 70);
            this.splitContainer2.SplitterDistance = 331;
            this.splitContainer2.TabIndex = 6;
            // 
            // tbFirstName
            // 
            this.tbFirstName.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbFirstName.Location = new System.Drawing.Point(5, 30);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.ReadOnly = true;
            this.tbFirstName.Size = new System.Drawing.Size(321, 31);
            this.tbFirstName.TabIndex = 4;
            // 
            // lFirstName
            // 
            this.lFirstName.AutoSize = true;
            this.lFirstName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lFirstName.Location = new System.Drawing.Point(5, 5);
            this.lFirstName.Name = "lFirstName";
            this.lFirstName.Size = new System.Drawing.Size(97, 25);
            this.lFirstName.TabIndex = 0;
            this.lFirstName.Tag = "Label_First_Name";
            this.lFirstName.Text = "First Name";
            // 
            // tbLastName
            // 
            this.tbLastName.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbLastName.Location = new System.Drawing.Point(5, 30);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.ReadOnly = true;
            this.tbLastName.Size = new System.Drawing.Size(320, 31);
            this.tbLastName.TabIndex = 5;
            // 
            // lLastName
            // 
            this.lLastName.AutoSize = true;
            this.lLastName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lLastName.Location = new System.Drawing.Point(5, 5);
            this.lLastName.Name = "lLastName";
            this.lLastName.Size = new System.Drawing.Size(95, 25);
            this.lLastName.TabIndex = 1;
            this.lLastName.Tag = "Label_Last_Name";
            this.lLastName.Text = "Last Name";
            // 
            // pStarred
            // 
            this.pStarred.BackgroundImage = global::SimplePhoneBook.Properties.Resources.starred32;
            this.pStarred.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pStarred.Dock = System.Windows.Forms.DockStyle.Left;
            this.pStarred.Location = new System.Drawing.Point(0, 0);
            this.pStarred.Name = "pStarred";
            this.pStarred.Size = new System.Drawing.Size(40, 70);
            this.pStarred.TabIndex = 7;
            this.toolTip1.SetToolTip(this.pStarred, "This contact is a favorite");
            this.pStarred.Visible = false;
            // 
            // pGroupListing
            // 
            this.pGroupListing.Controls.Add(this.lvGroupListing);
            this.pGroupListing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGroupListing.Location = new System.Drawing.Point(0, 32);
            this.pGroupListing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pGroupListing.Name = "pGroupListing";
            this.pGroupListing.Size = new System.Drawing.Size(705, 597);
            this.pGroupListing.TabIndex = 0;
            this.pGroupListing.Visible = false;
            // 
            // lvGroupListing
            // 
            this.lvGroupListing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvGroupListing.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvGroupListing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGroupListing.FullRowSelect = true;
            this.lvGroupListing.Location = new System.Drawing.Point(0, 0);
            this.lvGroupListing.Name = "lvGroupListing";
            this.lvGroupListing.Size = new System.Drawing.Size(705, 597);
            this.lvGroupListing.SmallImageList = this.ilTreeIcons;
            this.lvGroupListing.TabIndex = 0;
            this.lvGroupListing.UseCompatibleStateImageBehavior = false;
            this.lvGroupListing.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Group Name";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Contacts";
            this.columnHeader2.Width = 120;
            // 
            // tsContact
            // 
            this.tsContact.AutoSize = false;
            this.tsContact.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsContact.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsContact.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.bAddContact,
            this.bEditContact,
            this.bDeleteContact,
            this.bCopyDetails});
            this.tsContact.Location = new System.Drawing.Point(0, 0);
            this.tsContact.Name = "tsContact";
            this.tsContact.Size = new System.Drawing.Size(705, 32);
            this.tsContact.TabIndex = 2;
            this.tsContact.Text = "Contact Toolbar";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(77, 29);
            this.toolStripLabel2.Tag = "Contact_Bar_Contact";
            this.toolStripLabel2.Text = "Contact:";
            // 
            // bAddContact
            // 
            this.bAddContact.Image = global::SimplePhoneBook.Properties.Resources.contact16;
            this.bAddContact.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAddContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bAddContact.Name = "bAddContact";
            this.bAddContact.Size = new System.Drawing.Size(66, 29);
            this.bAddContact.Tag = "Contact_Bar_Add";
            this.bAddContact.Text = "Add";
            this.bAddContact.ToolTipText = "Add a new contact";
            this.bAddContact.Click += new System.EventHandler(this.newContact_Click);
            // 
            // bEditContact
            // 
            this.bEditContact.Image = global::SimplePhoneBook.Properties.Resources.pencil16;
            this.bEditContact.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEditContact.Name = "bEditContact";
            this.bEditContact.Size = new System.Drawing.Size(62, 29);
            this.bEditContact.Tag = "Contact_Bar_Edit";
            this.bEditContact.Text = "Edit";
            this.bEditContact.ToolTipText = "Edit the selected contact";
            this.bEditContact.Click += new System.EventHandler(this.editContact_Click);
            // 
            // bDeleteContact
            // 
            this.bDeleteContact.Image = global::SimplePhoneBook.Properties.Resources.no16;
            this.bDeleteContact.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bDeleteContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bDeleteContact.Name = "bDeleteContact";
            this.bDeleteContact.Size = new System.Drawing.Size(82, 29);
            this.bDeleteContact.Tag = "Contact_Bar_Delete";
            this.bDeleteContact.Text = "Delete";
            this.bDeleteContact.ToolTipText = "Delete the selected contact";
            this.bDeleteContact.Click += new System.EventHandler(this.deleteContact_Click);
            // 
            // bCopyDetails
            // 
            this.bCopyDetails.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bCopyDetails.Image = global::SimplePhoneBook.Properties.Resources.copy32;
            this.bCopyDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCopyDetails.Name = "bCopyDetails";
            this.bCopyDetails.Size = new System.Drawing.Size(140, 29);
            this.bCopyDetails.Tag = "Contact_Bar_Copy_Details";
            this.bCopyDetails.Text = "Copy Details";
            this.bCopyDetails.ToolTipText = "Copy the details for the selected contact to the clipboard";
            this.bCopyDetails.Click += new System.EventHandler(this.copyDetails_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.groupsToolStripMenuItem,
            this.contactsToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 33);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importContactsToolStripMenuItem,
            this.exportContactsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitApplicationToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(50, 29);
            this.fileToolStripMenuItem.Tag = "File_Menu";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // importContactsToolStripMenuItem
            // 
            this.importContactsToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.import24;
            this.importContactsToolStripMenuItem.Name = "importContactsToolStripMenuItem";
            this.importContactsToolStripMenuItem.Size = new System.Drawing.Size(283, 30);
            this.importContactsToolStripMenuItem.Tag = "File_Menu_Import_Contacts";
            this.importContactsToolStripMenuItem.Text = "&Import Contacts";
            this.importContactsToolStripMenuItem.Click += new System.EventHandler(this.importContactsToolStripMenuItem_Click);
            // 
            // exportContactsToolStripMenuItem
            // 
            this.exportContactsToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.export24;
            this.exportContactsToolStripMenuItem.Name = "exportContactsToolStripMenuItem";
            this.exportContactsToolStripMenuItem.Size = new System.Drawing.Size(283, 30);
            this.exportContactsToolStripMenuItem.Tag = "File_Menu_Export_Contacts";
            this.exportContactsToolStripMenuItem.Text = "&Export Contacts";
            this.exportContactsToolStripMenuItem.Click += new System.EventHandler(this.exportContactsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(280, 6);
            // 
            // exitApplicationToolStripMenuItem
            // 
            this.exitApplicationToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.x24;
            this.exitApplicationToolStripMenuItem.Name = "exitApplicationToolStripMenuItem";
            this.exitApplicationToolStripMenuItem.ShortcutKeyDisplayString = "Alt+F4";
            this.exitApplicationToolStripMenuItem.Size = new System.Drawing.Size(283, 30);
            this.exitApplicationToolStripMenuItem.Tag = "File_Menu_Exit_Application";
            this.exitApplicationToolStripMenuItem.Text = "E&xit Application";
            this.exitApplicationToolStripMenuItem.Click += new System.EventHandler(this.exitApplicationToolStripMenuItem_Click);
            // 
            // groupsToolStripMenuItem
            // 
            this.groupsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGroupToolStripMenuItem,
            this.renameGroupToolStripMenuItem,
            this.deleteGroupToolStripMenuItem,
            this.makePrimaryGroupToolStripMenuItem});
            this.groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            this.groupsToolStripMenuItem.Size = new System.Drawing.Size(82, 29);
            this.groupsToolStripMenuItem.Tag = "Groups_Menu";
            this.groupsToolStripMenuItem.Text = "&Groups";
            // 
            // newGroupToolStripMenuItem
            // 
            this.newGroupToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.group24;
            this.newGroupToolStripMenuItem.Name = "newGroupToolStripMenuItem";
            this.newGroupToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.newGroupToolStripMenuItem.Size = new System.Drawing.Size(312, 30);
            this.newGroupToolStripMenuItem.Tag = "Groups_Menu_New_Group";
            this.newGroupToolStripMenuItem.Text = "New &Group";
            this.newGroupToolStripMenuItem.Click += new System.EventHandler(this.newGroup_Click);
            // 
            // renameGroupToolStripMenuItem
            // 
            this.renameGroupToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.pencil24;
            this.renameGroupToolStripMenuItem.Name = "renameGroupToolStripMenuItem";
            this.renameGroupToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.renameGroupToolStripMenuItem.Size = new System.Drawing.Size(312, 30);
            this.renameGroupToolStripMenuItem.Tag = "Groups_Menu_Rename_Group";
            this.renameGroupToolStripMenuItem.Text = "&Rename Group";
            this.renameGroupToolStripMenuItem.Click += new System.EventHandler(this.renameGroup_Click);
            // 
            // deleteGroupToolStripMenuItem
            // 
            this.deleteGroupToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.no24;
            this.deleteGroupToolStripMenuItem.Name = "deleteGroupToolStripMenuItem";
            this.deleteGroupToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.G)));
            this.deleteGroupToolStripMenuItem.Size = new System.Drawing.Size(312, 30);
            this.deleteGroupToolStripMenuItem.Tag = "Groups_Menu_Delete_Group";
            this.deleteGroupToolStripMenuItem.Text = "De&lete Group";
            this.deleteGroupToolStripMenuItem.Click += new System.EventHandler(this.deleteGroup_Click);
            // 
            // makePrimaryGroupToolStripMenuItem
            // 
            this.makePrimaryGroupToolStripMenuItem.Enabled = false;
            this.makePrimaryGroupToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.promote24;
            this.makePrimaryGroupToolStripMenuItem.Name = "makePrimaryGroupToolStripMenuItem";
            this.makePrimaryGroupToolStripMenuItem.Size = new System.Drawing.Size(312, 30);
            this.makePrimaryGroupToolStripMenuItem.Tag = "Groups_Menu_Make_Primary_Group";
            this.makePrimaryGroupToolStripMenuItem.Text = "Make &Primary Group";
            this.makePrimaryGroupToolStripMenuItem.Click += new System.EventHandler(this.makePrimaryGroup_Click);
            // 
            // contactsToolStripMenuItem
            // 
            this.contactsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newContactToolStripMenuItem,
            this.editContactToolStripMenuItem,
            this.deleteContactToolStripMenuItem,
            this.toolStripMenuItem3,
            this.copyDetailsToolStripMenuItem,
            this.findAContactToolStripMenuItem});
            this.contactsToolStripMenuItem.Name = "contactsToolStripMenuItem";
            this.contactsToolStripMenuItem.Size = new System.Drawing.Size(93, 29);
            this.contactsToolStripMenuItem.Tag = "Contacts_Menu";
            this.contactsToolStripMenuItem.Text = "&Contacts";
            // 
            // newContactToolStripMenuItem
            // 
            this.newContactToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.contact24;
            this.newContactToolStripMenuItem.Name = "newContactToolStripMenuItem";
            this.newContactToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newContactToolStripMenuItem.Size = new System.Drawing.Size(298, 30);
            this.newContactToolStripMenuItem.Tag = "Contacts_Menu_New_Contact";
            this.newContactToolStripMenuItem.Text = "&New Contact";
            this.newContactToolStripMenuItem.Click += new System.EventHandler(this.newContact_Click);
            // 
            // editContactToolStripMenuItem
            // 
            this.editContactToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.pencil24;
            this.editContactToolStripMenuItem.Name = "editContactToolStripMenuItem";
            this.editContactToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.editContactToolStripMenuItem.Size = new System.Drawing.Size(298, 30);
            this.editContactToolStripMenuItem.Tag = "Contacts_Menu_Edit_Contact";
            this.editContactToolStripMenuItem.Text = "&Edit Contact";
            this.editContactToolStripMenuItem.Click += new System.EventHandler(this.editContact_Click);
            // 
            // deleteContactToolStripMenuItem
            // 
            this.deleteContactToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.no24;
            this.deleteContactToolStripMenuItem.Name = "deleteContactToolStripMenuItem";
            this.deleteContactToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.deleteContactToolStripMenuItem.Size = new System.Drawing.Size(298, 30);
            this.deleteContactToolStripMenuItem.Tag = "Contacts_Menu_Delete_Contact";
            this.deleteContactToolStripMenuItem.Text = "&Delete Contact";
            this.deleteContactToolStripMenuItem.Click += new System.EventHandler(this.deleteContact_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(295, 6);
            // 
            // copyDetailsToolStripMenuItem
            // 
            this.copyDetailsToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.copy32;
            this.copyDetailsToolStripMenuItem.Name = "copyDetailsToolStripMenuItem";
            this.copyDetailsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyDetailsToolStripMenuItem.Size = new System.Drawing.Size(298, 30);
            this.copyDetailsToolStripMenuItem.Tag = "Contacts_Menu_Copy_Details";
            this.copyDetailsToolStripMenuItem.Text = "&Copy Details";
            this.copyDetailsToolStripMenuItem.Click += new System.EventHandler(this.copyDetails_Click);
            // 
            // findAContactToolStripMenuItem
            // 
            this.findAContactToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.find24;
            this.findAContactToolStripMenuItem.Name = "findAContactToolStripMenuItem";
            this.findAContactToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findAContactToolStripMenuItem.Size = new System.Drawing.Size(298, 30);
            this.findAContactToolStripMenuItem.Tag = "Contacts_Menu_Find_Contact";
            this.findAContactToolStripMenuItem.Text = "&Find a Contact";
            this.findAContactToolStripMenuItem.Click += new System.EventHandler(this.findAContactToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.toolStripMenuItem4,
            this.colorEditorToolStripMenuItem,
            this.handlerEditorToolStripMenuItem,
            this.toolStripMenuItem2,
            this.keepOnTopToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(65, 29);
            this.optionsToolStripMenuItem.Tag = "Tools_Menu";
            this.optionsToolStripMenuItem.Text = "&Tools";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.options24;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(255, 30);
            this.settingsToolStripMenuItem.Tag = "Tools_Menu_Settings";
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(252, 6);
            // 
            // colorEditorToolStripMenuItem
            // 
            this.colorEditorToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.colorswatch24;
            this.colorEditorToolStripMenuItem.Name = "colorEditorToolStripMenuItem";
            this.colorEditorToolStripMenuItem.Size = new System.Drawing.Size(255, 30);
            this.colorEditorToolStripMenuItem.Tag = "Tools_Menu_Color_Editor";
            this.colorEditorToolStripMenuItem.Text = "&Color Editor";
            this.colorEditorToolStripMenuItem.Click += new System.EventHandler(this.colorEditorToolStripMenuItem_Click);
            // 
            // handlerEditorToolStripMenuItem
            // 
            this.handlerEditorToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.handlers24;
            this.handlerEditorToolStripMenuItem.Name = "handlerEditorToolStripMenuItem";
            this.handlerEditorToolStripMenuItem.Size = new System.Drawing.Size(255, 30);
            this.handlerEditorToolStripMenuItem.Tag = "Tools_Menu_Handler_Editor";
            this.handlerEditorToolStripMenuItem.Text = "&Handler Editor";
            this.handlerEditorToolStripMenuItem.Click += new System.EventHandler(this.handlerEditorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(252, 6);
            // 
            // keepOnTopToolStripMenuItem
            // 
            this.keepOnTopToolStripMenuItem.CheckOnClick = true;
            this.keepOnTopToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.topmost24;
            this.keepOnTopToolStripMenuItem.Name = "keepOnTopToolStripMenuItem";
            this.keepOnTopToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.keepOnTopToolStripMenuItem.Size = new System.Drawing.Size(255, 30);
            this.keepOnTopToolStripMenuItem.Tag = "Tools_Menu_Keep_On_Top";
            this.keepOnTopToolStripMenuItem.Text = "Keep on &Top";
            this.keepOnTopToolStripMenuItem.CheckedChanged += new System.EventHandler(this.keepOnTopToolStripMenuItem_CheckedChanged);
            this.keepOnTopToolStripMenuItem.Click += new System.EventHandler(this.keepOnTopToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(255, 30);
            this.languageToolStripMenuItem.Tag = "Tools_Menu_Language";
            this.languageToolStripMenuItem.Text = "&Language";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutSimplePhoneBookToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(61, 29);
            this.helpToolStripMenuItem.Tag = "Help_Menu";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutSimplePhoneBookToolStripMenuItem
            // 
            this.aboutSimplePhoneBookToolStripMenuItem.Image = global::SimplePhoneBook.Properties.Resources.help24;
            this.aboutSimplePhoneBookToolStripMenuItem.Name = "aboutSimplePhoneBookToolStripMenuItem";
            this.aboutSimplePhoneBookToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutSimplePhoneBookToolStripMenuItem.Size = new System.Drawing.Size(337, 30);
            this.aboutSimplePhoneBookToolStripMenuItem.Tag = "Help_Menu_About";
            this.aboutSimplePhoneBookToolStripMenuItem.Text = "&About Simple Phone Book";
            this.aboutSimplePhoneBookToolStripMenuItem.Click += new System.EventHandler(this.aboutSimplePhoneBookToolStripMenuItem_Click);
            // 
            // asToolStripMenuItem
            // 
            this.asToolStripMenuItem.Name = "asToolStripMenuItem";
            this.asToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.asToolStripMenuItem.Text = "as";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Simple Phone Book";
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.Form1_ResizeEnd);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tsGroup.ResumeLayout(false);
            this.tsGroup.PerformLayout();
            this.pContactInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.pGroupListing.ResumeLayout(false);
            this.tsContact.ResumeLayout(false);
            this.tsContact.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvGroups;
        private System.Windows.Forms.Panel pGroupListing;
        private System.Windows.Forms.ListView lvGroupListing;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel pContactInfo;
        private System.Windows.Forms.Label lFirstName;
        private System.Windows.Forms.Label lLastName;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel pExtraFields;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newContactToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editContactToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteContactToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keepOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutSimplePhoneBookToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tsGroup;
        private System.Windows.Forms.ToolStripButton bNewGroup;
        private System.Windows.Forms.ToolStripButton bRenameGroup;
        private System.Windows.Forms.ToolStripButton bDeleteGroup;
        private System.Windows.Forms.ToolStrip tsContact;
        private System.Windows.Forms.ToolStripButton bAddContact;
        private System.Windows.Forms.ToolStripButton bEditContact;
        private System.Windows.Forms.ToolStripButton bDeleteContact;
        private System.Windows.Forms.ToolStripMenuItem newGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitApplicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ImageList ilTreeIcons;
        private System.Windows.Forms.ToolStripButton bCopyDetails;
        private System.Windows.Forms.ToolStripMenuItem groupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportContactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem importContactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem copyDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makePrimaryGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bMakePrimaryGroup;
        private System.Windows.Forms.ToolStripMenuItem findAContactToolStripMenuItem;
        private System.Windows.Forms.Panel pStarred;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem handlerEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
    }
}
