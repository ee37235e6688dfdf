/*
 * Drives the main phone-book window. At startup it picks a profile folder and a database path,
 * loads the XML settings and the language menu, opens the SQLite database and builds the group
 * tree from it. After that it answers menu, toolbar and tree events by changing the database and
 * the tree together. Groups and contacts are rows linked by a parent id, with 0 meaning top level,
 * and each tree node carries its row id and a type so handlers know which table to touch.
 * Selecting a node swaps the right-hand side between a group listing and a contact card. Settings
 * are rewritten to disk whenever a size, position, splitter or option changes, and most errors are
 * logged to a file rather than shown.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Resources;
using System.Globalization;
using System.Collections.Generic;
using System.Text;

namespace SimplePhoneBook
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Path of the SQLite database; set in the constructor, possibly replaced by a command-line
        /// argument, and then handed to LoadDatabase.
        /// </summary>
        private string db_file;
        private string settings_file;
        /// <summary>
        /// Folder that holds settings.xml and error.log: a subfolder of the roaming application
        /// data folder, or the program folder in portable mode.
        /// </summary>
        private string profile_path;
        private string error_file;
        /// <summary>
        /// True when a file named "portable" sits next to the executable; then both the profile
        /// files and the database live in the program folder.
        /// </summary>
        private bool is_portable;
        /// <summary>
        /// In-memory settings; each change is followed by SaveSettings, which serialises the whole
        /// object back to settings_file.
        /// </summary>
        private SPBSettings AppSettings;
        /// <summary>
        /// Looks up translated texts, using the resource keys stored in control Tags.
        /// </summary>
        private ResourceManager res_man;
        /// <summary>
        /// Culture for those lookups; it stays null until a language is chosen, and ResourceManager
        /// then uses the current UI culture.
        /// </summary>
        private CultureInfo cul;
        /// <summary>
        /// The one connection shared by all handlers and passed to dialogs and helpers; opened in
        /// LoadDatabase and closed in CloseDatabase.
        /// </summary>
        private SQLiteConnection connection;
        private NameValueCollection arguments;
        /// <summary>
        /// Culture code of the active language, passed to each dialog's Switch_Language so that the
        /// dialog matches the main window.
        /// </summary>
        private string current_language = "en-us";

        public Form1()
        {
            // Must run first, because the language and settings steps below set properties on the
            // designer controls.
            InitializeComponent();

            res_man = new ResourceManager("SimplePhoneBook.Languages.lang", typeof(Form1).Assembly);
            // Only the existence of the marker file decides portable mode; its content is never
            // read.
            is_portable = File.Exists(Path.Combine(Application.StartupPath, "portable"));

            profile_path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
              "Quillmoor Apps" + Path.DirectorySeparatorChar +
              "Simple Phone Book");

            if (is_portable)
            {
                profile_path = Application.StartupPath;
            }

            // CreateDirectory also creates any missing parent folders, so on first run it builds
            // both nested levels at once.
            if (!Directory.Exists(profile_path))
            {
                Directory.CreateDirectory(profile_path);
            }

            // Both paths must be set before DoLanguageStartup and LoadSettings, which read the
            // settings file and log failures to the error file.
            settings_file = Path.Combine(profile_path, "settings.xml");
            error_file = Path.Combine(profile_path, "error.log");

            // The languages must already be in the menu when LoadSettings runs, because it
            // restores the saved language by matching it against those menu items' Tags.
            DoLanguageStartup();

            LoadSettings();

            // By default the database lives in the user's documents folder, apart from the profile
            // folder, unless portable mode keeps it beside the program.
            db_file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SimplePhoneBook.db");

            if (is_portable)
            {
                db_file = Path.Combine(Application.StartupPath, "SimplePhoneBook.db");
            }

            // A database file named on the command line overrides both defaults.
            ParseArguments();

            // A network path such as \\server\share\book.db gets its leading pair of backslashes
            // doubled, becoming \\\\server\share\book.db, before it goes into the connection
            // string.
            if (db_file.StartsWith(@"\\"))
            {
                db_file = @"\\"+db_file;
            }
            
            LoadDatabase(db_file);

            // Selecting the first top-level group raises AfterSelect, which fills the group
            // listing; an empty database leaves nothing selected.
            if (tvGroups.Nodes.Count > 0)
            {
                tvGroups.SelectedNode = tvGroups.Nodes[0];
            }

            // NodeMouseClick selects whatever node is clicked, and NodeMouseDoubleClick opens the
            // editor for a contact; both are attached after the tree has been built.
            tvGroups.NodeMouseClick += new TreeNodeMouseClickEventHandler(tvGroups_NodeMouseClick);
            tvGroups.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(tvGroups_NodeMouseDoubleClick);
        }

        /// <summary>
        /// Fills the Language submenu from Languages.txt in the program folder. Each line holds a
        /// display name, a tab, then a culture code. Without that file the submenu stays empty and
        /// the window keeps its designer texts.
        /// </summary>
        private void DoLanguageStartup()
        {
            string lang_file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Languages.txt");
            NameValueCollection language_list = new NameValueCollection();

            if (File.Exists(lang_file))
            {
                using (StreamReader read = new StreamReader(lang_file))
                {
                    // Reading stops as soon as Peek no longer returns a positive character code,
                    // which happens at end of file.
                    while (read.Peek() > 0)
                    {
                        string[] parts = read.ReadLine().Split(new char[] { '\t' });
                        // A repeated display name does not add a second entry: NameValueCollection
                        // joins the values under one key, separated by a comma.
                        language_list.Add(parts[0], parts[1]);
                    }
                }

                foreach (string key in language_list.Keys)
                {
                    ToolStripMenuItem temp = new ToolStripMenuItem(key);
                    // The culture code goes in the Tag, where LanguageMenuItem_Click and
                    // LoadSettings read it back.
                    temp.Tag = language_list[key];
                    temp.Click += new EventHandler(LanguageMenuItem_Click);

                    languageToolStripMenuItem.DropDownItems.Add(temp);
                }
            }
        }

        /// <summary>
        /// Relabels the menus and the two toolbars for a culture code, using each item's Tag as the
        /// resource key. Toolbar items also get a tooltip from the key with "_Tooltip" appended.
        /// Only top-level menus and their direct drop-down items are visited, so the Language
        /// submenu entries keep their names from Languages.txt, and labels outside the menus and
        /// toolbars keep their current text.
        /// </summary>
        private void Switch_Language(string iso_lang)
        {
            // CreateSpecificCulture turns a neutral code such as "en" into a specific culture. An
            // unknown code throws here, before any text or current_language changes.
            cul = CultureInfo.CreateSpecificCulture(iso_lang);
            current_language = iso_lang;

            //Update main menu items
            foreach (ToolStripMenuItem temp in this.menuStrip1.Items)
            {
                // An item without a Tag throws on ToString; the empty catch leaves that one item
                // unchanged and the loop goes on with the next.
                try
                {
                    temp.Text = res_man.GetString(temp.Tag.ToString(), cul);
                }
                catch (Exception)
                {

                }

                foreach (ToolStripItem item in temp.DropDownItems)
                {
                    // The type test skips separators, which carry no Tag.
                    if (item is ToolStripMenuItem)
                    {
                        try
                        {
                            item.Text = res_man.GetString(item.Tag.ToString(), cul);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }

            //Update button texts and tooltips
            foreach (ToolStripItem item in tsGroup.Items)
            {
                // Text and tooltip share one try, so a failure while setting the text also leaves
                // the old tooltip in place.
                try
                {
                    item.Text = res_man.GetString(item.Tag.ToString(), cul);
                    item.ToolTipText = res_man.GetString(item.Tag.ToString() + "_Tooltip", cul);
                }
                catch (Exception)
                {
                    //Ignore errors
                }
            }

            foreach (ToolStripItem item in tsContact.Items)
            {
                try
                {
                    item.Text = res_man.GetString(item.Tag.ToString(), cul);
                    item.ToolTipText = res_man.GetString(item.Tag.ToString() + "_Tooltip", cul);
                }
                catch (Exception)
                {
                    //Ignore errors
                }
            }
        }

        /// <summary>
        /// Makes the clicked language the only checked entry, applies it and stores its code in the
        /// settings file. LoadSettings also calls this directly to restore the saved language at
        /// startup.
        /// </summary>
        private void LanguageMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem temp in this.languageToolStripMenuItem.DropDownItems)
            {
                temp.Checked = false;
            }

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = true;

            Switch_Language(item.Tag.ToString());

            AppSettings.Language = current_language;
            SaveSettings();
        }

        /// <summary>
        /// Builds AppSettings from settings.xml, or from defaults when the file is absent, and
        /// applies the stored window state to the form. If reading the file throws, AppSettings
        /// stays the freshly built default object, the rest of the method is skipped and the error
        /// is logged.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                AppSettings = new SPBSettings();

                if (File.Exists(settings_file))
                {
                    XmlSerializer deserializer = new XmlSerializer(AppSettings.GetType());

                    using (StreamReader read = new StreamReader(settings_file))
                    {
                        AppSettings = (SPBSettings)deserializer.Deserialize(read);
                        read.Close();
                    }
                }

                // An empty field list, whether from a new object or from a saved empty list, is
                // refilled with these five names, which newContact_Click passes to NewContact as
                // the starting fields.
                if (AppSettings.DefaultFields.Count == 0)
                {
                    AppSettings.DefaultFields.AddRange(new string[]{
                        "email",
                        "home phone",
                        "mobile phone",
                        "website",
                        "birthday"
                        });
                }

                // Window state is applied only from an existing file; on first run the designer
                // layout stays and the defaults are written out instead.
                if (File.Exists(settings_file))
                {
                    TopMost = AppSettings.TopMost;
                    keepOnTopToolStripMenuItem.Checked = TopMost;

                    splitContainer1.Panel2Collapsed = AppSettings.HideDetailsPanel;
                    // With the details panel hidden, the contact toolbar moves under the tree.
                    // SendToBack puts it first in docking order, so it takes the bottom strip
                    // before the tree fills the rest.
                    if (AppSettings.HideDetailsPanel == true)
                    {
                        this.tsContact.Parent = splitContainer1.Panel1;
                        this.tsContact.Dock = DockStyle.Bottom;
                        this.tsContact.SendToBack();
                    }

                    splitContainer1.SplitterDistance = AppSettings.TreeWidth;
                    // The designer sets StartPosition to Manual, so this stored location is kept.
                    // Changing it raises LocationChanged, whose handler writes the settings back.
                    this.Size = AppSettings.MainWindowSize;
                    this.Location = AppSettings.MainWindowLocation;

                    foreach (ToolStripMenuItem item in languageToolStripMenuItem.DropDown.Items)
                    {
                        // Matching the saved code against each menu Tag reuses the normal click
                        // path, which also checks the item and saves the settings; a code missing
                        // from the menu leaves the designer texts.
                        if (item.Tag.ToString() == AppSettings.Language)
                        {
                            this.LanguageMenuItem_Click(item, new EventArgs());
                        }
                    }
                }
                else
                {
                    // Writes a first settings file that holds the defaults.
                    SaveSettings();
                }
            }
            catch (Exception e)
            {
                DatabaseHelpers.LogFile(error_file, e);
            }
        }

        /// <summary>
        /// Overwrites settings_file with the whole serialised AppSettings. Write failures are only
        /// logged, so the in-memory settings stay in effect for the rest of the session.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(AppSettings.GetType());

                TextWriter write = new StreamWriter(settings_file);
                serializer.Serialize(write, AppSettings);
                write.Close();
                write.Dispose();
            }
            catch (Exception e)
            {
                DatabaseHelpers.LogFile(error_file, e);
            }
        }

        /// <summary>
        /// Opens the database named by file, runs the schema checks and builds the tree. Any
        /// failure is logged, and the window opens with whatever part of the tree was built.
        /// </summary>
        private void LoadDatabase(string file)
        {
            try
            {
                //Load the database file
                //Verify all tables and fields are correct
                connection = new SQLiteConnection("Data source = " + file + "; Version = 3");

                // A freshly constructed connection is closed, so this opens it.
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                // Runs the DatabaseHelpers table and column checks on the open connection before
                // the first query.
                DatabaseHelpers.CheckTables(connection);
                DatabaseHelpers.CheckColumns(connection);

                // Parent id 0 marks top-level groups, so this call loads the whole tree from the
                // root down.
                LoadGroups(0, null);
            }
            catch (Exception e)
            {
                DatabaseHelpers.LogFile(error_file, e);
            }
        }

        /// <summary>
        /// Adds the groups whose parent is group, under parentNode, or at the tree root when
        /// parentNode is null. It recurses depth first: each group's subgroups are loaded before
        /// its contacts, so inside a group the subgroups come first. Groups keep the database's row
        /// order, since the query has no ORDER BY.
        /// </summary>
        private void LoadGroups(int group, SPBTreeNode parentNode)
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand("select * from groups where parent = @parent", connection);
                cmd.Parameters.Add(new SQLiteParameter("@parent", group));

                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            SPBTreeNode node = new SPBTreeNode();

                            node.Text = reader["name"].ToString();
                            node.ID = Convert.ToInt32(reader["id"]);
                            // The "Group_" prefix keeps group keys apart from the "Contact_" keys
                            // that the Find command searches for.
                            node.Name = "Group_" + reader["id"].ToString();

                            // A stored expanded flag above zero asks the node to open;
                            // tvGroups_AfterExpand keeps this flag up to date.
                            if ((reader["expanded"] != null) && (Convert.ToInt32(reader["expanded"]) > 0))
                            {
                                node.Expand();
                            }

                            node.Type = NodeType.Group;

                            node.ImageKey = node.SelectedImageKey = "group";
                            if (parentNode == null)
                            {
                                tvGroups.Nodes.Add(node);
                            }
                            else
                            {
                                parentNode.Nodes.Add(node);
                            }

                            // The group's id becomes the parent filter for the next level down; a
                            // level with no rows ends the recursion.
                            LoadGroups(Convert.ToInt32(reader["id"]), node);
                            LoadContacts(Convert.ToInt32(reader["id"]), node);
                        }
                    }
                }

                cmd.Dispose();
            }
            catch (Exception e)
            {
                DatabaseHelpers.LogFile(error_file, e);
            }
        }

        /// <summary>
        /// Adds the contacts of one group under parentNode. They are sorted by last name then first
        /// name, or the other way round when SortByFirstName is set. The text comes from
        /// GetContactName, the id goes in node.ID, and the name "Contact_&lt;id&gt;" lets Find
        /// locate the node.
        /// </summary>
        private void LoadContacts(int group, SPBTreeNode parentNode)
        {
            try
            {
                // Only these two fixed strings are ever spliced into the SQL; the group id goes in
                // as a parameter.
                string sortorder = "lastname asc, firstname asc";
                if (AppSettings.SortByFirstName == true)
                {
                    sortorder = "firstname asc, lastname asc";
                }
                SQLiteCommand cmd = new SQLiteCommand("select * from contacts where parent = @parent order by " + sortorder, connection);
                cmd.Parameters.Add(new SQLiteParameter("@parent", group));

                Int32 starred = 0;

                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            SPBTreeNode node = new SPBTreeNode();

                            starred = Convert.ToInt32(reader["starred"]);
                            // Any starred value above 0 shows the favourite icon, and
                            // editContact_Click later reads the star back from this image key.
                            node.ImageKey = node.SelectedImageKey = starred > 0 ? "favorite" : "contact";
                            node.Text = DatabaseHelpers.GetContactName(reader, AppSettings);
                            int ID = Convert.ToInt32(reader["id"]);
                            node.ID = ID;
                            node.Name = "Contact_" + ID.ToString();
                            node.Type = NodeType.Contact;

                            parentNode.Nodes.Add(node);

                            if (AppSettings.HideDetailsPanel == true)
                            {
                                SQLiteCommand cmd2 = new SQLiteCommand("select * from contact_details where parent = @parent order by fieldname asc", connection);
                                cmd2.Parameters.Add(new SQLiteParameter("@parent", reader["id"]));

                                using (SQLiteDataReader reader2 = cmd2.ExecuteReader())
                                {
                                    if (reader2.HasRows)
                                    {
                                        while (reader2.Read())
                                        {
                                            SPBTreeNode node2 = new SPBTreeNode();
                                            node2.Text = reader2["fieldname"].ToString() + AppSettings.FieldDelimiter + reader2["fieldvalue"].ToString();
                                            node2.Type = NodeType.ContactDetail;
                                            // A detail node carries its contact's id, so selecting
                                            // it shows that contact, and the edit and delete
                                            // commands step up to the contact node.
                                            node2.ID = node.ID;

                                            node2.ImageKey = node2.SelectedImageKey = "detail";
                                            // The colour is looked up by field name, so all fields
                                            // with the same name share one colour.
                                            node2.ForeColor = DatabaseHelpers.GetColor(reader2["fieldname"].ToString(), connection);

                                            node.Nodes.Add(node2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                DatabaseHelpers.LogFile(error_file, e);
            }
        }

        /// <summary>
        /// Empties the tree and closes the shared connection;
        /// exitApplicationToolStripMenuItem_Click calls it just before Application.Exit.
        /// </summary>
        private void CloseDatabase()
        {
            // Clearing the tree changes the selection, whose handler still reads the database,
            // and collapses the selected group, which must not be saved as collapsed.
            this.tvGroups.AfterCollapse -= new TreeViewEventHandler(this.tvGroups_AfterExpand);
            tvGroups.Nodes.Clear();

            connection.Close();
            connection.Dispose();
        }

        private void ParseArguments()
        {
            try
            {
                arguments = new NameValueCollection();

                string[] args = Environment.GetCommandLineArgs();

                // Element 0 is the program path, so args[1] is the first real argument. It
                // replaces db_file only if that file already exists; otherwise the default path
                // stays.
                if ((args.Length > 1) && (File.Exists(args[1])))
                {
                    db_file = args[1];
                }
            }
            catch (Exception e)
            {
                DatabaseHelpers.LogFile(error_file, e);
            }
        }

        /// <summary>
        /// Switches the right-hand side to match the selected node. A group hides the contact card
        /// and shows its listing, while a contact or one of its detail nodes shows that contact's
        /// card.
        /// </summary>
        private void tvGroups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                SPBTreeNode node = e.Node as SPBTreeNode;

                switch (node.Type)
                {
                    case NodeType.Group:
                        HideContactInfo();
                        ShowGroupListing(node.ID);
                        break;
                    case NodeType.Contact:
                    case NodeType.ContactDetail:
                        HideGroupListing();
                        ShowContactInfo(node.ID);
                        break;
                    default:
                        // do nothing
                        break;
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Shows the group listing and turns on the group commands, allowing Make Primary only for
        /// a group that has a parent. The first row is the selected group itself with its contact
        /// count from GetContactCount, followed by one row per direct subgroup sorted by name.
        /// </summary>
        private void ShowGroupListing(int groupID)
        {
            try
            {
                this.pGroupListing.Visible = true;

                renameGroupToolStripMenuItem.Enabled = bRenameGroup.Enabled = true;
                deleteGroupToolStripMenuItem.Enabled = bDeleteGroup.Enabled = true;

                if (this.tvGroups.SelectedNode.Parent == null)
                {
                    this.makePrimaryGroupToolStripMenuItem.Enabled = this.bMakePrimaryGroup.Enabled = false;
                }
                else
                {
                    this.makePrimaryGroupToolStripMenuItem.Enabled = this.bMakePrimaryGroup.Enabled = true;
                }

                this.lvGroupListing.Items.Clear();

                ListViewItem temp = new ListViewItem();
                // The first row reads the tree's selected node rather than groupID; the two agree
                // when AfterSelect is the caller.
                temp.Text = this.tvGroups.SelectedNode.Text;
                temp.SubItems.Add(DatabaseHelpers.GetContactCount((this.tvGroups.SelectedNode as SPBTreeNode).ID, this.connection).ToString());
                temp.ImageKey = "group";
                this.lvGroupListing.Items.Add(temp);

                SQLiteCommand cmd = new SQLiteCommand("select * from groups where parent = @parent order by name asc", this.connection);
                cmd.Parameters.Add(new SQLiteParameter("@parent", groupID));

                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            temp = new ListViewItem();
                            temp.Text = reader["name"].ToString();

                            temp.SubItems.Add(DatabaseHelpers.GetContactCount(Convert.ToInt32(reader["id"]), this.connection).ToString());

                            temp.ImageKey = "group";
                            this.lvGroupListing.Items.Add(temp);
                        }
                    }
                }

                cmd.Dispose();
            }
            catch (Exception e)
            {
                DatabaseHelpers.LogFile(error_file, e);
            }
        }

        /// <summary>
        /// Hides the listing and disables every group command, Make Primary included, so none of
        /// them can act while a contact is selected.
        /// </summary>
        private void HideGroupListing()
        {
            pGroupListing.Visible = false;

            renameGroupToolStripMenuItem.Enabled = bRenameGroup.Enabled = false;
            deleteGroupToolStripMenuItem.Enabled = bDeleteGroup.Enabled = false;
            makePrimaryGroupToolStripMenuItem.Enabled = bMakePrimaryGroup.Enabled = false;
        }

        /// <summary>
        /// Fills the contact card from the contacts row and its contact_details rows, and enables
        /// edit, delete and copy. Each detail becomes a DisplayField. Fields that have a handler
        /// get a hand cursor and a tooltip, and all of them raise displayField_FieldClicked when
        /// clicked.
        /// </summary>
        private void ShowContactInfo(int contactID)
        {
            try
            {
                // The fields panel is hidden while its controls are rebuilt and shown again at the
                // end; if a query throws, it stays hidden.
                this.pExtraFields.Visible = false;
                this.pContactInfo.Visible = true;

                editContactToolStripMenuItem.Enabled = bEditContact.Enabled = true;
                deleteContactToolStripMenuItem.Enabled = bDeleteContact.Enabled = true;
                bCopyDetails.Enabled = copyDetailsToolStripMenuItem.Enabled = true;

                this.pExtraFields.Controls.Clear();

                SQLiteCommand cmd1 = new SQLiteCommand("select * from contacts where id = @id limit 1", this.connection);
                cmd1.Parameters.Add(new SQLiteParameter("@id", contactID));

                bool is_starred = false;

                //Load contact informations
                using (SQLiteDataReader reader = cmd1.ExecuteReader())
                {
                    reader.Read();

                    this.tbFirstName.Text = reader["firstname"].ToString();
                    this.tbLastName.Text = reader["lastname"].ToString();

                    // starred is treated as a flag: any value above 0 shows the star panel beside
                    // the name.
                    is_starred = (Convert.ToInt32(reader["starred"]) > 0);
                    this.pStarred.Visible = is_starred;
                }

                SQLiteCommand cmd2 = new SQLiteCommand("select fieldname, fieldvalue from contact_details where parent = @id order by fieldname asc", this.connection);
                cmd2.Parameters.Add(new SQLiteParameter("@id", contactID));

                using (SQLiteDataReader reader = cmd2.ExecuteReader())
                {
                    // Rows arrive sorted by field name.
                    while (reader.Read())
                    {
                        DisplayField field = new DisplayField();

                        field.Dock = System.Windows.Forms.DockStyle.Top;
                        field.FieldName = reader["fieldname"].ToString();
                        field.FieldValue = reader["fieldvalue"].ToString();
                        field.FieldColor = DatabaseHelpers.GetColor(reader["fieldname"].ToString(), connection);

                        Handler h = DatabaseHelpers.GetHandler(reader["fieldname"].ToString(), connection);
                        if (h != null)
                        {
                            field.FieldCursor = System.Windows.Forms.Cursors.Hand;
                            // The tooltip is the handler's ToString text followed directly by the
                            // field value.
                            field.FieldToolTipText = h.ToString()+field.FieldValue;
                        }
                        
                        field.FieldClicked += new DisplayField.FieldClickedHandler(displayField_FieldClicked);

                        this.pExtraFields.Controls.Add(field);
                        // BringToFront moves each new field to the front of the docking order. It
                        // is therefore docked after the earlier ones and appears below them, which
                        // keeps the alphabetical order from top to bottom.
                        field.BringToFront();
                    }
                }

                this.pExtraFields.Visible = true;
            }
            catch (Exception e)
            {
                DatabaseHelpers.LogFile(error_file, e);
            }
        }

        /// <summary>
        /// Launches the handler registered for the clicked field's name, using the field value. In
        /// spaced mode the executable runs with the handler parameters, a space and the quoted
        /// value, and an empty executable means the value itself is started. Otherwise executable,
        /// parameters and value are joined with nothing between them into one file name to start. A
        /// field with no handler does nothing.
        /// </summary>
        private void displayField_FieldClicked(object sender, EventArgs e)
        {
            Handler h = new Handler();
            try
            {
                DisplayField field = sender as DisplayField;

                h = DatabaseHelpers.GetHandler(field.FieldName, connection);
                if (h == null)
                {
                    return;
                }

                System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();

                if (h.isSpaced)
                {
                    p.FileName = h.Executable;
                    if (p.FileName == string.Empty)
                    {
                        p.FileName = field.FieldValue;
                    }
                    p.Arguments = h.Parameters + " " + QuoteArgument(field.FieldValue);
                }
                else
                {
                    p.FileName = h.Executable + h.Parameters + field.FieldValue;
                }
                
                System.Diagnostics.Process.Start(p); 
            }
            catch (Exception err)
            {
                DatabaseHelpers.LogFile(error_file, err);
                MessageBox.Show(err.Message + ": " + h.Executable, "Error launching " + h.Executable, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Quotes one value so that a program splitting its command line by the usual Windows rules
        /// gets it back as a single argument. A value that is empty, or has no space, tab, newline,
        /// vertical tab or quote, passes through unchanged.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value) || value.IndexOfAny(new char[] { ' ', '\t', '\n', '\v', '"' }) < 0)
            {
                return value;
            }

            StringBuilder sb = new StringBuilder("\"");
            // Counts a pending run of backslashes; the run is written out only once the next
            // character shows whether it stands before a quote.
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (c == '"')
                {
                    // Backslashes before a quote are doubled, and one more backslash escapes the
                    // quote, so a\"b becomes a\\\"b inside the quotes.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    // Before any other character the backslashes are written unchanged, so C:\my
                    // docs keeps its single backslash and becomes "C:\my docs".
                    sb.Append('\\', backslashes);
                }
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so they do not escape the closing quote: a b\
            // becomes "a b\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Hides the card and disables edit, delete and copy, so the contact commands work only
        /// while a contact is shown.
        /// </summary>
        private void HideContactInfo()
        {
            this.pContactInfo.Visible = false;

            bEditContact.Enabled = editContactToolStripMenuItem.Enabled = false;
            bDeleteContact.Enabled = deleteContactToolStripMenuItem.Enabled = false;
            bCopyDetails.Enabled = copyDetailsToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Wired to both AfterExpand and AfterCollapse, it stores the node's current IsExpanded
        /// state as 1 or 0 in its groups row. LoadGroups reads that value to reopen groups at the
        /// next start.
        /// </summary>
        private void tvGroups_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try
            {
                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {
                    SPBTreeNode node = e.Node as SPBTreeNode;

                    int expanded = (node.IsExpanded) ? 1 : 0;
                    SQLiteCommand cmd = new SQLiteCommand("update groups set expanded = @expanded where id = @id", this.connection);
                    cmd.Parameters.Add(new SQLiteParameter("@expanded", expanded));
                    cmd.Parameters.Add(new SQLiteParameter("@id", node.ID));
                    cmd.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        private void exitApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The connection is closed before the message loop ends.
            CloseDatabase();
            Application.Exit();
        }

        /// <summary>
        /// Starts in-place editing of the selected node. tvGroups_BeforeLabelEdit cancels it for
        /// anything but a group, and tvGroups_AfterLabelEdit saves the result.
        /// </summary>
        private void renameGroup_Click(object sender, EventArgs e)
        {
            this.tvGroups.SelectedNode.BeginEdit();
        }

        private void tvGroups_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // Label is null when the edit is cancelled, and then nothing is written.
                if (e.Label != null)
                {
                    SPBTreeNode node = e.Node as SPBTreeNode;

                    RenameGroup(e.Label, node);
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Writes the new name to the group's row; the tree shows the new label once AfterLabelEdit
        /// returns without cancelling. It has no catch of its own and relies on the caller's.
        /// </summary>
        private void RenameGroup(string newName, SPBTreeNode node)
        {
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                SQLiteCommand cmd = new SQLiteCommand("update groups set name = @name where id = @id", this.connection);
                cmd.Parameters.Add(new SQLiteParameter("@name", newName));
                cmd.Parameters.Add(new SQLiteParameter("@id", node.ID));
                cmd.ExecuteNonQuery();

                transaction.Commit();
            }
        }

        /// <summary>
        /// Asks for a name with the NewGroup dialog, then adds the group both to the database and
        /// to the tree, under the group that holds the current selection or at the top level.
        /// </summary>
        private void newGroup_Click(object sender, EventArgs e)
        {
            try
            {
                SPBTreeNode parent = this.tvGroups.SelectedNode as SPBTreeNode;

                //Traverse up until we hit a group
                SPBTreeNode node = parent;
                if (node != null && node.Type != NodeType.Group)
                {
                    node = parent.Parent as SPBTreeNode;
                }

                //A contact detail sits under its contact: traverse up again
                if (node != null && node.Type != NodeType.Group)
                {
                    node = node.Parent as SPBTreeNode;
                }

                NewGroup addGroup = new NewGroup();
                addGroup.Switch_Language(current_language, res_man);

                // With nothing selected there is no group to nest under, so the dialog is forced
                // to top level and the user cannot switch that off.
                if (parent == null)
                {
                    addGroup.IsRootGroup = true;
                    addGroup.CanDisableRoot = false;
                    addGroup.ParentGroup = "(Primary)";
                }
                else
                {
                    addGroup.ParentGroup = node.Text;
                }
                

                if (addGroup.ShowDialog(this) == DialogResult.OK)
                {
                    //Add group to group list
                    TreeNodeCollection nodes;
                    if (addGroup.IsRootGroup)
                    {
                        nodes = this.tvGroups.Nodes;
                    }
                    else
                    {
                        nodes = node.Nodes;
                    }

                    
                    // Top-level groups are stored with parent 0, matching LoadGroups(0, null); if
                    // the dialog's root option is on, 0 replaces the selected group's id.
                    int parentID = (node != null) ? node.ID : 0;
                    if (addGroup.IsRootGroup)
                    {
                        parentID = 0;
                    }

                    //Add group to database
                    using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                    {
                        SQLiteCommand cmd = new SQLiteCommand("insert into groups (name, parent, expanded) values (@name, @parent, 0)", this.connection);
                        cmd.Parameters.Add(new SQLiteParameter("@name", addGroup.GroupName));
                        cmd.Parameters.Add(new SQLiteParameter("@parent", parentID));
                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                    }

                    SPBTreeNode newNode = new SPBTreeNode();
                    newNode.Text = addGroup.GroupName;
                    newNode.Type = NodeType.Group;
                    newNode.ImageKey = newNode.SelectedImageKey = "group";
                    // LastInsertRowId is read after the commit and still returns the id of the row
                    // just inserted on this connection.
                    newNode.ID = Convert.ToInt32(this.connection.LastInsertRowId);
                    nodes.Add(newNode);
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Only groups are renamed in place; contacts and detail nodes refuse edits even though
        /// LabelEdit is on for the whole tree.
        /// </summary>
        private void tvGroups_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if ((e.Node as SPBTreeNode).Type != NodeType.Group)
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// Shows NewContact, seeded with the default field names. On OK it stores the contact, adds
        /// its tree node and stores its fields. The contact goes into the group that holds the
        /// selection, so at least one group must exist.
        /// </summary>
        private void newContact_Click(object sender, EventArgs e)
        {
            try
            {
                NewContact frm = new NewContact(AppSettings.DefaultFields, current_language, res_man);
                frm.Switch_Language(current_language, res_man);
                frm.Size = AppSettings.EditWindowSize;

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    //With nothing selected the contact goes to the first group
                    SPBTreeNode parent = (this.tvGroups.SelectedNode ?? this.tvGroups.Nodes[0]) as SPBTreeNode;

                    //Traverse up until we hit a group
                    SPBTreeNode node = parent;
                    if (node.Type != NodeType.Group)
                    {
                        node = parent.Parent as SPBTreeNode;
                    }

                    //Check to see if it's the top-most level (Primary)
                    //If not, traverse up again
                    if (node.Type != NodeType.Group)
                    {
                        node = node.Parent as SPBTreeNode;
                    }

                    // The contact row is committed first, because its new id, read through
                    // LastInsertRowId, becomes the parent of every detail row in the second
                    // transaction.
                    using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                    {
                        SQLiteCommand cmd = new SQLiteCommand("insert into contacts (firstname, lastname, parent, starred) values (@firstname, @lastname, @parent, @starred)", this.connection);
                        cmd.Parameters.Add(new SQLiteParameter("@firstname", frm.FirstName));
                        cmd.Parameters.Add(new SQLiteParameter("@lastname", frm.LastName));
                        cmd.Parameters.Add(new SQLiteParameter("@parent", node.ID));
                        cmd.Parameters.Add(new SQLiteParameter("@starred", frm.Starred ? 1 : 0));

                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                    }

                    SPBTreeNode newNode = new SPBTreeNode();
                    newNode.Type = NodeType.Contact;
                    // The new node gets the same icon and name scheme as in LoadContacts, so Find
                    // and editing treat it like a loaded node.
                    newNode.ImageKey = newNode.SelectedImageKey = frm.Starred ? "favorite" : "contact";
                    newNode.Text = DatabaseHelpers.GetContactName(frm.FirstName, frm.LastName, AppSettings);
                    newNode.ID = Convert.ToInt32(this.connection.LastInsertRowId);
                    newNode.Name = "Contact_" + newNode.ID.ToString();
                    node.Nodes.Add(newNode);

                    using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                    {
                        foreach (string key in frm.Fields.AllKeys)
                        {
                            SQLiteCommand cmd = new SQLiteCommand("insert into contact_details (fieldname, fieldvalue, parent) values (@fieldname, @fieldvalue, @parent)", this.connection);
                            cmd.Parameters.Add(new SQLiteParameter("@fieldname", key));
                            cmd.Parameters.Add(new SQLiteParameter("@fieldvalue", frm.Fields[key]));
                            cmd.Parameters.Add(new SQLiteParameter("@parent", newNode.ID));
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }

                // The dialog's size is remembered even when the dialog was cancelled.
                AppSettings.EditWindowSize = frm.Size;
                SaveSettings();
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        private void deleteContact_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tvGroups.SelectedNode == null)
                {
                    return;
                }

                //Get confirmation
                if (MessageBox.Show("Are you sure you want to delete this contact? It cannot be recovered later.", "Delete contact confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SPBTreeNode node = this.tvGroups.SelectedNode as SPBTreeNode;
                    // A selected detail node stands for its contact, so the code steps up to the
                    // contact node.
                    if (node.Type == NodeType.ContactDetail)
                    {
                        node = node.Parent as SPBTreeNode;
                    }
                    SPBTreeNode parent = node.Parent as SPBTreeNode;
                    // Selecting the group first switches the right-hand side to the group listing
                    // before the contact disappears.
                    this.tvGroups.SelectedNode = parent;

                    DeleteContact(node.ID);
                    node.Remove();
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Opens NewContact prefilled from the card on screen, not from the database, so it relies
        /// on ShowContactInfo having shown this contact. On OK it updates the contacts row and the
        /// tree node, then replaces all of the contact's detail rows and the shown fields inside
        /// one transaction.
        /// </summary>
        private void editContact_Click(object sender, EventArgs e)
        {
            try
            {
                SPBTreeNode node = this.tvGroups.SelectedNode as SPBTreeNode;
                if (node.Type == NodeType.ContactDetail)
                {
                    node = node.Parent as SPBTreeNode;
                }
                NewContact frm = new NewContact();
                frm.Switch_Language(current_language, res_man);
                frm.Size = AppSettings.EditWindowSize;

                frm.Text = "Edit Contact";
                frm.FirstName = this.tbFirstName.Text;
                frm.LastName = this.tbLastName.Text;
                // The star is read back from the node icon, which LoadContacts and this method
                // keep in step with the starred column.
                frm.Starred = node.ImageKey == "favorite";

                NameValueCollection fields = new NameValueCollection();
                // Only DisplayField controls are collected; a repeated field name is joined by
                // NameValueCollection into one comma-separated value.
                foreach (Control item in this.pExtraFields.Controls)
                {
                    if (item is DisplayField)
                    {
                        DisplayField field = item as DisplayField;
                        fields.Add(field.FieldName, field.FieldValue);
                    }
                }
                frm.Fields = fields;

                frm.ShowDialog(this);

                if (frm.DialogResult == DialogResult.OK)
                {
                    using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                    {
                        SQLiteCommand cmd1 = new SQLiteCommand("update contacts set firstname = @firstname, lastname = @lastname, starred = @starred where id = @id", this.connection);
                        cmd1.Parameters.Add(new SQLiteParameter("@firstname", frm.FirstName));
                        cmd1.Parameters.Add(new SQLiteParameter("@lastname", frm.LastName));
                        cmd1.Parameters.Add(new SQLiteParameter("@id", node.ID));
                        cmd1.Parameters.Add(new SQLiteParameter("@starred", frm.Starred ? 1 : 0));
                        cmd1.ExecuteNonQuery();

                        this.tbFirstName.Text = frm.FirstName;
                        this.tbLastName.Text = frm.LastName;
                        //Update tree node
                        node.Text = DatabaseHelpers.GetContactName(frm.FirstName, frm.LastName, AppSettings);
                        if (frm.Starred == true)
                        {
                            node.ImageKey = node.SelectedImageKey = "favorite";
                        }
                        else
                        {
                            node.ImageKey = node.SelectedImageKey = "contact";
                        }
                        
                        //Delete all field records for this contact
                        SQLiteCommand cmd2 = new SQLiteCommand("delete from contact_details where parent = @parent", this.connection);
                        cmd2.Parameters.Add(new SQLiteParameter("@parent", node.ID));
                        cmd2.ExecuteNonQuery();

                        this.pExtraFields.Controls.Clear();
                        //Add new ones
                        foreach (string key in frm.Fields.AllKeys)
                        {
                            SQLiteCommand cmd3 = new SQLiteCommand("insert into contact_details (fieldname, fieldvalue, parent) values (@fieldname, @fieldvalue, @parent)", this.connection);
                            cmd3.Parameters.Add(new SQLiteParameter("@fieldname", key));
                            cmd3.Parameters.Add(new SQLiteParameter("@fieldvalue", frm.Fields[key]));
                            cmd3.Parameters.Add(new SQLiteParameter("@parent", node.ID));
                            cmd3.ExecuteNonQuery();

                            DisplayField field = new DisplayField();
                            field.FieldName = key;
                            field.FieldValue = frm.Fields[key];
                            field.FieldColor = DatabaseHelpers.GetColor(key, connection);
                            field.Dock = DockStyle.Top;
                            field.FieldClicked += new DisplayField.FieldClickedHandler(displayField_FieldClicked);

                            this.pExtraFields.Controls.Add(field);
                            field.SendToBack();
                        }

                        // The row changes become durable only here. If an exception occurs before
                        // this point, it is caught outside the using block, and disposing the
                        // uncommitted transaction rolls the rows back.
                        transaction.Commit();
                    }
                }

                AppSettings.EditWindowSize = frm.Size;
                SaveSettings();
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Puts a plain-text summary of the shown contact on the clipboard. It starts with a Name
        /// line, then adds one line per field in the order of the panel's controls, each written as
        /// name, delimiter, value. With first name A, last name B and a delimiter of ": ", the
        /// first line reads "Name: A B".
        /// </summary>
        private void copyDetails_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder output = new StringBuilder();
                //Get name
                output.Append("Name"+AppSettings.FieldDelimiter);
                output.Append(tbFirstName.Text);
                output.Append(" ");
                output.Append(tbLastName.Text);
                output.AppendLine();

                foreach (Control item in this.pExtraFields.Controls)
                {
                    if (item is DisplayField)
                    {
                        DisplayField temp = item as DisplayField;
                        output.Append(temp.FieldName);
                        output.Append(AppSettings.FieldDelimiter);
                        output.Append(temp.FieldValue);
                        output.AppendLine();
                    }
                }

                Clipboard.SetText(output.ToString());
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Also runs when LoadSettings sets Checked from the saved value, which applies TopMost
        /// once more.
        /// </summary>
        private void keepOnTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = keepOnTopToolStripMenuItem.Checked;
        }

        /// <summary>
        /// After confirmation, removes the selected group from the database together with all
        /// nested groups, contacts and details, then drops its node. The group commands are enabled
        /// only while a group listing is shown.
        /// </summary>
        private void deleteGroup_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete this group? This action will also delete all groups and contacts under this group and is not reversible.", "Confirm delete contact group",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteGroup((this.tvGroups.SelectedNode as SPBTreeNode).ID);
                this.tvGroups.SelectedNode.Remove();

                //No node may be selected after the removal
                if (this.tvGroups.SelectedNode == null)
                {
                    HideGroupListing();
                }
            }
        }

        /// <summary>
        /// Deletes depth first: each subgroup goes through a recursive call, then this group's
        /// contacts with their details, then the group row itself. Each level opens its own
        /// transaction on the shared connection while the reader of the level above is still open.
        /// </summary>
        private void DeleteGroup(int ID)
        {
            try
            {
                using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                {
                    //Delete any subgroups of this group
                    SQLiteCommand cmd1 = new SQLiteCommand("select id from groups where parent = @parent", this.connection);
                    cmd1.Parameters.Add(new SQLiteParameter("@parent", ID));
                    using (SQLiteDataReader reader = cmd1.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                DeleteGroup(Convert.ToInt32(reader["id"]));
                            }
                        }
                    }

                    //Delete any contacts in this group
                    SQLiteCommand cmd2 = new SQLiteCommand("select id from contacts where parent = @parent", this.connection);
                    cmd2.Parameters.Add(new SQLiteParameter("@parent", ID));
                    using (SQLiteDataReader reader = cmd2.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                DeleteContact(Convert.ToInt32(reader["id"]));
                            }
                        }
                    }

                    SQLiteCommand cmd = new SQLiteCommand("delete from groups where id = @id", this.connection);
                    cmd.Parameters.Add(new SQLiteParameter("@id", ID));
                    cmd.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Removes a contact's detail rows before the contact row, so no detail is left pointing at
        /// a missing parent. It opens no transaction, so a call from DeleteGroup runs inside the
        /// caller's transaction.
        /// </summary>
        private void DeleteContact(int ID)
        {
            try
            {
                SQLiteCommand cmd1 = new SQLiteCommand("delete from contact_details where parent = @parent", this.connection);
                cmd1.Parameters.Add(new SQLiteParameter("@parent", ID));
                cmd1.ExecuteNonQuery();

                SQLiteCommand cmd2 = new SQLiteCommand("delete from contacts where id = @id", this.connection);
                cmd2.Parameters.Add(new SQLiteParameter("@id", ID));
                cmd2.ExecuteNonQuery();
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Starts a move drag that carries the node object itself, for groups and contacts only;
        /// detail nodes cannot be dragged.
        /// </summary>
        private void tvGroups_ItemDrag(object sender, ItemDragEventArgs e)
        {
            try
            {
                SPBTreeNode node = e.Item as SPBTreeNode;

                if (node.Type != NodeType.ContactDetail)
                {
                    // DoDragDrop does not return until the drag ends, so DragOver and DragDrop run
                    // while this handler is still on the stack.
                    tvGroups.DoDragDrop(node, DragDropEffects.Move);
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// The data object names its format after the dragged object's type,
        /// SimplePhoneBook.SPBTreeNode, so only drags started by tvGroups_ItemDrag get the move
        /// effect; other drags keep the default effect of none.
        /// </summary>
        private void tvGroups_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                String[] formats = e.Data.GetFormats();
                for (Int32 i = (formats.Length - 1); (i >= 0); i--)
                {
                    if (formats[i].Equals("SimplePhoneBook.SPBTreeNode"))
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Runs again on every mouse move. It refuses a drop on anything but a group, on the
        /// dragged node itself, on its current parent, and on any of its descendants, which the
        /// loop over the target's ancestors detects. An allowed target is highlighted after its
        /// neighbours' highlight is cleared.
        /// </summary>
        private void tvGroups_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent("SimplePhoneBook.SPBTreeNode") == false)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                Point pt = tvGroups.PointToClient(new Point(e.X, e.Y));
                SPBTreeNode dragOnNode = (SPBTreeNode)tvGroups.GetNodeAt(pt);

                SPBTreeNode dragNode = null;
                if (e.Data.GetDataPresent("SimplePhoneBook.SPBTreeNode"))
                {
                    dragNode = e.Data.GetData("SimplePhoneBook.SPBTreeNode") as SPBTreeNode;
                }

                bool hasDrag = false;

                if (dragOnNode != null)
                {
                    if (dragOnNode.Type != NodeType.Group)
                    {
                        e.Effect = DragDropEffects.None;
                        hasDrag = true;
                    }
                    else if ((dragOnNode == tvGroups.SelectedNode && dragNode == null) || //It's a mouse move
                             (dragNode != null && dragOnNode == dragNode) || //Same item
                             (dragNode != null && dragOnNode == dragNode.Parent)) //Same parent
                    {
                        e.Effect = DragDropEffects.None;
                        hasDrag = true;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Move;
                    }

                    // Walks up from the target; meeting the dragged node means the target lies
                    // inside it, as when group A is dropped onto its own subgroup A1.
                    SPBTreeNode n = dragOnNode.Parent as SPBTreeNode;

                    while (n != null)
                    {
                        if (n == dragNode)
                        {
                            e.Effect = DragDropEffects.None;
                            hasDrag = true;
                            break;
                        }

                        n = n.Parent as SPBTreeNode;
                    }

                    // Clean up previous highlighting
                    Color b = System.Drawing.SystemColors.Window;
                    // Only the nodes just above and below the target are reset, which covers a
                    // pointer moving one row at a time.
                    if (dragOnNode.PrevVisibleNode != null)
                    {
                        dragOnNode.PrevVisibleNode.BackColor = b;
                    }
                    if (dragOnNode.NextVisibleNode != null)
                    {
                        dragOnNode.NextVisibleNode.BackColor = b;
                    }


                    if (hasDrag == true)
                    {
                        return;
                    }

                    dragOnNode.BackColor = System.Drawing.SystemColors.Highlight;
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Moves the dragged node under the target group in the tree, then updates the parent
        /// column in the matching table. DragOver has already given non-group targets an effect of
        /// none, and no DragDrop is raised for such a drop.
        /// </summary>
        private void tvGroups_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent("SimplePhoneBook.SPBTreeNode", false))
                {
                    Point pt = tvGroups.PointToClient(new Point(e.X, e.Y));
                    SPBTreeNode dragOnNode = (SPBTreeNode)tvGroups.GetNodeAt(pt);

                    if (dragOnNode != null)
                    {
                        Color c = System.Drawing.SystemColors.Window;
                        dragOnNode.BackColor = c;
                    }
                    else
                    {
                        return;
                    }

                    SPBTreeNode node = (SPBTreeNode)(e.Data.GetData("SimplePhoneBook.SPBTreeNode"));
                    if (node == dragOnNode)
                    {
                        return;
                    }

                    // NodeContainsNode repeats the descendant check, so a group is never put
                    // inside its own subtree.
                    if (NodeContainsNode(node, dragOnNode) == true)
                    {
                        return;
                    }

                    // Remove detaches the node with all its children, so a moved group takes its
                    // whole subtree along.
                    node.Remove();
                    dragOnNode.Nodes.Add(node);

                    if (node.Type == NodeType.Contact)
                    {
                        MoveContact(node.ID, dragOnNode.ID);
                    }
                    if (node.Type == NodeType.Group)
                    {
                        MoveGroup(node.ID, dragOnNode.ID);
                    }
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Points the contact's parent column at the new group; the caller has already moved the
        /// tree node.
        /// </summary>
        private void MoveContact(int contact_id, int group_id)
        {
            try
            {
                using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                {
                    SQLiteCommand cmd = new SQLiteCommand("update contacts set parent = @parent where id = @id", this.connection);
                    cmd.Parameters.Add(new SQLiteParameter("@parent", group_id));
                    cmd.Parameters.Add(new SQLiteParameter("@id", contact_id));

                    cmd.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Points the group's parent column at the new parent group; its subgroups and contacts
        /// follow, since they reference this group's id.
        /// </summary>
        private void MoveGroup(int group_id, int parent_id)
        {
            try
            {
                using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                {
                    SQLiteCommand cmd = new SQLiteCommand("update groups set parent = @parent where id = @id", this.connection);
                    cmd.Parameters.Add(new SQLiteParameter("@parent", parent_id));
                    cmd.Parameters.Add(new SQLiteParameter("@id", group_id));

                    cmd.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Depth-first search of the whole subtree of parent for check. It returns false when check
        /// is not there, and also when an exception is logged during the search.
        /// </summary>
        private bool NodeContainsNode(SPBTreeNode parent, SPBTreeNode check)
        {
            bool found = false;
            try
            {                
                foreach (TreeNode n in parent.Nodes)
                {
                    SPBTreeNode temp = n as SPBTreeNode;
                    if (temp == check)
                    {
                        found = true;
                        break;
                    }

                    found = NodeContainsNode(temp, check);
                    if (found)
                    {
                        break;
                    }
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }

            return found;
        }

        /// <summary>
        /// Double-clicking a contact opens the same editor as the Edit command; groups and details
        /// are ignored.
        /// </summary>
        private void tvGroups_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                SPBTreeNode node = e.Node as SPBTreeNode;

                if (node.Type == NodeType.Contact)
                {
                    this.editContact_Click(sender, e);
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Setting SelectedNode on every click, right clicks included, makes the commands act on
        /// the node under the pointer.
        /// </summary>
        private void tvGroups_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvGroups.SelectedNode = e.Node;
        }

        /// <summary>
        /// Also wired to LocationChanged, so every move, including the one LoadSettings makes at
        /// startup, writes size, position and splitter width to the settings file.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                AppSettings.MainWindowSize = this.Size;
                AppSettings.MainWindowLocation = this.Location;
                AppSettings.TreeWidth = splitContainer1.SplitterDistance;
                SaveSettings();
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// CheckOnClick flips Checked before Click is raised, so the CheckedChanged handler has
        /// already updated TopMost when it is saved here.
        /// </summary>
        private void keepOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppSettings.TopMost = TopMost;
            SaveSettings();
        }

        /// <summary>
        /// Edits sorting, default fields, the details panel and the copy delimiter in
        /// SettingsWindow. On OK it stores them, applies the panel layout at once and saves.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SettingsWindow frm = new SettingsWindow();
                frm.Switch_Language(current_language, res_man);

                bool old_sort = AppSettings.SortByFirstName;

                frm.SortByFirstName = AppSettings.SortByFirstName;
                frm.DefaultFields = AppSettings.DefaultFields;
                frm.HideDetailsPanel = AppSettings.HideDetailsPanel;
                frm.CopyDelimiter = AppSettings.FieldDelimiter;

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    AppSettings.SortByFirstName = frm.SortByFirstName;
                    AppSettings.DefaultFields = frm.DefaultFields;
                    AppSettings.HideDetailsPanel = frm.HideDetailsPanel;
                    AppSettings.FieldDelimiter = frm.CopyDelimiter;

                    this.splitContainer1.Panel2Collapsed = AppSettings.HideDetailsPanel;
                    if (AppSettings.HideDetailsPanel == true)
                    {
                        this.tsContact.Parent = this.splitContainer1.Panel1;
                        this.tsContact.Dock = DockStyle.Bottom;
                        this.tsContact.SendToBack();
                    }
                    else
                    {
                        // Back in the details panel, the toolbar is brought to the front first,
                        // then the card, then the listing, so the toolbar ends up last in
                        // front-to-back order. Being docked first, it takes the top strip, and the
                        // two filled panels share the rest.
                        this.tsContact.Parent = this.splitContainer1.Panel2;
                        this.tsContact.Dock = DockStyle.Top;
                        this.tsContact.BringToFront();
                        this.pContactInfo.BringToFront();
                        this.pGroupListing.BringToFront();
                    }
                    SaveSettings();

                    // The tree is sorted only while it is built at startup, so a new sort order
                    // takes effect after a restart.
                    if (old_sort != AppSettings.SortByFirstName)
                    {
                        if (MessageBox.Show("Changing the sort order requires an application restart. Would you to restart now?", "Restart required",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            Application.Restart();
                        }
                    }
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Stores the tree width each time the splitter stops moving.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            AppSettings.TreeWidth = this.splitContainer1.SplitterDistance;
            SaveSettings();
        }

        /// <summary>
        /// Loads the colors table into a name-to-colour map for ColorEditor. On OK it replaces the
        /// whole table with the edited map inside one transaction, storing each component as a
        /// value from 0 to 255 taken from Color.R, G and B.
        /// </summary>
        private void colorEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ColorEditor frm = new ColorEditor();
                frm.Switch_Language(current_language, res_man);

                Dictionary<string, Color> colors = new Dictionary<string, Color>();
                using (SQLiteCommand cmd = new SQLiteCommand("select * from colors", this.connection))
                {
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // Alpha is not stored; FromArgb with three values gives an opaque
                                // colour.
                                colors.Add(reader["fieldname"].ToString(), Color.FromArgb(Convert.ToInt32(reader["red"]),
                                                                            Convert.ToInt32(reader["green"]),
                                                                            Convert.ToInt32(reader["blue"])));
                            }
                        }
                    }
                }

                frm.Colors = colors;

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                    {
                        // Delete and insert share one transaction, so a failure part way leaves
                        // the old colours in place.
                        SQLiteCommand cmd1 = new SQLiteCommand("delete from colors", connection);
                        cmd1.ExecuteNonQuery();

                        foreach (string key in frm.Colors.Keys)
                        {
                            SQLiteCommand cmd2 = new SQLiteCommand("insert into colors (fieldname, red, green, blue) values (@field, @red, @green, @blue)", connection);
                            cmd2.Parameters.Add(new SQLiteParameter("@field", key));
                            cmd2.Parameters.Add(new SQLiteParameter("@red", frm.Colors[key].R));
                            cmd2.Parameters.Add(new SQLiteParameter("@green", frm.Colors[key].G));
                            cmd2.Parameters.Add(new SQLiteParameter("@blue", frm.Colors[key].B));
                            cmd2.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Writes the whole database as an XML tree. A Contacts root holds nested Group elements
        /// with a name attribute, and Contact elements with FirstName, LastName and one Field per
        /// detail. The form icon is swapped for an export icon while the dialog is open.
        /// </summary>
        private void exportContactsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = res_man.GetString("Export_Window_Text", cul);
            dlg.Filter = "Contacts XML File (*.xml)|*.xml";
            
            try
            {
                Icon temp = this.Icon;
                this.Icon = System.Drawing.Icon.FromHandle(SimplePhoneBook.Properties.Resources.export16.GetHicon());

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    XmlDocument doc = new XmlDocument();
                    XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                    doc.AppendChild(dec);

                    XmlElement contacts = doc.CreateElement("Contacts");
                    doc.AppendChild(contacts);

                    // Starting at parent 0 walks every top-level group and, through recursion,
                    // everything below it.
                    GetContactsXML(doc, contacts, 0);

                    XmlTextWriter writer = new XmlTextWriter(dlg.FileName, System.Text.Encoding.UTF8);
                    // Output is indented by two spaces per level.
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 2;
                    doc.WriteContentTo(writer);
                    writer.Close();
                }

                this.Icon = temp;
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Appends to group the subgroups of parent, each filled by a recursive call, then the
        /// contacts of parent sorted by last and first name, whatever the tree's sort setting.
        /// Returns the same element it was given.
        /// </summary>
        private XmlElement GetContactsXML(XmlDocument doc, XmlElement group, int parent)
        {
            SQLiteCommand cmd1 = new SQLiteCommand("select * from groups where parent = @parent", connection);
            cmd1.Parameters.Add(new SQLiteParameter("@parent", parent));
            using (SQLiteDataReader reader = cmd1.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        XmlElement subgroup = doc.CreateElement("Group");
                        subgroup.SetAttribute("name", reader["name"].ToString());
                        GetContactsXML(doc, subgroup, Convert.ToInt32(reader["id"]));
                        group.AppendChild(subgroup);
                    }
                }
            }

            SQLiteCommand cmd2 = new SQLiteCommand("select * from contacts where parent = @parent order by lastname asc, firstname asc", connection);
            cmd2.Parameters.Add(new SQLiteParameter("parent", parent));
            using (SQLiteDataReader reader = cmd2.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while(reader.Read())
                    {
                        XmlElement contact = doc.CreateElement("Contact");

                        XmlElement firstname = doc.CreateElement("FirstName");
                        firstname.InnerText = reader["firstname"].ToString();
                        contact.AppendChild(firstname);

                        XmlElement lastname = doc.CreateElement("LastName");
                        lastname.InnerText = reader["lastname"].ToString();
                        contact.AppendChild(lastname);

                        GetFieldsXML(doc, contact, Convert.ToInt32(reader["id"]));

                        group.AppendChild(contact);
                    }
                }
            }

            return group;
        }

        /// <summary>
        /// Appends one Field element per detail row, with the field name as an attribute and the
        /// value as text, in the database's row order.
        /// </summary>
        XmlElement GetFieldsXML(XmlDocument doc, XmlElement contact, int parent)
        {
            SQLiteCommand cmd1 = new SQLiteCommand("select * from contact_details where parent = @parent", connection);
            cmd1.Parameters.Add(new SQLiteParameter("@parent", parent));
            using (SQLiteDataReader reader = cmd1.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        XmlElement temp = doc.CreateElement("Field");
                        temp.SetAttribute("name", reader["fieldname"].ToString());
                        temp.InnerText = reader["fieldvalue"].ToString();
                        contact.AppendChild(temp);
                    }
                }
            }
            return contact;
        }

        private void aboutSimplePhoneBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutWindow frm = new AboutWindow();
            frm.Switch_Language(current_language, res_man);
            frm.ShowDialog();
        }

        /// <summary>
        /// Reads an XML file in the export format into a new top-level group named "Imported
        /// Contacts", inserting its groups, contacts and details in one transaction.
        /// </summary>
        private void importContactsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Icon temp = this.Icon;
                this.Icon = System.Drawing.Icon.FromHandle(SimplePhoneBook.Properties.Resources.import16.GetHicon());

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = res_man.GetString("Import_Window_Text", cul);
                dlg.Filter = "Contacts XML File (*.xml)|*.xml";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        // The new root row is inserted first, because its id is the parent of
                        // everything the traversal adds.
                        SQLiteCommand newroot = new SQLiteCommand("insert into groups (name, parent) values (@name, 0)", connection);
                        newroot.Parameters.Add(new SQLiteParameter("@name", "Imported Contacts"));
                        newroot.ExecuteNonQuery();

                        XmlDocument doc = new XmlDocument();
                        // With no resolver, references in the file to external documents or
                        // entities are not fetched.
                        doc.XmlResolver = null;
                        doc.Load(dlg.FileName);

                        SPBTreeNode root = new SPBTreeNode();
                        root.Text = "Imported Contacts";
                        root.Type = NodeType.Group;
                        root.ID = Convert.ToInt32(connection.LastInsertRowId);

                        TraverseNodes(doc.ChildNodes, root);
                        
                        // The root node joins the tree only after the traversal. A failure part
                        // way therefore leaves the tree unchanged, and the uncommitted transaction
                        // is rolled back when it is disposed.
                        this.tvGroups.Nodes.Add(root);

                        transaction.Commit();
                    }
                }
                
                this.Icon = temp;
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Maps XML nodes to rows. Contacts is a transparent wrapper, Group becomes a group under
        /// parent with a recursive call for its content, and Contact becomes a contact with its
        /// details. Any other node, such as the XML declaration, is skipped.
        /// </summary>
        private void TraverseNodes(XmlNodeList nodes, SPBTreeNode parent)
        {
            foreach (XmlNode node in nodes)
            {
                switch (node.Name)
                {
                    case "Contacts":
                        TraverseNodes(node.ChildNodes, parent);
                        break;
                    case "Group":
                        SQLiteCommand grpcmd = new SQLiteCommand("insert into groups (name, parent) values (@name, @parent)", connection);
                        grpcmd.Parameters.Add(new SQLiteParameter("@name", node.Attributes["name"].Value));
                        grpcmd.Parameters.Add(new SQLiteParameter("@parent", parent.ID));
                        grpcmd.ExecuteNonQuery();

                        SPBTreeNode temp = new SPBTreeNode();
                        temp.Text = node.Attributes["name"].Value;
                        temp.ID = Convert.ToInt32(connection.LastInsertRowId);
                        temp.Type = NodeType.Group;

                        parent.Nodes.Add(temp);
                        TraverseNodes(node.ChildNodes, temp);
                        break;
                    case "Contact":
                        SPBTreeNode contact = new SPBTreeNode();
                        string fname = string.Empty;
                        string lname = string.Empty;
                        Dictionary<string, string> fields = new Dictionary<string, string>();

                        // Inside a Contact, FirstName and LastName fill the name, and every other
                        // child is a field keyed by its name attribute. Two fields with the same
                        // name make Dictionary.Add throw, which aborts the whole import.
                        foreach (XmlNode subnode in node.ChildNodes)
                        {
                            if (subnode.Name == "FirstName")
                            {
                                fname = subnode.InnerText;
                            }
                            else if (subnode.Name == "LastName")
                            {
                                lname = subnode.InnerText;
                            }
                            else
                            {
                                fields.Add(subnode.Attributes["name"].Value, subnode.InnerText);
                            }
                        }

                        // Imported contacts get no starred value, matching the export format,
                        // which carries none.
                        SQLiteCommand ctcmd = new SQLiteCommand("insert into contacts (firstname, lastname, parent) values (@firstname, @lastname, @parent)", connection);
                        ctcmd.Parameters.Add(new SQLiteParameter("@firstname", fname));
                        ctcmd.Parameters.Add(new SQLiteParameter("@lastname", lname));
                        ctcmd.Parameters.Add(new SQLiteParameter("@parent", parent.ID));
                        ctcmd.ExecuteNonQuery();

                        contact.Text = DatabaseHelpers.GetContactName(fname, lname, AppSettings);
                        contact.ID = Convert.ToInt32(connection.LastInsertRowId);
                        contact.Name = "Contact_" + contact.ID.ToString();
                        contact.Type = NodeType.Contact;

                        parent.Nodes.Add(contact);

                        foreach (string key in fields.Keys)
                        {
                            SQLiteCommand ctdcmd = new SQLiteCommand("insert into contact_details (fieldname, fieldvalue, parent) values (@fieldname, @fieldvalue, @parent)", connection);
                            ctdcmd.Parameters.Add(new SQLiteParameter("@fieldname", key));
                            ctdcmd.Parameters.Add(new SQLiteParameter("@fieldvalue", fields[key]));
                            ctdcmd.Parameters.Add(new SQLiteParameter("@parent", contact.ID));
                            ctdcmd.ExecuteNonQuery();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Moves the selected subgroup to the top level: it sets the group's parent to 0 and
        /// re-adds its node, with its subtree, at the tree root. The command is enabled only for
        /// groups that have a parent.
        /// </summary>
        private void makePrimaryGroup_Click(object sender, EventArgs e)
        {
            try
            {
                SPBTreeNode node = this.tvGroups.SelectedNode as SPBTreeNode;

                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {
                    SQLiteCommand cmd = new SQLiteCommand("update groups set parent = 0 where id = @id", connection);
                    cmd.Parameters.Add(new SQLiteParameter("@id", node.ID));
                    cmd.ExecuteNonQuery();

                    node.Parent.Nodes.Remove(node);
                    tvGroups.Nodes.Add(node);

                    transaction.Commit();
                }
            }
            catch (Exception o)
            {
                DatabaseHelpers.LogFile(error_file, o);
            }
        }

        /// <summary>
        /// Opens FindWindow on the shared connection and settings. A Retry result means a contact
        /// was picked; its node is found by the name "Contact_&lt;id&gt;" anywhere in the tree and
        /// selected, which shows its card.
        /// </summary>
        private void findAContactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FindWindow frm = new FindWindow();
            frm.Switch_Language(current_language, res_man);
            frm.Size = AppSettings.FindWindowSize;
            frm.AppSettings = AppSettings;
            frm.connection = this.connection;

            if (frm.ShowDialog(this) == DialogResult.Retry)
            {
                //A contact whose group is gone has no node
                TreeNode[] found = tvGroups.Nodes.Find("Contact_" + frm.ContactID.ToString(), true);
                if (found.Length > 0)
                {
                    this.tvGroups.SelectedNode = found[0];
                }
            }

            AppSettings.FindWindowSize = frm.Size;
            SaveSettings();
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Lets HandlerEditor change the field handlers. On OK it replaces the whole handlers table
        /// with the edited list in one transaction, storing isSpaced as 0 or 1.
        /// </summary>
        private void handlerEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HandlerEditor frm = new HandlerEditor();
            frm.Switch_Language(current_language, res_man);

            //Load Handlers
            frm.Handlers = DatabaseHelpers.GetHandlers(connection);
            
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                //Save new handlers
                //Empty handler table
                //Insert new handlers
                using (SQLiteTransaction tr = this.connection.BeginTransaction())
                {
                    // Clearing and refilling share one transaction, so a failed insert leaves the
                    // previous handlers in place.
                    SQLiteCommand cmd1 = new SQLiteCommand("delete from handlers", this.connection);
                    cmd1.ExecuteNonQuery();

                    foreach (Handler h in frm.Handlers)
                    {
                        SQLiteCommand cmd = new SQLiteCommand("insert into handlers (fieldname, executable, parameters, isSpaced) values (@fieldname, @executable, @parameters, @isSpaced)", this.connection);
                        cmd.Parameters.Add(new SQLiteParameter("@fieldname", h.Fieldname));
                        cmd.Parameters.Add(new SQLiteParameter("@executable", h.Executable));
                        cmd.Parameters.Add(new SQLiteParameter("@parameters", h.Parameters));
                        cmd.Parameters.Add(new SQLiteParameter("@isSpaced", Convert.ToInt32(h.isSpaced)));
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
            }
        }
    }
}
