using System;
using System.Resources;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace SimplePhoneBook {
    /// <summary>
    /// Contact detail field used for add/edit contact
    /// </summary>
    public partial class EditField : UserControl {
        /// <summary>
        /// Backs IsSelected, whose setter also recolours the control.
        /// </summary>
        bool is_selected;

        /// <summary>
        /// Predefined action handler
        /// </summary>
        public delegate void SelectedHandler(object sender, EventArgs e);

        public EditField() {
            InitializeComponent();
        }

        /// <summary>
        /// Action performed when this field is clicked
        /// </summary>
        public event SelectedHandler Selected;

        /// <summary>
        /// Gets/sets the field name
        /// </summary>        
        public string FieldName {
            get { return tbFieldName.Text; }
            set { tbFieldName.Text = value; }
        }

        /// <summary>
        /// Gets/sets the field value
        /// </summary>
        public string FieldValue {
            get { return tbFieldValue.Text; }
            set { tbFieldValue.Text = value; }
        }

        /// <summary>
        /// Gets/sets the field as a selected field
        /// </summary>
        public bool IsSelected {
            get { return is_selected; }
            set {
                is_selected = value;
                // Setting false restores the default control colours.
                this.BackColor = is_selected ? SystemColors.Highlight : SystemColors.Control;
                this.ForeColor = is_selected ? SystemColors.HighlightText : SystemColors.ControlText;
            }
        }

        /// <summary>
        /// Action performed when this control is clicked - calls Selected
        /// </summary>
        private void this_Click(object sender, EventArgs e) {
            // Clicking a caption label focuses its text box and selects its text. A click on a
            // text box itself matches neither branch.
            if (sender == lFieldName) {
                tbFieldName.Focus();
                tbFieldName.SelectAll();
            }

            if (sender == lFieldValue) {
                tbFieldValue.Focus();
                tbFieldValue.SelectAll();
            }

            // The flag is set before Selected is raised, so handlers already see IsSelected as
            // true. Nothing in this control resets it to false.
            this.IsSelected = true;
            if (this.Selected != null) {
                this.Selected(this, e);
            }
        }

        /// <summary>
        /// Changes field label text according to new UI language
        /// </summary>
        public void Switch_Language(string iso_lang, ResourceManager res_man) {
            // CreateSpecificCulture throws for an unknown culture name. Only the captions change,
            // and the text box contents stay as they are.
            CultureInfo newcul = CultureInfo.CreateSpecificCulture(iso_lang);
            lFieldName.Text = res_man.GetString("Generic_Field_Name", newcul);
            lFieldValue.Text = res_man.GetString("Generic_Field_Value", newcul);
        }
    }
}
