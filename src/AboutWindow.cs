/*
 * Fills an about dialog with the product name and version, and with one list entry for each .txt
 * file in a Licenses folder next to the assembly. Selecting an entry reads that file into the
 * read-only text box. Switch_Language relabels the OK button, the list caption and the title from
 * a resource manager for the culture built from iso_lang.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SimplePhoneBook.Properties;

namespace SimplePhoneBook
{
    /// <summary>
    /// Shows the program's name and version and the licence texts shipped in the Licenses folder
    /// beside the executable.
    /// </summary>
    public partial class AboutWindow : System.Windows.Forms.Form
    {
        public AboutWindow()
        {
            InitializeComponent();
            Icon = System.Drawing.Icon.FromHandle(Resources.help16.GetHicon());
            this.lProduct.Text = Application.ProductName + " " + Application.ProductVersion;

            // The folder is found from the assembly's location, so the result does not depend on
            // the current directory; if it is missing, the list stays empty.
            string folder = Path.Combine(Path.GetDirectoryName(typeof(AboutWindow).Assembly.Location), "Licenses");
            if (Directory.Exists(folder))
            {
                // Only *.txt files directly in the folder are listed. Friendly gets the file name
                // without extension (GPL.txt gives "GPL"), and File keeps the full path that the
                // selection handler reads.
                foreach (string file in Directory.GetFiles(folder, "*.txt"))
                {
                    LicenseFile license = new LicenseFile();
                    license.Friendly = Path.GetFileNameWithoutExtension(file);
                    license.File = file;
                    this.lbLicenses.Items.Add(license);
                }
            }
        }

        private void lbLicenses_SelectedIndexChanged(object sender, EventArgs e)
        {
            LicenseFile license = this.lbLicenses.SelectedItem as LicenseFile;
            if (license != null)
            {
                // The whole file is read again each time an entry is selected; nothing is cached.
                this.tbLicense.Text = File.ReadAllText(license.File);
            }
        }

        public void Switch_Language(string iso_lang, System.Resources.ResourceManager res_man)
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(iso_lang);
            this.bOK.Text = res_man.GetString("Generic_Button_OK", culture);
            this.lLicenses.Text = res_man.GetString("About_Window_Label_Licenses", culture);
            this.Text = res_man.GetString("About_Window_Title", culture);
        }
    }
}
