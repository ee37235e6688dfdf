/*
 * Keeps a mapping from field names to colours entirely in a details list view. Each row's text and
 * key are the field name, its fore colour is the colour, and its second column shows that colour
 * as text. The Colors setter and the Add and Change buttons all write through SetColor, and the
 * Add and Change buttons share one colour dialog. The Colors getter reads the rows back into a new
 * dictionary. Button enabling follows the name box and the list selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SimplePhoneBook.Properties;

namespace SimplePhoneBook
{
    /// <summary>
    /// Lists field names with the colour their label is shown in; adds, changes and removes them.
    /// </summary>
    public partial class ColorEditor : System.Windows.Forms.Form
    {
        public ColorEditor()
        {
            InitializeComponent();
            Icon = System.Drawing.Icon.FromHandle(Resources.colorswatch16.GetHicon());
        }

        /// <summary>
        /// The getter rebuilds the colours from the list rows, so edits made in the dialog are
        /// returned.
        /// </summary>
        public Dictionary<string, Color> Colors
        {
            // One entry is made per row, so a list with no rows gives an empty dictionary.
            get
            {
                Dictionary<string, Color> colors = new Dictionary<string, Color>();
                foreach (ListViewItem item in this.lvColors.Items)
                {
                    colors[item.Text] = item.ForeColor;
                }
                return colors;
            }
            // Existing rows are not cleared first: matching names get the new colour and other
            // names are added as rows.
            set
            {
                foreach (string key in value.Keys)
                {
                    SetColor(key, value[key]);
                }
            }
        }

        /// <summary>
        /// Updates the row of that field name, or adds one.
        /// </summary>
        private void SetColor(string fieldname, Color color)
        {
            // The string indexer looks rows up by key and ignores case, so "Phone" finds an
            // existing "phone" row, and that row keeps its original text. It returns null when no
            // row matches.
            ListViewItem item = this.lvColors.Items[fieldname];
            if (item == null)
            {
                // Key and text are both the field name, which lets the lookup above find this row
                // later. The empty subitem creates the second column that the next lines fill.
                item = this.lvColors.Items.Add(fieldname, fieldname, string.Empty);
                item.SubItems.Add(string.Empty);
            }
            item.ForeColor = color;
            // A colour built from RGB values 255, 128, 0 shows as #FF8000; a named colour may show
            // its name instead.
            item.SubItems[1].Text = ColorTranslator.ToHtml(color);
        }

        private void lvColors_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.bChange.Enabled = this.bRemove.Enabled = (this.lvColors.SelectedItems.Count > 0);
        }

        private void tbFieldName_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty text enables Add, including spaces only.
            this.bAdd.Enabled = (this.tbFieldName.Text.Length > 0);
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                SetColor(this.tbFieldName.Text, this.colorDialog1.Color);
                // Clearing the box also disables Add again through tbFieldName_TextChanged.
                this.tbFieldName.Text = string.Empty;
            }
        }

        private void bChange_Click(object sender, EventArgs e)
        {
            if (this.lvColors.SelectedItems.Count > 0)
            {
                // The dialog opens on the row's current colour.
                this.colorDialog1.Color = this.lvColors.SelectedItems[0].ForeColor;
                if (this.colorDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // Passing the selected row's own text makes SetColor update that row instead
                    // of adding one.
                    SetColor(this.lvColors.SelectedItems[0].Text, this.colorDialog1.Color);
                }
            }
        }

        private void bRemove_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so at most one row is selected here.
            foreach (ListViewItem item in this.lvColors.SelectedItems)
            {
                this.lvColors.Items.Remove(item);
            }
        }

        public void Switch_Language(string iso_lang, System.Resources.ResourceManager res_man)
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(iso_lang);
            this.bOK.Text = res_man.GetString("Generic_Button_OK", culture);
            this.bCancel.Text = res_man.GetString("Generic_Button_Cancel", culture);
            this.columnHeader1.Text = res_man.GetString("Color_Editor_Column_Field_Name", culture);
            this.columnHeader2.Text = res_man.GetString("Color_Editor_Column_Color", culture);
            this.lFieldName.Text = res_man.GetString("Color_Editor_Label_Field_Name", culture);
            this.bAdd.Text = res_man.GetString("Color_Editor_Button_Add", culture);
            this.bChange.Text = res_man.GetString("Color_Editor_Button_Change", culture);
            this.bRemove.Text = res_man.GetString("Color_Editor_Button_Remove", culture);
            this.Text = res_man.GetString("Color_Editor_Title", culture);
        }
    }
}
