using System;
using System.Windows.Forms;
using System.Drawing;

namespace SimplePhoneBook {
    /// <summary>
    /// Stores and displays contact detail fields
    /// </summary>
    public partial class DisplayField : UserControl {
        /// <summary>
        /// Backs FieldToolTipText. The tooltip is attached to the label only, not to the value box.
        /// </summary>
        string tooltip_text;

        public DisplayField() {
            InitializeComponent();
        }

        /// <summary>
        /// Action performed when the contact detail field is clicked
        /// </summary>
        public event FieldClickedHandler FieldClicked;
        /// <summary>
        /// Predefined action handler
        /// </summary>
        public delegate void FieldClickedHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Gets/sets the field label
        /// </summary>
        public string FieldName {
            get { return lFieldName.Text; }
            set { lFieldName.Text = value; }
        }

        /// <summary>
        /// Gets/sets the field value
        /// </summary>
        public string FieldValue {
            get { return lFieldValue.Text; }
            set { lFieldValue.Text = value; }
        }

        /// <summary>
        /// Gets/sets the field label color
        /// </summary>
        public Color FieldColor {
            // Only the label takes this colour, and the value box keeps its own.
            get { return lFieldName.ForeColor; }
            set { lFieldName.ForeColor = value; }
        }

        /// <summary>
        /// Gets/sets the field cursor
        /// </summary>
        public Cursor FieldCursor {
            get { return lFieldName.Cursor; }
            set { lFieldName.Cursor = value; }
        }

        /// <summary>
        /// Gets/sets the field tooltip
        /// </summary>
        public string FieldToolTipText {
            get { return tooltip_text; }
            set {
                tooltip_text = value;
                toolTip1.SetToolTip(lFieldName, tooltip_text);
            }
        }

        private void DisplayField_Paint(object sender, PaintEventArgs e) {           
            using (Pen p = new Pen(Brushes.LightGray, 1)) {
                // Draws a one-pixel separator along the bottom edge. Height - 1 keeps the line
                // inside the client area.
                e.Graphics.DrawLine(p, 0, this.ClientRectangle.Height - 1, this.ClientRectangle.Width, this.ClientRectangle.Height - 1);
            }
        }

        /// <summary>
        /// Copy to clipboard button - copies field name and value to clipboard
        /// </summary>
        private void bCopy_Click(object sender, EventArgs e) {
            // The text always contains ": ", so it is never empty, and Clipboard.SetText would
            // throw on an empty string.
            Clipboard.SetText(lFieldName.Text + ": " + lFieldValue.Text);
        }
        
        private void DisplayField_Resize(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// Calls FieldClicked_Event if the contact detail field is clicked
        /// </summary>
        private void lFieldName_Click(object sender, EventArgs e) {
            // Only a click on the label raises FieldClicked, and the sender is this control rather
            // than the label. With no subscribers the click is ignored.
            if (this.FieldClicked != null) {
                this.FieldClicked(this, e);
            }
        }
    }
}
