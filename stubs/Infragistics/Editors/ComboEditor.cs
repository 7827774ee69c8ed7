// Stands in for Infragistics.Win.UltraWinEditors.UltraComboEditor: a drop-down list over a DataTable
// whose Value is the picked row's ValueMember, or null while nothing is picked.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : UltraControlBase, ISupportInitialize
    {
        private readonly ComboBox list = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public UltraComboEditor() { Controls.Add(list); }

        public string DisplayMember { get { return list.DisplayMember; } set { list.DisplayMember = value; } }
        public string ValueMember { get { return list.ValueMember; } set { list.ValueMember = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        // A new list keeps the picked value when the new rows still hold it.
        public object DataSource
        {
            get { return list.DataSource; }
            set
            {
                object picked = Value;
                list.DataSource = value;
                if (picked != null) list.SelectedValue = picked;
                if (picked == null || list.SelectedIndex < 0) list.SelectedIndex = -1;
            }
        }

        public object Value
        {
            get { return list.SelectedIndex < 0 ? null : list.SelectedValue ?? list.SelectedItem; }
            set { list.DropDownStyle = ComboBoxStyle.DropDown; list.Text = value == null ? "" : value.ToString(); }
        }

        /// <summary>Items offered when the list has no data source; the text may also be typed.</summary>
        public ComboBox.ObjectCollection Items { get { list.DropDownStyle = ComboBoxStyle.DropDown; return list.Items; } }
        public override string Text { get { return list.Text; } set { list.Text = value; } }
        public event System.EventHandler ValueChanged { add { list.TextChanged += value; } remove { list.TextChanged -= value; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
