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
        public ValueListItemsCollection Items { get { if (dropDownStyle != Infragistics.Win.DropDownStyle.DropDownList) list.DropDownStyle = ComboBoxStyle.DropDown; return ItemList; } }
        public override string Text { get { return list.Text; } set { list.Text = value; } }
        public event System.EventHandler ValueChanged { add { HookValue(); valueChanged += value; } remove { valueChanged -= value; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private ValueListItemsCollection items;
        private Infragistics.Win.DropDownStyle dropDownStyle;
        private bool updating;

        // The value list items, shown as the list's entries.
        private ValueListItemsCollection ItemList
        {
            get
            {
                if (items != null) return items;
                items = new ValueListItemsCollection();
                items.Changed += delegate { Fill(); };
                return items;
            }
        }

        private void Fill()
        {
            object picked = list.SelectedItem;
            list.Items.Clear();
            foreach (ValueListItem i in ItemList) list.Items.Add(i);
            list.SelectedIndex = picked == null ? -1 : list.Items.IndexOf(picked);
        }

        /// <summary>The picked value list item, or null.</summary>
        public ValueListItem SelectedItem { get { return list.SelectedItem as ValueListItem; } set { list.SelectedItem = value; } }
        public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }
        public event System.EventHandler SelectionChanged { add { list.SelectedIndexChanged += value; } remove { list.SelectedIndexChanged -= value; } }

        /// <summary>DropDownList lets only the items be picked; otherwise text may be typed.</summary>
        public Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; list.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>The index of the item whose text is the given text, or -1.</summary>
        public int FindStringExact(string text) { return list.FindStringExact(text); }
        public int DropDownListWidth { get { return list.DropDownWidth; } set { if (value > 0) list.DropDownWidth = value; } }
        public ImageList ImageList { get; set; }
        public Appearance Appearance { get; set; }
        public bool Nullable { get; set; }
        public ValueListSortStyle SortStyle { get; set; }

        /// <summary>Sorts the items by their text when SortStyle asks for it and shows them again.</summary>
        public void RefreshList()
        {
            if (SortStyle != ValueListSortStyle.None)
            {
                ItemList.List.Sort((a, b) => string.Compare(a.ToString(), b.ToString(), System.StringComparison.CurrentCulture));
                if (SortStyle == ValueListSortStyle.Descending) ItemList.List.Reverse();
            }
            Fill();
        }

        private System.EventHandler valueChanged;
        private bool valueHooked;
        private object lastValue;
        private string lastText = "";

        // ValueChanged is raised once per change of the picked value or typed text (a pick from a
        // DropDownList changes no text box).
        private void HookValue()
        {
            if (valueHooked) return;
            valueHooked = true;
            System.EventHandler changed = delegate
            {
                if (Equals(Value, lastValue) && list.Text == lastText) return;
                lastValue = Value;
                lastText = list.Text;
                if (valueChanged != null) valueChanged(this, System.EventArgs.Empty);
            };
            list.TextChanged += changed;
            list.SelectedIndexChanged += changed;
        }

        public void BeginUpdate() { if (!updating) list.BeginUpdate(); updating = true; }
        public void EndUpdate() { if (updating) list.EndUpdate(); updating = false; }
    }
}
