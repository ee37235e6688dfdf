/*
 * Searches the contacts database as the user types. Each text change clears the results and runs
 * one SQLite query that matches the text against first name, last name and every detail value. The
 * list is filled with each matching contact's name and its group path. The caller must set
 * connection, and AppSettings for name formatting, before the user types. Go to or a double-click
 * stores the selected row's id in ContactID and closes with Retry; Cancel leaves ContactID at 0.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using SimplePhoneBook.Properties;

namespace SimplePhoneBook
{
    /// <summary>
    /// Lists the contacts whose names or detail values contain the typed text; choosing one
    /// closes with DialogResult.Retry and ContactID set.
    /// </summary>
    public partial class FindWindow : System.Windows.Forms.Form
    {
        public SPBSettings AppSettings;
        public SQLiteConnection connection;
        public int ContactID { get; private set; }

        public FindWindow()
        {
            InitializeComponent();
            Icon = System.Drawing.Icon.FromHandle(Resources.find16.GetHicon());
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Clearing and disabling come first, so an empty box or a search with no match leaves
            // an empty list and Go to disabled.
            this.lvResults.Items.Clear();
            this.bGo.Enabled = false;
            if (this.tbSearch.Text.Length == 0)
            {
                return;
            }

            // The left join keeps contacts that have no detail rows. Distinct collapses the
            // repeated rows that appear when several details of one contact match. Results sort by
            // last name, then first name.
            SQLiteCommand cmd = new SQLiteCommand("select distinct contacts.id, contacts.firstname, contacts.lastname from contacts left join contact_details on contact_details.parent = contacts.id where contacts.firstname like @text or contacts.lastname like @text or contact_details.fieldvalue like @text order by contacts.lastname asc, contacts.firstname asc", this.connection);
            // The typed text is bound as a parameter wrapped in % wildcards, so "ann" matches
            // "Joanna"; a % or _ in the typed text still acts as a LIKE wildcard.
            cmd.Parameters.Add(new SQLiteParameter("@text", "%" + this.tbSearch.Text + "%"));
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    int id = Convert.ToInt32(reader["id"]);
                    ListViewItem item = new ListViewItem(DatabaseHelpers.GetContactName(reader, AppSettings));
                    item.SubItems.Add(DatabaseHelpers.GetBreadCrumbs(id, this.connection));
                    // The id is kept in Tag so bGo_Click can return it without another query.
                    item.Tag = id;
                    this.lvResults.Items.Add(item);
                }
            }
            cmd.Dispose();
        }

        private void lvResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.bGo.Enabled = (this.lvResults.SelectedItems.Count > 0);
        }

        private void bGo_Click(object sender, EventArgs e)
        {
            if (this.lvResults.SelectedItems.Count > 0)
            {
                // Tag holds a boxed int, so the cast unboxes it. Retry, not OK, is the result that
                // signals a contact was chosen.
                this.ContactID = (int)this.lvResults.SelectedItems[0].Tag;
                this.DialogResult = DialogResult.Retry;
                this.Close();
            }
        }

        /// <summary>
        /// Relabels the search label, both column headers, both buttons and the title in the
        /// culture built from iso_lang.
        /// </summary>
        public void Switch_Language(string iso_lang, System.Resources.ResourceManager res_man)
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(iso_lang);
            this.lSearch.Text = res_man.GetString("Find_Window_Label_Search", culture);
            this.columnHeader1.Text = res_man.GetString("Find_Window_Column_Name", culture);
            this.columnHeader2.Text = res_man.GetString("Find_Window_Column_Group", culture);
            this.bGo.Text = res_man.GetString("Find_Window_Button_Go", culture);
            this.bCancel.Text = res_man.GetString("Generic_Button_Cancel", culture);
            this.Text = res_man.GetString("Find_Window_Title", culture);
        }
    }
}
