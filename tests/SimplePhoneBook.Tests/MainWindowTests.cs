/*
 * Exercises the main window's own commands: browsing, renaming, deleting and moving groups,
 * editing and deleting contacts, copying details, running field handlers, export and import,
 * settings and saved window state. Most tests write rows straight into the open connection with
 * Exec, then call Stop and Start(false) so the form rebuilds its tree from the tables. Checks read
 * the controls through Driver's reflection helpers and the tables through Rows. Dialog answers are
 * queued with OnDialog, Answer or ChooseFile before the click that opens the dialog, and every
 * test ends by requiring an empty error log from Stop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SimplePhoneBook.Tests.Driver;

namespace SimplePhoneBook.Tests
{
    /// <summary>
    /// The main window's own jobs, from its menus and tree.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// The seed contact as the tree shows it: last name, a comma, then first name.
        /// </summary>
        private const string Seed = "Support, LantaVia Software";

        /// <summary>
        /// Restarts on a phone book that has a subgroup Work with contact Grace Hopper (phone 555).
        /// </summary>
        private static Form1 StartWithWork()
        {
            Form1 form = Start();
            // Ids continue after the seed: Work is group 2 under My Contacts, the new contact is
            // contact 2 in Work, and the phone detail belongs to that contact.
            Exec(form, "insert into groups (name, parent) values ('Work', 1)");
            Exec(form, "insert into contacts (parent, lastname, firstname) values (2, 'Hopper', 'Grace')");
            Exec(form, "insert into contact_details (parent, fieldname, fieldvalue) values (2, 'phone', '555')");
            Stop(form);
            return Start(false);
        }

        private static DisplayField Field(Form1 form, string name)
        {
            // Single throws unless exactly one DisplayField in the details panel has this name.
            return Get<Panel>(form, "pExtraFields").Controls.Cast<DisplayField>().Single(f => f.FieldName == name);
        }

        [Fact]
        public void BrowsingShowsGroupListingAndContactDetails()
        {
            Form1 form = StartWithWork();
            // Both changes go straight to the tables; selecting afterwards shows them, so the view
            // reads the rows when a node is selected.
            Exec(form, "update contacts set starred = 1 where id = 1");
            Exec(form, "insert into contact_details (parent, fieldname, fieldvalue) values (1, 'phone', '123')");
            Select(form, "My Contacts");
            // One row per group: My Contacts holds the seed and Work holds the new contact, so the
            // second column reads 1 for each.
            Assert.Equal(new[] { "My Contacts|1", "Work|1" },
                Get<ListView>(form, "lvGroupListing").Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));

            Select(form, Seed);
            Assert.Equal("LantaVia Software", Get<TextBox>(form, "tbFirstName").Text);
            Assert.Equal("Support", Get<TextBox>(form, "tbLastName").Text);
            Assert.True(Get<Panel>(form, "pStarred").Visible);
            DisplayField email = Field(form, "email");
            // email shows blue with a hand cursor and a mailto tooltip, while phone stays plain
            // black with no tooltip.
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), email.FieldColor.ToArgb());
            Assert.Equal(Cursors.Hand, email.FieldCursor);
            Assert.Equal("mailto:support@lantavia-software.example", email.FieldToolTipText);
            DisplayField phone = Field(form, "phone");
            Assert.Equal(Color.Black.ToArgb(), phone.FieldColor.ToArgb());
            Assert.NotEqual(Cursors.Hand, phone.FieldCursor);
            Assert.Null(phone.FieldToolTipText);

            Select(form, "Hopper, Grace");
            Assert.False(Get<Panel>(form, "pStarred").Visible);
            Assert.Equal("555", Field(form, "phone").FieldValue);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void RenamedGroupIsSavedAndDetailsCannotBeRenamed()
        {
            Form1 form = Start();
            Select(form, "My Contacts");
            Click(form, "renameGroupToolStripMenuItem");
            // Rename puts the node into label edit; the tree's only TextBox is the edit box, and
            // EndEdit(false) commits its text.
            Controls(Tree(form)).OfType<TextBox>().Single().Text = "Everyone";
            Node(form, "My Contacts").EndEdit(false);
            Assert.Equal(new[] { "Everyone" }, Rows(form, "select name from groups"));

            // With the details in the tree, a detail's label is not a group's name.
            Stop(form);
            // Turns on details in the tree by editing the saved settings file between sessions.
            File.WriteAllText(SettingsFile, File.ReadAllText(SettingsFile).Replace("<HideDetailsPanel>false", "<HideDetailsPanel>true"));
            form = Start(false);
            SPBTreeNode detail = Node(form, "email: support@lantavia-software.example");
            detail.BeginEdit();
            // The loop runs once for each visible edit box, or not at all if none opens; either
            // way the group table must stay unchanged.
            foreach (TextBox box in Controls(Tree(form)).OfType<TextBox>().Where(b => b.Visible))
            {
                box.Text = "Renamed";
                detail.EndEdit(false);
            }
            Assert.Equal(new[] { "Everyone" }, Rows(form, "select name from groups"));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void DeletedGroupTakesItsSubgroupsContactsAndDetailsAfterConfirmation()
        {
            Form1 form = Start();
            // Work is 2 under My Contacts, Team is 3 under Work and Family is 4 at the top; the
            // contact goes into Team and the phone detail belongs to it.
            Exec(form, "insert into groups (name, parent) values ('Work', 1), ('Team', 2), ('Family', 0)");
            Exec(form, "insert into contacts (parent, lastname, firstname) values (3, 'Hopper', 'Grace')");
            Exec(form, "insert into contact_details (parent, fieldname, fieldvalue) values (2, 'phone', '555')");
            Stop(form);
            form = Start(false);
            Select(form, "Work");

            Answer("No");
            Click(form, "deleteGroupToolStripMenuItem");
            // Answering No leaves all four groups.
            Assert.Equal(4, Rows(form, "select id from groups").Count);

            Answer("Yes");
            Click(form, "deleteGroupToolStripMenuItem");
            // Deleting Work also removes Team, the contact in Team and its phone, while the seed
            // contact and Family stay.
            Assert.Equal(new[] { "My Contacts", "Family" }, Rows(form, "select name from groups"));
            Assert.Equal(new[] { "Support" }, Rows(form, "select lastname from contacts"));
            Assert.Equal(new[] { "email" }, Rows(form, "select fieldname from contact_details"));
            Assert.DoesNotContain("Work", Nodes(Tree(form).Nodes).Select(n => n.Text));

            // After the last primary group nothing is selected: Delete is off and a new contact
            // goes to the first group.
            Select(form, "Family");
            Answer("Yes");
            Click(form, "deleteGroupToolStripMenuItem");
            Assert.Null(Tree(form).SelectedNode);
            Assert.False(Get<ToolStripMenuItem>(form, "deleteGroupToolStripMenuItem").Enabled);
            OnDialog(dialog =>
            {
                Type(dialog, "tbFirstName", "Ada");
                Click(dialog, "bOK");
            });
            Click(form, "newContactToolStripMenuItem");
            // Parent 1 is My Contacts, the first group.
            Assert.Equal(new[] { "1" }, Rows(form, "select parent from contacts where firstname = 'Ada'"));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void SubgroupBecomesAPrimaryGroup()
        {
            Form1 form = StartWithWork();
            Select(form, "Work");
            Click(form, "makePrimaryGroupToolStripMenuItem");

            Assert.Equal(new[] { "My Contacts", "Work" }, Tree(form).Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "0" }, Rows(form, "select parent from groups where name = 'Work'"));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void DeletedContactGoesWithItsDetailsAfterConfirmation()
        {
            Form1 form = Start();
            Select(form, Seed);
            Answer("No");
            Click(form, "deleteContactToolStripMenuItem");
            Assert.Single(Rows(form, "select id from contacts"));

            Answer("Yes");
            Click(form, "deleteContactToolStripMenuItem");
            Assert.Empty(Rows(form, "select id from contacts"));
            Assert.Empty(Rows(form, "select id from contact_details"));
            Assert.Empty(Node(form, "My Contacts").Nodes);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void EditAndDeleteOnADetailLineActOnItsContact()
        {
            Form1 form = Start();
            // The seed is starred, so the edit dialog should show the box checked and the tree
            // node the favorite image.
            Exec(form, "update contacts set starred = 1");
            Stop(form);
            File.WriteAllText(SettingsFile, File.ReadAllText(SettingsFile).Replace("<HideDetailsPanel>false", "<HideDetailsPanel>true"));
            form = Start(false);

            Select(form, "email: support@lantavia-software.example");
            bool starred = false;
            OnDialog(dialog =>
            {
                starred = Get<CheckBox>(dialog, "cbStarred").Checked;
                Type(dialog, "tbFirstName", "Help");
                Click(dialog, "bOK");
            });
            Click(form, "editContactToolStripMenuItem");
            Assert.True(starred);
            Assert.Equal(new[] { "Help|1" }, Rows(form, "select firstname, starred from contacts"));
            // favorite is the image key for a starred contact; the node text now carries the new
            // first name.
            Assert.Equal("favorite", Node(form, "Support, Help").ImageKey);

            Select(form, "email: support@lantavia-software.example");
            Answer("Yes");
            Click(form, "deleteContactToolStripMenuItem");
            Assert.Empty(Rows(form, "select id from contacts"));
            Assert.Empty(Node(form, "My Contacts").Nodes);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void CopyDetailsPutsNameAndFieldsOnTheClipboard()
        {
            Form1 form = Start();
            Select(form, Seed);
            Click(form, "copyDetailsToolStripMenuItem");
            // A Name line with first then last name, then each detail as 'field: value', each line
            // ending in a newline.
            Assert.Equal("Name: LantaVia Software Support" + Environment.NewLine + "email: support@lantavia-software.example" + Environment.NewLine, Clipboard.GetText());

            // The field's own copy button puts just that one line on the clipboard, with no
            // trailing newline.
            Click(Field(form, "email"), "bCopy");
            Assert.Equal("email: support@lantavia-software.example", Clipboard.GetText());
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void ClickedFieldRunsItsHandlerWithTheValue()
        {
            string spaced = Path.Combine(Home, "spaced.txt");
            string unspaced = Path.Combine(Home, "unspaced.txt");
            string script = Path.Combine(Home, "handler-ok.sh");
            File.Delete(spaced);
            File.Delete(unspaced);
            // The script writes its own path, $0, into unspaced.txt.
            File.WriteAllText(script, "#!/bin/sh\necho $0 > " + unspaced + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();

            Form1 form = Start();
            // For email, sh -c runs the quoted command, and the value passed after it as a
            // separate argument becomes $0.
            Exec(form, "update handlers set executable = 'sh', parameters = '-c \"echo $0 > " + spaced + "\"', isSpaced = 1 where fieldname = 'email'");
            // Unspaced: command, parameters and value joined make the script's path.
            Exec(form, "insert into handlers (fieldname, executable, parameters, isSpaced) values ('script', '" + Path.Combine(Home, "handler") + "', '-', 0)");
            // Joined without spaces, the handler path, '-' and 'ok.sh' give Home/handler-ok.sh,
            // the script written above.
            Exec(form, "insert into contact_details (parent, fieldname, fieldvalue) values (1, 'script', 'ok.sh')");
            Select(form, Seed);
            // Answers OK to any error box, so a failed launch cannot block the test.
            Timer error = Answer("OK");
            foreach (string name in new[] { "email", "script" })
            {
                // Invokes the label's click handler directly, as a click on the field's name
                // would.
                Call(Field(form, name), "lFieldName_Click", Field(form, name), EventArgs.Empty);
            }
            // Waits up to 100 × 50 ms, about 5 seconds, for both processes to write their files.
            for (int i = 0; i < 100 && !(File.Exists(spaced) && File.Exists(unspaced)); i++)
            {
                System.Threading.Thread.Sleep(50);
            }
            error.Stop();

            Assert.Equal("support@lantavia-software.example\n", File.ReadAllText(spaced));
            Assert.Equal(script + "\n", File.ReadAllText(unspaced));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void ExportedContactsImportBackUnderImportedContacts()
        {
            string file = Path.Combine(Home, "export.xml");
            File.Delete(file);
            Form1 form = StartWithWork();
            // Queued before the click so the Save dialog gets the path as it opens.
            ChooseFile(file, "Save");
            Click(form, "exportContactsToolStripMenuItem");
            Assert.Contains("<Field name=\"phone\">555</Field>", File.ReadAllText(file));

            ChooseFile(file, "Open");
            Click(form, "importContactsToolStripMenuItem");
            // Import places the exported tree under a new Imported Contacts group.
            Assert.Equal("My Contacts", Node(form, "Imported Contacts").Nodes[0].Text);
            Stop(form);

            form = Start(false);
            SPBTreeNode imported = Node(form, "Imported Contacts");
            // Each node's FullPath, joined by the tree's backslash separator, is cut down to its
            // part below Imported Contacts.
            Assert.Equal(new[] { "My Contacts", "My Contacts\\Work", "My Contacts\\Work\\Hopper, Grace", "My Contacts\\Support, LantaVia Software" },
                Nodes(imported.Nodes).Select(n => n.FullPath.Substring(imported.FullPath.Length + 1)));
            Assert.Equal(new[] { "email|support@lantavia-software.example", "phone|555" },
                Rows(form, "select fieldname, fieldvalue from contact_details where parent > 2 order by fieldname"));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void SettingsChangeSortDetailsDelimiterAndDefaultFields()
        {
            Form1 form = Start();
            OnDialog(dialog =>
            {
                Get<CheckBox>(dialog, "cbSortByFirstName").Checked = true;
                Get<CheckBox>(dialog, "cbHideDetailsPanel").Checked = true;
                // The text placed between field name and value on detail lines in the tree.
                Type(dialog, "tbFieldDelimiter", " = ");
                Type(dialog, "tbAddField", "pager");
                Click(dialog, "bAddDF");
                // Adding pager raises a prompt, which is answered No.
                Answer("No");
                Click(dialog, "bOK");
            });
            Click(form, "settingsToolStripMenuItem");
            // Hiding details collapses the right panel and moves the contact toolbar into the left
            // one.
            Assert.True(Get<SplitContainer>(form, "splitContainer1").Panel2Collapsed);
            Assert.Same(Get<SplitContainer>(form, "splitContainer1").Panel1, Get<ToolStrip>(form, "tsContact").Parent);
            Stop(form);

            form = Start(false);
            // Sorting by first name puts the first name first in the node text, and the detail
            // line uses ' = ' between name and value.
            Assert.Equal("email = support@lantavia-software.example", Node(form, "LantaVia Software Support").Nodes[0].Text);
            Select(form, "My Contacts");
            string[] offered = null;
            OnDialog(dialog =>
            {
                // The panel's fields, read in reverse, should give the defaults in the order
                // below, with pager last.
                offered = Get<Panel>(dialog, "pFields").Controls.Cast<EditField>().Reverse().Select(f => f.FieldName).ToArray();
                Click(dialog, "bCancel");
            });
            Click(form, "newContactToolStripMenuItem");
            Assert.Equal(new[] { "email", "home phone", "mobile phone", "website", "birthday", "pager" }, offered);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void WindowChoicesComeBackAfterARestart()
        {
            Form1 form = Start();
            Click(form, "keepOnTopToolStripMenuItem");
            // Top-most, size, position, splitter distance and expansion are set here and checked
            // after the restart.
            form.Size = new Size(900, 600);
            form.Location = new Point(20, 30);
            Get<SplitContainer>(form, "splitContainer1").SplitterDistance = 300;
            Node(form, "My Contacts").Expand();

            // A language as DoLanguageStartup lists it from Languages.txt.
            UseKeyNames(form);
            // The Tag carries the culture name, which the settings file must hold after the
            // restart.
            ToolStripMenuItem language = new ToolStripMenuItem("Deutsch");
            language.Tag = "de-de";
            Get<ToolStripMenuItem>(form, "languageToolStripMenuItem").DropDownItems.Add(language);
            Call(form, "LanguageMenuItem_Click", language, EventArgs.Empty);
            // With key names as texts, menus and tooltips showing their keys prove that the switch
            // re-applied every text.
            Assert.Equal("File_Menu", Get<ToolStripMenuItem>(form, "fileToolStripMenuItem").Text);
            Assert.Equal("Group_Bar_Add_Tooltip", Get<ToolStripButton>(form, "bNewGroup").ToolTipText);
            Stop(form);

            form = Start(false);
            Assert.True(form.TopMost);
            Assert.True(Get<ToolStripMenuItem>(form, "keepOnTopToolStripMenuItem").Checked);
            Assert.Equal(new Size(900, 600), form.Size);
            Assert.Equal(new Point(20, 30), form.Location);
            Assert.Equal(300, Get<SplitContainer>(form, "splitContainer1").SplitterDistance);
            Assert.True(Node(form, "My Contacts").IsExpanded);
            Assert.Contains("<Language>de-de</Language>", File.ReadAllText(SettingsFile));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void ExitClosesThePhoneBookAndTheWindow()
        {
            Form1 form = Start();
            // A second top-level group gives the tree a node after My Contacts.
            Exec(form, "insert into groups (name, parent) values ('Family', 0)");
            Stop(form);
            form = Start(false);
            // Clearing the tree selects the next group and collapses the selected one while the window closes.
            Select(form, "My Contacts");
            Node(form, "My Contacts").Expand();
            Click(form, "exitApplicationToolStripMenuItem");
            // Lets the window finish closing before the checks.
            Application.DoEvents();

            // Exit has closed the connection, so a query on it throws.
            Assert.Throws<ObjectDisposedException>(() => Rows(form, "select * from groups"));
            Assert.False(form.Visible);
            // Not even an empty error log may exist.
            Assert.False(File.Exists(ErrorLog));
            form = Start(false);
            // The expanded state survives, though the window collapsed the selected node while
            // closing.
            Assert.True(Node(form, "My Contacts").IsExpanded);
            Assert.Equal("", Stop(form));
        }
    }
}
