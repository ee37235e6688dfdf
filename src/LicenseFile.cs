/*
 * Pairs a display name with a file; ToString returns the display name, so lists show it.
 */
namespace SimplePhoneBook
{
    public class LicenseFile
    {
        public string Friendly;
        public string File;

        public LicenseFile()
        { }
        public override string ToString()
        {
            return Friendly;
        }
    }
}
