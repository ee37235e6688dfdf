using System;
using System.Windows.Forms;
using SimplePhoneBook.Properties;

namespace SimplePhoneBook
{
    /// <summary>
    /// Asks for a new group's name and whether it is a primary group.
    /// </summary>
    public partial class NewGroup : System.Windows.Forms.Form
    {
        public NewGroup()
        {
            InitializeComponent();
            Icon = System.Drawing.Icon.FromHandle(Resources.group16.GetHicon());
        }

        public string GroupName
        {
            get { return this.tbGroupName.Text; }
            set { this.tbGroupName.Text = value; }
        }

        /// <summary>
        /// Name of the group the new group goes under; shown only.
        /// </summary>
        public string ParentGroup
        {
            get { return this.tbParentGroup.Text; }
            set { this.tbParentGroup.Text = value; }
        }

        public bool IsRootGroup
        {
            get { return this.cbRootGroup.Checked; }
            set { this.cbRootGroup.Checked = value; }
        }

        /// <summary>
        /// False keeps the primary group box as it is: with no group to go under, a new group can
        /// only be primary.
        /// </summary>
        public bool CanDisableRoot
        {
            get { return this.cbRootGroup.Enabled; }
            set { this.cbRootGroup.Enabled = value; }
        }

        private void tbGroupName_TextChanged(object sender, EventArgs e)
        {
            // OK stays disabled until a name is entered.
            this.bOK.Enabled = (this.tbGroupName.Text.Length > 0);
        }

        public void Switch_Language(string iso_lang, System.Resources.ResourceManager res_man)
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(iso_lang);
            this.bOK.Text = res_man.GetString("Generic_Button_OK", culture);
            this.bCancel.Text = res_man.GetString("Generic_Button_Cancel", culture);
            this.lGroupName.Text = res_man.GetString("New_Group_Label_Name", culture);
            this.lParentGroup.Text = res_man.GetString("New_Group_Label_Parent", culture);
            this.cbRootGroup.Text = res_man.GetString("New_Group_Label_Primary", culture);
            this.Text = res_man.GetString("New_Group_Title", culture);
        }
    }
}
