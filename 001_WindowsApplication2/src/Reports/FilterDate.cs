// The date filter the reports screen opens: the two dates picked here go back as the range start and end.
using System;
using System.Windows.Forms;

namespace WindowsApplication2.Reports
{
    public class FilterDate : Form
    {
        /// <summary>
        /// Static, so the caller reads the picked range after the dialog is gone; the values carry
        /// over from one opening to the next until OK is pressed again.
        /// </summary>
        public static string date1 = "";
        public static string date2 = "";
        private DateTimePicker dateTimePickerFrom = new DateTimePicker();
        private DateTimePicker dateTimePickerUntil = new DateTimePicker();
        private Button btnOK = new Button();

        public FilterDate()
        {
            dateTimePickerFrom.Dock = DockStyle.Top;
            dateTimePickerUntil.Dock = DockStyle.Top;
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += new EventHandler(btnOK_Click);
            // Both pickers dock to the top, and the one added later sits higher, so From shows
            // above Until.
            Controls.Add(dateTimePickerUntil);
            Controls.Add(dateTimePickerFrom);
            Controls.Add(btnOK);
            Text = "Filter By Date";
            ClientSize = new System.Drawing.Size(240, 90);
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ToShortDateString formats with the current culture, so the field order in the text
            // follows the user's settings.
            date1 = dateTimePickerFrom.Value.ToShortDateString();
            date2 = dateTimePickerUntil.Value.ToShortDateString();
            DialogResult = DialogResult.OK;
        }
    }
}
