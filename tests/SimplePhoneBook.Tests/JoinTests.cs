/*
 * Drives the main window through paths that reach beyond a single menu command: a phone book named
 * on the command line, language texts in the settings dialog, dragging groups in the tree, a new
 * group made from a detail line, and the handler editor's prompts and updates. The first test runs
 * the program as a separate mono process with its own home folder and polls the database file from
 * outside. The other tests start Form1 through Driver. Each queues its dialog actions with
 * OnDialog or Answer before the click that opens the dialog. It then checks the tree and the
 * SQLite tables, and ends by requiring an empty error log from Stop.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;

using System.Windows.Forms;
using Xunit;
using static SimplePhoneBook.Tests.Driver;

namespace SimplePhoneBook.Tests
{
    /// <summary>
    /// The parts that nothing called and the slips that gave wrong results.
    /// </summary>
    public class JoinTests
    {
        [Fact]
        public void PhoneBookNamedOnTheCommandLineIsOpened()
        {
            // A subfolder of the test home becomes the child's home, so a default phone book made
            // there can be told apart from the one named on the command line.
            string home = Path.Combine(Home, "argument");
            if (Directory.Exists(home))
            {
                Directory.Delete(home, true);
            }
            Directory.CreateDirectory(home);
            string other = Path.Combine(home, "other.db");
            // An empty file, which the program must fill with its tables and seed contact for the
            // poll below to find a row.
            File.WriteAllBytes(other, new byte[0]);

            // Both paths are quoted so that spaces survive; the second argument is the phone book
            // to open.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\" \"" + other + "\"");
            start.UseShellExecute = false;
            // HOME and XDG_CONFIG_HOME both point inside the new folder, so the child's profile
            // and default database stay out of the test's own.
            start.EnvironmentVariables["HOME"] = home;
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, ".config");
            string seed = null;
            using (Process program = Process.Start(start))
            {
                // Up to 300 tries at 100 ms, about 30 seconds, until the query yields a value.
                for (int i = 0; i < 300 && seed == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    try
                    {
                        using (SQLiteConnection db = new SQLiteConnection("Data source = " + other + "; Version = 3"))
                        {
                            db.Open();
                            // An empty result gives null, and Convert.ToString of null gives an
                            // empty string, so the loop ends once the contacts table exists, even
                            // before it has a row; until then the query throws and is caught
                            // below.
                            seed = Convert.ToString(new SQLiteCommand("select lastname from contacts", db).ExecuteScalar());
                        }
                    }
                    catch (SQLiteException)
                    {
                        // Not created yet.
                    }
                }
                // Kill ends the child process once polling is over; the using block then releases
                // the process handle.
                program.Kill();
            }

            Assert.Equal("Support", seed);
            // No default file in the child's home shows that the argument replaced the default
            // phone book rather than being opened beside it.
            Assert.False(File.Exists(Path.Combine(home, "SimplePhoneBook.db")));
        }

        [Fact]
        public void SettingsDialogTakesItsTextsFromTheLanguage()
        {
            Form1 form = Start();
            // With key names as texts, the title read in the dialog is the resource key itself.
            UseKeyNames(form);
            string title = null;
            // Queued before the click: the assertion right after the click expects the title to be
            // read already, so the watcher's timer must fire while the settings window is open.
            OnDialog(dialog =>
            {
                title = dialog.Text;
                Click(dialog, "bCancel");
            });
            Click(form, "settingsToolStripMenuItem");

            Assert.Equal("Settings_Window_Title", title);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void GroupCannotBeDraggedIntoItsOwnSubgroupButMovesElsewhere()
        {
            Form1 form = Start();
            // Ids follow the seed group 1: Work is 2 under My Contacts, Team is 3 under Work, and
            // Family is 4 at the top, with parent 0.
            Exec(form, "insert into groups (name, parent) values ('Work', 1), ('Team', 2), ('Family', 0)");
            Stop(form);
            // The rows were written past the form, so a restart rebuilds the tree from the table.
            form = Start(false);
            TreeView tree = Tree(form);
            // ExpandAll makes Team visible, so its Bounds give a real point to drag over.
            tree.ExpandAll();
            SPBTreeNode work = Node(form, "Work");
            Select(form, "Work");

            // Builds a drag of the Work node over the centre of the named node, in screen
            // coordinates as DragEventArgs carries them, and lets the form's DragOver handler set
            // the effect.
            Func<string, DragEventArgs> over = text =>
            {
                Rectangle bounds = Node(form, text).Bounds;
                Point point = tree.PointToScreen(new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2));
                DragEventArgs args = new DragEventArgs(new DataObject(work), 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move);
                Call(form, "tvGroups_DragOver", tree, args);
                return args;
            };
            // Team lies inside Work, so the drop is refused; Family lies outside, so Move is
            // allowed.
            Assert.Equal(DragDropEffects.None, over("Team").Effect);
            DragEventArgs family = over("Family");
            Assert.Equal(DragDropEffects.Move, family.Effect);
            // The same arguments that DragOver accepted go to DragDrop, as a real drop would pass
            // them.
            Call(form, "tvGroups_DragDrop", tree, family);

            Assert.Same(Node(form, "Family"), work.Parent);
            // 4 is Family's id from the insert above.
            Assert.Equal(new[] { "4" }, Rows(form, "select parent from groups where name = 'Work'"));
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void NewGroupFromAContactDetailGoesUnderTheContactsGroup()
        {
            Form1 form = Start();
            OnDialog(dialog =>
            {
                // Hiding the details panel puts each contact's details into the tree as child
                // nodes, which the next session needs in order to select one.
                Get<CheckBox>(dialog, "cbHideDetailsPanel").Checked = true;
                Click(dialog, "bOK");
            });
            Click(form, "settingsToolStripMenuItem");
            Stop(form);

            form = Start(false);
            // A detail line is selected, not a group, so the dialog has to find the group through
            // the detail's contact.
            Select(form, "email: support@lantavia-software.example");
            string parentShown = null;
            OnDialog(dialog =>
            {
                parentShown = Get<TextBox>(dialog, "tbParentGroup").Text;
                Type(dialog, "tbGroupName", "Partners");
                Click(dialog, "bOK");
            });
            Click(form, "newGroupToolStripMenuItem");

            Assert.Equal("My Contacts", parentShown);
            Assert.Equal("My Contacts", Node(form, "Partners").Parent.Text);
            Stop(form);
            // The restart checks the saved parent row, not only the tree in memory.
            form = Start(false);
            Assert.Equal("My Contacts", Node(form, "Partners").Parent.Text);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void HandlerEditorAsksNothingWhenARowWasOnlySelected()
        {
            Form1 form = Start();
            bool asked = false;
            OnDialog(dialog =>
            {
                // Only the selection changes; nothing is edited, so pressing OK should raise no
                // prompt.
                Get<ListView>(dialog, "lvHandlers").Items["email"].Selected = true;
                // A second watcher opened inside the first; if any prompt appears it records that
                // and answers Yes, so the test cannot hang.
                Timer prompt = OnDialog(box =>
                {
                    asked = true;
                    Controls(box).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                });
                Click(dialog, "bOK");
                // Stops the watcher when no prompt came, so it cannot grab a later window.
                prompt.Stop();
            });
            Click(form, "handlerEditorToolStripMenuItem");

            Assert.False(asked);
            Assert.Equal("", Stop(form));
        }

        [Fact]
        public void HandlerEditorAddOfAnExistingFieldUpdatesThatFieldsRow()
        {
            Form1 form = Start();
            OnDialog(dialog =>
            {
                // Renames the website handler to homepage through Update.
                Get<ListView>(dialog, "lvHandlers").Items["website"].Selected = true;
                Type(dialog, "tbFieldName", "homepage");
                Click(dialog, "bUpdate");
                Click(dialog, "bNew");
                Type(dialog, "tbFieldName", "homepage");
                Type(dialog, "tbCommand", "xdg-open");
                // Adding a field name that already exists raises a Yes/No prompt, answered Yes
                // before Add is pressed.
                Answer("Yes");
                Click(dialog, "bAdd");
                Get<ListView>(dialog, "lvHandlers").Items["homepage"].Selected = true;
                Click(dialog, "bNew");
                // The same again for email, with a new command and the spaced flag set.
                Type(dialog, "tbFieldName", "email");
                Type(dialog, "tbCommand", "xdg-email");
                Get<CheckBox>(dialog, "cbSpaced").Checked = true;
                Answer("Yes");
                Click(dialog, "bAdd");
                // Discards what Add failed to keep, were Done to ask.
                Timer discard = Answer("Yes");
                // The discard watcher is stopped in case Done raised no prompt.
                Click(dialog, "bOK");
                discard.Stop();
            });
            Click(form, "handlerEditorToolStripMenuItem");

            // Rows joins the columns with '|', so the empty parameters column shows as two bars;
            // one row for each field means both Adds updated the existing rows.
            Assert.Equal(new[] { "email|xdg-email||1", "homepage|xdg-open||1" }, Rows(form, "select fieldname, executable, parameters, isSpaced from handlers order by fieldname"));
            Assert.Equal("", Stop(form));
        }
    }
}
