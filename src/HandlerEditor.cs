/*
 * Lets the user edit a list of handlers, each tying a field name to a command, parameters and a
 * spacing flag, in a dialog whose list view holds the working data. Callers fill the dialog
 * through the Handlers setter and read it back through the getter, which rebuilds Handler objects
 * from the rows. The input boxes edit one entry at a time: selecting a row copies it into them,
 * and Add or Update writes them back. A changed flag tracks input not yet written, so OK can warn
 * before it is lost. Switch_Language relabels the controls from a resource manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Drawing;
using SimplePhoneBook.Properties;

namespace SimplePhoneBook
{
    /// <summary>
    /// A handler's command prefix is built from Executable and Parameters, with isSpaced choosing
    /// whether a space separates them and trails them.
    /// </summary>
    public class Handler
    {
        public string Fieldname;
        public string Executable;
        public string Parameters;
        public bool isSpaced;

        public Handler()
        {
            // New handlers start empty and spaced, the same defaults the dialog's inputs return to
            // after a reset.
            Executable = Parameters = Fieldname = string.Empty;
            isSpaced = true;
        }

        public Handler(string fieldname, string executable, string parameters, bool spaced)
        { Fieldname = fieldname; Executable = executable; Parameters = parameters; isSpaced = spaced; }

        /// <summary>
        /// With Executable "notepad" and Parameters "/p", spaced gives "notepad /p " and unspaced
        /// gives "notepad/p"; UpdateExample previews the same shapes with "&lt;fieldvalue&gt;"
        /// appended.
        /// </summary>
        public override string ToString()
        {
            if (isSpaced)
            {
                return Executable + " " + Parameters + " ";
            }
            else
            {
                return Executable + Parameters;
            }
        }

    }

    public partial class HandlerEditor : System.Windows.Forms.Form
    {
        private List<Handler> handlers;

        /// <summary>
        /// Set by any edit to the inputs and cleared when they are filled from a row, added or
        /// written back; bOK_Click reads it to warn about pending input.
        /// </summary>
        private bool changed;
        public HandlerEditor()
        {
            InitializeComponent();
            // The window icon is made from the handlers16 bitmap resource through an icon handle.
            Icon = System.Drawing.Icon.FromHandle(Resources.handlers16.GetHicon());
            handlers = new List<Handler>();
        }

        public List<Handler> Handlers
        {
            // Reads the rows rather than a stored list, so every add, update and removal shows up;
            // the Spaced column holds bool.ToString text ("True"/"False") that Convert.ToBoolean
            // parses back.
            get
            {
                List<Handler> lst_handlers = new List<Handler>();
                foreach (ListViewItem item in lvHandlers.Items)
                {
                    lst_handlers.Add(new Handler(item.Text, item.SubItems[1].Text, item.SubItems[2].Text, Convert.ToBoolean(item.SubItems[3].Text)));
                }
                return lst_handlers; }
            // Appends rows without clearing existing ones; each row's Name is its field name so
            // the key lookups in bAdd_Click find it.
            set
            {
                foreach (Handler handler in value)
                {
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                    item.Text = handler.Fieldname;
                    item.Name = item.Text;
                    item.SubItems.Add(handler.Executable);
                    item.SubItems.Add(handler.Parameters);
                    item.SubItems.Add((handler.isSpaced).ToString());
                    lvHandlers.Items.Add(item);
                    handlers.Add(handler);
                }
            }
        }

        #region eventHandlers

        /// <summary>
        /// Shared change handler for the command, parameters and spacing inputs; every call marks
        /// the input as changed.
        /// </summary>
        private void UpdateExample(object sender, EventArgs e)
        {
            if (cbSpaced.Checked)
            {
                tbExample.Text = tbCommand.Text + " " + tbParameters.Text + " <fieldvalue>";
            } else {
                tbExample.Text = tbCommand.Text + tbParameters.Text + "<fieldvalue>";
            }
            changed = true;
        }

        private void lvHandlers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Update and Remove need a row to act on, so they are enabled only while one is
            // selected.
            bRemove.Enabled = bUpdate.Enabled = (lvHandlers.SelectedItems.Count > 0);
            if (lvHandlers.SelectedItems.Count > 0)
            {
                tbFieldName.Text = lvHandlers.SelectedItems[0].Text;
                tbCommand.Text = lvHandlers.SelectedItems[0].SubItems[1].Text;
                tbParameters.Text = lvHandlers.SelectedItems[0].SubItems[2].Text;
                cbSpaced.Checked = Convert.ToBoolean(lvHandlers.SelectedItems[0].SubItems[3].Text);
            }
            else
            {
                // With nothing selected the inputs return to the empty, spaced defaults, which
                // bNew_Click relies on.
                tbCommand.Text = tbParameters.Text = tbFieldName.Text = String.Empty;
                cbSpaced.Checked = true;
            }
            // Filling the inputs fired UpdateExample; nothing was edited yet.
            changed = false;
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // Duplicates are found by item key, which is the field name; answering No falls
            // through and adds a second row with the same key.
            if (lvHandlers.Items.ContainsKey(tbFieldName.Text))
            {
                if (System.Windows.Forms.MessageBox.Show("There is already a handler for "+tbFieldName.Text+". Do you want to update that one instead?", "Handler exists", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    UpdateItem(lvHandlers.Items[tbFieldName.Text]);
                    return;
                }
            }
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            item.Text = tbFieldName.Text;
            item.Name = item.Text;
            item.SubItems.Add(tbCommand.Text);
            item.SubItems.Add(tbParameters.Text);
            item.SubItems.Add((cbSpaced.Checked).ToString());
            lvHandlers.Items.Add(item);
            // Clearing the inputs fires UpdateExample and sets changed, and clearing the field
            // name disables Add, so changed is reset afterwards.
            tbCommand.Text = tbParameters.Text = tbFieldName.Text = String.Empty;
            cbSpaced.Checked = true;
            changed = false;
        }

        private void bRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvHandlers.SelectedItems)
            {
                lvHandlers.Items.Remove(item);
            }
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            if (lvHandlers.SelectedItems.Count > 0)
            {
                UpdateItem(lvHandlers.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Writes the inputs into an existing row; Name is set along with Text so the key stays
        /// equal to the field name after a rename.
        /// </summary>
        private void UpdateItem(ListViewItem item)
        {
            item.Name = item.Text = tbFieldName.Text;
            item.SubItems[1].Text = tbCommand.Text;
            item.SubItems[2].Text = tbParameters.Text;
            item.SubItems[3].Text = (cbSpaced.Checked).ToString();
            changed = false;
        }

        private void tbFieldName_TextChanged(object sender, EventArgs e)
        {
            // Add is possible only with a non-empty field name; the call below also refreshes the
            // preview and marks the input changed.
            bAdd.Enabled = (tbFieldName.Text.Length > 0);
            UpdateExample(sender, e);
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            // Deselecting every row fires lvHandlers_SelectedIndexChanged, which clears the inputs
            // for a fresh entry.
            foreach (System.Windows.Forms.ListViewItem item in lvHandlers.Items)
            {
                item.Selected = false;
            }
            tbFieldName.Focus();
        }
        /// <summary>
        /// bOK carries DialogResult.OK, which the button assigns to the form before this handler
        /// runs; setting None keeps the dialog open when the user declines to discard the pending
        /// input.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            if (changed)
            {
                if (System.Windows.Forms.MessageBox.Show("You did not add/update the latest entry. Discard your data?", "Changes detected", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
        }
        #endregion

        #region language
        public void Switch_Language(string iso_lang, System.Resources.ResourceManager res_man)
        {
            // CreateSpecificCulture turns a neutral code such as "de" into a specific culture like
            // "de-DE"; each label, button, column and the title then take their text from res_man
            // under that culture.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(iso_lang);
            this.bOK.Text = res_man.GetString("Generic_Button_Done", culture);
            this.bCancel.Text = res_man.GetString("Generic_Button_Cancel", culture);
            this.lDescription.Text = res_man.GetString("Handler_Editor_Description", culture);
            this.columnHeader1.Text = res_man.GetString("Handler_Editor_Column_Field_Name", culture);
            this.columnHeader2.Text = res_man.GetString("Handler_Editor_Column_Command", culture);
            this.columnHeader3.Text = res_man.GetString("Handler_Editor_Column_Parameters", culture);
            this.columnHeader4.Text = res_man.GetString("Handler_Editor_Column_Spaced", culture);
            this.bNew.Text = res_man.GetString("Handler_Editor_Button_New", culture);
            this.bUpdate.Text = res_man.GetString("Handler_Editor_Button_Update", culture);
            this.bRemove.Text = res_man.GetString("Handler_Editor_Button_Remove", culture);
            this.bAdd.Text = res_man.GetString("Handler_Editor_Button_Add", culture);
            this.groupBox1.Text = res_man.GetString("Handler_Editor_Group_Add", culture);
            this.lFieldName.Text = res_man.GetString("Handler_Editor_Label_Field_Name", culture);
            this.lCommand.Text = res_man.GetString("Handler_Editor_Label_Command", culture);
            this.lParameters.Text = res_man.GetString("Handler_Editor_Label_Parameters", culture);
            this.lSpaced.Text = res_man.GetString("Handler_Editor_Label_Spaced", culture);
            this.cbSpaced.Text = res_man.GetString("Handler_Editor_Label_Yes", culture);
            this.lExample.Text = res_man.GetString("Handler_Editor_Label_Example", culture);
            this.Text = res_man.GetString("Handler_Editor_Title", culture);
        }
        #endregion
    }
}
