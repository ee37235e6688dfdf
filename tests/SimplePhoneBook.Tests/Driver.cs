using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using SimplePhoneBook;

namespace SimplePhoneBook.Tests
{
    /// <summary>
    /// Starts Form1 as Program.Main does and works its menus, buttons and dialogs as a user would.
    /// test.runsettings points HOME at a folder of the tests' own.
    /// </summary>
    internal static class Driver
    {
        internal static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        internal static readonly string Profile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Quillmoor Apps", "Simple Phone Book");
        internal static readonly string Database = Path.Combine(Home, "SimplePhoneBook.db");
        internal static readonly string ErrorLog = Path.Combine(Profile, "error.log");
        internal static readonly string SettingsFile = Path.Combine(Profile, "settings.xml");

        /// <summary>
        /// Opens the main window; fresh deletes the phone book and profile first.
        /// </summary>
        internal static Form1 Start(bool fresh = true)
        {
            if (!Home.StartsWith("/tmp/SimplePhoneBook.Tests/"))
            {
                throw new InvalidOperationException("HOME is not the tests' own folder: run with test.runsettings");
            }
            if (fresh)
            {
                File.Delete(Database);
                if (Directory.Exists(Profile))
                {
                    Directory.Delete(Profile, true);
                }
            }
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Closes the window as the user does and returns what error.log holds.
        /// </summary>
        internal static string Stop(Form1 form)
        {
            form.Close();
            Get<SQLiteConnection>(form, "connection").Close();
            form.Dispose();
            return File.Exists(ErrorLog) ? File.ReadAllText(ErrorLog) : string.Empty;
        }

        /// <summary>
        /// Gives each key's own name as its text, so a test sees which key a text came from.
        /// </summary>
        private class KeyNames : ResourceManager
        {
            public override string GetString(string name, CultureInfo culture)
            {
                return name;
            }
        }

        /// <summary>
        /// Points Form1's language resources at KeyNames.
        /// </summary>
        internal static void UseKeyNames(Form1 form)
        {
            typeof(Form1).GetField("res_man", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new KeyNames());
        }

        internal static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        internal static void Click(object owner, string name)
        {
            object item = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        internal static void Type(object owner, string name, string text)
        {
            Get<TextBox>(owner, name).Text = text;
        }

        /// <summary>
        /// Runs act on the next window that opens after this call; returns at once with the timer
        /// that watches for it.
        /// </summary>
        internal static Timer OnDialog(Action<Form> act)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !before.Contains(f));
                if (dialog != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Answers the next message box or picker by the text of one of its buttons.
        /// </summary>
        internal static Timer Answer(string button)
        {
            return OnDialog(box => Controls(box).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick());
        }

        /// <summary>
        /// Names a file in the next open or save dialog and presses its button.
        /// </summary>
        internal static Timer ChooseFile(string path, string button)
        {
            return OnDialog(dialog =>
            {
                Controls(dialog).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                Controls(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        internal static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Controls(child))
                {
                    yield return grandchild;
                }
            }
        }

        internal static TreeView Tree(Form1 form)
        {
            return Get<TreeView>(form, "tvGroups");
        }

        internal static SPBTreeNode Node(Form1 form, string text)
        {
            return Nodes(Tree(form).Nodes).Cast<SPBTreeNode>().First(n => n.Text == text);
        }

        internal static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in Nodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        internal static void Select(Form1 form, string text)
        {
            Tree(form).SelectedNode = Node(form, text);
            Application.DoEvents();
        }

        internal static void Exec(Form1 form, string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Get<SQLiteConnection>(form, "connection")))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The rows of a query on the open phone book, each row's columns joined by '|'.
        /// </summary>
        internal static List<string> Rows(Form1 form, string sql)
        {
            List<string> rows = new List<string>();
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Get<SQLiteConnection>(form, "connection")))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    rows.Add(string.Join("|", values));
                }
            }
            return rows;
        }
    }
}
