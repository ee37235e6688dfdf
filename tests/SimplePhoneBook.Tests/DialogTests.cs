/*
 * Drives Form1 through its menu items and checks what each dialog leaves in the database and the
 * contact tree. Each test starts from the seeded phone book, registers an OnDialog callback before
 * the Click that opens a dialog so the callback can fill in and close it, then reads rows back
 * with Rows, whose columns are joined by '|'. Each test ends by requiring Stop to return an empty
 * string.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SimplePhoneBook.Tests.Driver;

namespace SimplePhoneBook.Tests
{
    /// <summary>
    /// The start and each dialog's job, through Form1's menus.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void FirstStartCreatesTheSeedPhoneBook()
        {
            Form1 form = Start();
            // Group columns begin with id and parent; parent 0 marks a primary group, as the test
            // with nothing selected shows.
            Assert.Equal(new[] { "1|0|My Contacts|0" }, Rows(form, "select * from groups"));
            // Contact columns are id, parent group, last name, first name and the star flag; the
            // tree shows a contact as "last, first".
            Assert.Equal(new[] { "1|1|Support|LantaVia Software|0" }, Rows(form, "select * from contacts"));
            Assert.Equal(new[] { "email|support@lantavia-software.example" }, Rows(form, "select fieldname, fieldvalue from contact_details"));
            Assert.Equal(new[] { "email|0|0|255" }, Rows(form, "select fieldname, red, green, blue from colors"));
            // Two handlers are seeded, ordered by field name; only the email one has an
            // executable.
            Assert.Equal(new[] { "email|mailto:||0", "website|||0" }, Rows(form, "select fieldname, executable, parameters, isSpaced from handlers order by fieldname"));
            Assert.Equal("Support, LantaVia Software", Node(form, "My Contacts").Nodes[0].Text);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void NewGroupGoesUnderTheSelectedGroup()
        {
            Form1 form = Start();
            Select(form, "My Contacts");
            OnDialog(dialog =>
            {
                // The selected group's name fills the read-only parent box, and OK is disabled
                // while the name box is empty.
                Assert.Equal("My Contacts", Get<TextBox>(dialog, "tbParentGroup").Text);
                Assert.False(Get<Button>(dialog, "bOK").Enabled);
                Type(dialog, "tbGroupName", "Work");
                Click(dialog, "bOK");
            });
            Click(form, "newGroupToolStripMenuItem");

            // The new group is the selected group's last child and is stored with id 2 under
            // parent 1.
            Assert.Equal("Work", Node(form, "My Contacts").Nodes.Cast<TreeNode>().Last().Text);
            Assert.Equal(new[] { "Work|1" }, Rows(form, "select name, parent from groups where id = 2"));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void NewGroupWithNothingSelectedIsPrimary()
        {
            Form1 form = Start();
            // With no node selected the dialog can only make a primary group: the box is checked
            // and cannot be cleared, the row gets parent 0, and the node follows the seed group at
            // the tree's root.
            Tree(form).SelectedNode = null;
            OnDialog(dialog =>
            {
                Assert.True(Get<CheckBox>(dialog, "cbRootGroup").Checked);
                Assert.False(Get<CheckBox>(dialog, "cbRootGroup").Enabled);
                Type(dialog, "tbGroupName", "Family");
                Click(dialog, "bOK");
            });
            Click(form, "newGroupToolStripMenuItem");

            Assert.Equal(new[] { "Family|0" }, Rows(form, "select name, parent from groups where id = 2"));
            Assert.Equal("Family", Tree(form).Nodes[1].Text);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void NewContactSavesNamesStarAndFilledFields()
        {
            // On the first start, with the first group selected as the window opens.
            Form1 form = Start();
            OnDialog(dialog =>
            {
                // Controls lists fields newest first, so the list is reversed to read top to
                // bottom, and Controls[0] below is the field bAddField just made.
                Panel fields = Get<Panel>(dialog, "pFields");
                // One field for each default field, in order.
                Assert.Equal(new[] { "email", "home phone", "mobile phone", "website", "birthday" },
                    fields.Controls.Cast<EditField>().Reverse().Select(f => f.FieldName));
                Type(dialog, "tbFirstName", "Ada");
                Type(dialog, "tbLastName", "Lovelace");
                Get<CheckBox>(dialog, "cbStarred").Checked = true;
                fields.Controls.Cast<EditField>().First(f => f.FieldName == "email").FieldValue = "ada@example.org";
                Click(dialog, "bAddField");
                EditField added = (EditField)fields.Controls[0];
                added.FieldName = "pager";
                added.FieldValue = "42";
                Click(dialog, "bOK");
            });
            Click(form, "newContactToolStripMenuItem");

            // Only email and pager are saved, since the other default fields stay empty and are
            // dropped. The contact gets id 2 in group 1 with star 1, a node named "Contact_2" and
            // the "favorite" image.
            Assert.Equal(new[] { "2|1|Lovelace|Ada|1" }, Rows(form, "select * from contacts where id = 2"));
            Assert.Equal(new[] { "email|ada@example.org", "pager|42" }, Rows(form, "select fieldname, fieldvalue from contact_details where parent = 2 order by fieldname"));
            Assert.Equal("Contact_2", Node(form, "Lovelace, Ada").Name);
            Assert.Equal("favorite", Node(form, "Lovelace, Ada").ImageKey);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void EditContactReplacesNamesAndFields()
        {
            Form1 form = Start();
            Select(form, "Support, LantaVia Software");
            OnDialog(dialog =>
            {
                Panel fields = Get<Panel>(dialog, "pFields");
                EditField email = fields.Controls.Cast<EditField>().Single();
                Assert.Equal("support@lantavia-software.example", email.FieldValue);
                Type(dialog, "tbFirstName", "Help");
                // Select the email field as a click does, then remove it.
                Call(email, "this_Click", Get<Label>(email, "lFieldName"), EventArgs.Empty);
                // The selection enabled Remove Field and marked this field for removal; the panel
                // then holds only the field bAddField adds.
                Click(dialog, "bRemoveField");
                Click(dialog, "bAddField");
                ((EditField)fields.Controls[0]).FieldName = "phone";
                ((EditField)fields.Controls[0]).FieldValue = "555";
                Click(dialog, "bOK");
            });
            Click(form, "editContactToolStripMenuItem");

            // The old email detail is gone rather than kept beside the new one, and the selected
            // node's text is rebuilt from the new names.
            Assert.Equal(new[] { "Support|Help" }, Rows(form, "select lastname, firstname from contacts where id = 1"));
            Assert.Equal(new[] { "phone|555" }, Rows(form, "select fieldname, fieldvalue from contact_details where parent = 1"));
            Assert.Equal("Support, Help", Tree(form).SelectedNode.Text);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void FindGoesToTheContactWhoseDetailMatches()
        {
            Form1 form = Start();
            Select(form, "My Contacts");
            OnDialog(dialog =>
            {
                // A second contact with no details is added first, so the search must pick one
                // contact out of two.
                Type(dialog, "tbFirstName", "Grace");
                Type(dialog, "tbLastName", "Hopper");
                Click(dialog, "bOK");
            });
            Click(form, "newContactToolStripMenuItem");
            Select(form, "My Contacts");

            OnDialog(dialog =>
            {
                // Results are checked right after typing, with no further click; the second column
                // holds the contact's group name.
                Type(dialog, "tbSearch", "lantavia");
                ListView results = Get<ListView>(dialog, "lvResults");
                Assert.Equal("Support, LantaVia Software", results.Items.Cast<ListViewItem>().Single().Text);
                Assert.Equal("My Contacts", results.Items[0].SubItems[1].Text);
                results.Items[0].Selected = true;
                Click(dialog, "bGo");
            });
            Click(form, "findAContactToolStripMenuItem");

            // bGo selects the found contact's node in the main tree.
            Assert.Equal("Support, LantaVia Software", Tree(form).SelectedNode.Text);

            // A contact added in this run is found and gone to as well.
            OnDialog(dialog =>
            {
                Type(dialog, "tbSearch", "Hop");
                Get<ListView>(dialog, "lvResults").Items[0].Selected = true;
                Click(dialog, "bGo");
            });
            Click(form, "findAContactToolStripMenuItem");
            Assert.Equal("Hopper, Grace", Tree(form).SelectedNode.Text);

            // A contact whose group is gone is listed, and going to it keeps the selection.
            Exec(form, "insert into contacts (parent, lastname, firstname) values (42, 'Babbage', 'Charles')");
            OnDialog(dialog =>
            {
                Type(dialog, "tbSearch", "Bab");
                Assert.Equal("", Get<ListView>(dialog, "lvResults").Items[0].SubItems[1].Text);
                Get<ListView>(dialog, "lvResults").Items[0].Selected = true;
                Click(dialog, "bGo");
            });
            Click(form, "findAContactToolStripMenuItem");
            Assert.Equal("Hopper, Grace", Tree(form).SelectedNode.Text);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void ColorEditorSavesItsColors()
        {
            Form1 form = Start();
            OnDialog(dialog =>
            {
                ListView colors = Get<ListView>(dialog, "lvColors");
                // The seeded email color 0,0,255 is the item's text color; ToArgb compares the
                // colors by value.
                Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), colors.Items["email"].ForeColor.ToArgb());
                colors.Items["email"].Selected = true;
                Click(dialog, "bRemove");
                Type(dialog, "tbFieldName", "phone");
                Get<ColorDialog>(dialog, "colorDialog1").Color = Color.FromArgb(0, 128, 0);
                // The OK answer is set up before bAdd; the saved row 0|128|0 shows that the color
                // set on colorDialog1 is the one added, and the removed email color leaves no row.
                Answer("OK");
                Click(dialog, "bAdd");
                Click(dialog, "bOK");
            });
            Click(form, "colorEditorToolStripMenuItem");

            Assert.Equal(new[] { "phone|0|128|0" }, Rows(form, "select fieldname, red, green, blue from colors"));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void AboutWindowListsTheLicense()
        {
            Form1 form = Start();
            // Declared outside the callback so the label and license text can be checked after the
            // dialog is closed.
            string shown = null;
            OnDialog(dialog =>
            {
                ListBox licenses = Get<ListBox>(dialog, "lbLicenses");
                // The license is picked by its text, so list order does not matter; IndexOf gives
                // -1 if no entry reads SQLite.
                licenses.SelectedIndex = licenses.Items.Cast<object>().Select(l => l.ToString()).ToList().IndexOf("SQLite");
                shown = Get<Label>(dialog, "lProduct").Text + "\n" + Get<TextBox>(dialog, "tbLicense").Text;
                Click(dialog, "bOK");
            });
            Click(form, "aboutSimplePhoneBookToolStripMenuItem");

            // The product label comes first in shown, so StartsWith checks it while Contains
            // checks the license text.
            Assert.StartsWith("Simple Phone Book 1.0.0", shown);
            Assert.Contains("public domain", shown);
            Assert.Equal("", Stop(form));
        }
    }
}
