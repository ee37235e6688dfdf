/*
 * Edits a contact in a dialog with two name boxes, a favorite check box and a scrolling panel of
 * EditField controls, one per detail field. AddField makes every field shown here: it docks it at
 * the top, hooks its Selected event and, once a ResourceManager is stored, switches it to the
 * stored language, so the language must be stored before fields are added. field_Selected and
 * bRemoveField_Click share the fields' IsSelected flags and the Remove Field button's Enabled
 * state, so one field is removed per selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Resources;
using System.Windows.Forms;
using SimplePhoneBook.Properties;

namespace SimplePhoneBook
{
    /// <summary>
    /// Adds or edits a contact: names, favorite star and any number of detail fields.
    /// </summary>
    public partial class NewContact : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the language constructor or Switch_Language; with the parameterless constructor
        /// both stay null and AddField leaves new fields untranslated.
        /// </summary>
        private string iso_lang;
        private ResourceManager res_man;

        public NewContact()
        {
            InitializeComponent();
            Icon = System.Drawing.Icon.FromHandle(Resources.contact16.GetHicon());
        }

        /// <summary>
        /// Shows one empty field for each default field name, switched to the language.
        /// </summary>
        public NewContact(List<string> defaultFields, string iso_lang, ResourceManager res_man) : this()
        {
            // Stored before the loop so that AddField translates each default field.
            this.iso_lang = iso_lang;
            this.res_man = res_man;
            foreach (string name in defaultFields)
            {
                AddField(name, string.Empty);
            }
        }

        public string FirstName
        {
            get { return this.tbFirstName.Text; }
            set { this.tbFirstName.Text = value; }
        }

        public string LastName
        {
            get { return this.tbLastName.Text; }
            set { this.tbLastName.Text = value; }
        }

        public bool Starred
        {
            get { return this.cbStarred.Checked; }
            set { this.cbStarred.Checked = value; }
        }

        /// <summary>
        /// Field name to value. The setter shows one field per entry; the getter returns only
        /// fields that have both a name and a value.
        /// </summary>
        public NameValueCollection Fields
        {
            get
            {
                NameValueCollection fields = new NameValueCollection();
                // Controls lists fields newest first, because AddField brings each new field to
                // the front. A field missing its name or its value is dropped, so blank default
                // fields are not returned.
                foreach (EditField field in this.pFields.Controls)
                {
                    if (field.FieldName.Length > 0 && field.FieldValue.Length > 0)
                    {
                        // A repeated name becomes one key with several values: fields named
                        // "phone" added as "1" then "2" come out newest first, so the indexer
                        // reads "2,1".
                        fields.Add(field.FieldName, field.FieldValue);
                    }
                }
                return fields;
            }
            set
            {
                // Adds one field per key below any fields already shown; value[key] joins several
                // values of one key with commas into a single field.
                foreach (string key in value.AllKeys)
                {
                    AddField(key, value[key]);
                }
            }
        }

        private void AddField(string name, string value)
        {
            EditField field = new EditField();
            field.Dock = DockStyle.Top;
            field.FieldName = name;
            field.FieldValue = value;
            field.Selected += new EditField.SelectedHandler(field_Selected);
            if (res_man != null)
            {
                field.Switch_Language(iso_lang, res_man);
            }

            this.pFields.Controls.Add(field);
            // Keeps the fields in the order they were added, top to bottom.
            field.BringToFront();
        }

        private void field_Selected(object sender, EventArgs e)
        {
            foreach (EditField field in this.pFields.Controls)
            {
                if (field != sender)
                {
                    field.IsSelected = false;
                }
            }
            // The clicked field keeps its selection, so it is the one bRemoveField_Click finds.
            this.bRemoveField.Enabled = true;
        }

        private void bAddField_Click(object sender, EventArgs e)
        {
            AddField(string.Empty, string.Empty);
        }

        private void bRemoveField_Click(object sender, EventArgs e)
        {
            // Removes only the first selected field and stops; with none selected nothing is
            // removed. Either way the button stays disabled until another field is selected.
            foreach (EditField field in this.pFields.Controls)
            {
                if (field.IsSelected)
                {
                    this.pFields.Controls.Remove(field);
                    break;
                }
            }
            this.bRemoveField.Enabled = false;
        }

        public void Switch_Language(string iso_lang, ResourceManager res_man)
        {
            this.iso_lang = iso_lang;
            this.res_man = res_man;
            // CreateSpecificCulture turns a neutral name such as "de" into a specific culture such
            // as "de-DE" for the lookups.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(iso_lang);
            this.bOK.Text = res_man.GetString("Generic_Button_OK", culture);
            this.bCancel.Text = res_man.GetString("Generic_Button_Cancel", culture);
            this.lFirstName.Text = res_man.GetString("New_Contact_Label_First_Name", culture);
            this.lLastName.Text = res_man.GetString("New_Contact_Label_Last_Name", culture);
            this.cbStarred.Text = res_man.GetString("New_Contact_Label_Favorite", culture);
            this.bAddField.Text = res_man.GetString("New_Contact_Button_Add_Field", culture);
            this.bRemoveField.Text = res_man.GetString("New_Contact_Button_Remove_Field", culture);
            this.Text = res_man.GetString("New_Contact_Title", culture);
            // Fields already shown are switched here; later ones are switched by AddField from the
            // values stored above.
            foreach (EditField field in this.pFields.Controls)
            {
                field.Switch_Language(iso_lang, res_man);
            }
        }
    }
}
