/*
 * Settings record that keeps window options, sort order, field delimiter, default field names and
 * language in public fields. The parameterless constructor gives every field a default value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SimplePhoneBook
{
    [Serializable]
    public class SPBSettings
    {
        public bool TopMost;
        public bool SortByFirstName;
        public bool HideDetailsPanel;
        public string FieldDelimiter;
        public List<string> DefaultFields;
        public System.Drawing.Size MainWindowSize;
        public System.Drawing.Point MainWindowLocation;
        public System.Drawing.Size EditWindowSize;
        public int TreeWidth;
        public System.Drawing.Size FindWindowSize;
        public string Language;

        public SPBSettings()
        {
            // Starts empty rather than null, so readers can enumerate it at once.
            this.DefaultFields = new List<string>();
            this.TopMost = false;
            this.SortByFirstName = false;
            this.HideDetailsPanel = false;
            // Default sizes and position are in pixels, and location 0,0 is the top-left corner.
            this.MainWindowSize = new System.Drawing.Size(1000, 700);
            this.MainWindowLocation = new System.Drawing.Point(0, 0);
            this.EditWindowSize = new System.Drawing.Size(550, 350);
            this.FindWindowSize = new System.Drawing.Size(640, 480);
            // Two characters: a colon, then a space.
            this.FieldDelimiter = ": ";
            this.TreeWidth = 275;
            this.Language = "en-us";
        }
    }
}
