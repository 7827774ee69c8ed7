// Stands in for Infragistics.Win.UltraWinEditors.UltraComboEditor: a drop-down list (a composed
// ComboBox) over a DataTable, whose Value is the picked row's ValueMember, or over its own value-list
// items, whose Value is the picked item's data value; in the DropDown style (also the Default one) a
// typed or set text is shown and is the value (a typed text naming a row of the DataTable, that row's).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : UltraControlBase, ISupportInitialize
    {
        private readonly ComboBox list = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();

        public UltraComboEditor()
        {
            Controls.Add(list);
            items.Changed += delegate { ShowItems(); };
            // ValueChanged is raised once per change of the pick or the typed text (a pick from a
            // drop-down list changes no text box).
            EventHandler changed = delegate
            {
                if (Equals(Value, lastValue) && list.Text == lastText) return;
                lastValue = Value;
                lastText = list.Text;
                EventHandler h = ValueChanged; if (h != null) h(this, EventArgs.Empty);
            };
            list.TextChanged += changed;
            list.SelectedIndexChanged += changed;
            list.SelectedIndexChanged += delegate { EventHandler h = SelectionChanged; if (h != null) h(this, EventArgs.Empty); };
            list.Enter += delegate { CancelEventHandler h = BeforeEnterEditMode; if (h != null) h(this, new CancelEventArgs()); };
        }

        public event EventHandler ValueChanged;
        private object lastValue;
        private string lastText = "";
        public event CancelEventHandler BeforeEnterEditMode;

        /// <summary>The list's items when it is not bound to a DataSource.</summary>
        public ValueListItemsCollection Items { get { return items; } }
        public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }
        public ValueListItem SelectedItem
        {
            get { return list.DataSource == null && list.SelectedIndex >= 0 && list.SelectedIndex < items.Count ? items[list.SelectedIndex] : null; }
            set { list.SelectedIndex = value == null ? -1 : ((System.Collections.IList)items).IndexOf(value); }
        }
        /// <summary>The index of the item whose text is the text, or -1.</summary>
        public int FindString(string text) { return list.FindStringExact(text); }
        public DropDownStyle DropDownStyle { get { return list.DropDownStyle == ComboBoxStyle.DropDown ? DropDownStyle.DropDown : DropDownStyle.DropDownList; } set { list.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; } }
        public string NullText { get; set; }
        public ImageList ImageList { get; set; }
        public Appearance Appearance { get; set; }
        public bool Nullable { get; set; }
        public ValueListSortStyle SortStyle { get; set; }
        public int DropDownListWidth { get { return list.DropDownWidth; } set { if (value > 0) list.DropDownWidth = value; } }
        /// <summary>Raised when another item is picked.</summary>
        public event EventHandler SelectionChanged;
        /// <summary>The index of the item whose text is the text, or -1.</summary>
        public int FindStringExact(string text) { return list.FindStringExact(text); }
        public void BeginUpdate() { list.BeginUpdate(); }
        public void EndUpdate() { list.EndUpdate(); }

        /// <summary>Sorts the items by their text when SortStyle asks for it and shows them again.</summary>
        public void RefreshList()
        {
            if (SortStyle != ValueListSortStyle.None)
            {
                ValueListItem[] sorted = new ValueListItem[items.Count];
                ((System.Collections.ICollection)items).CopyTo(sorted, 0);
                Array.Sort(sorted, (a, b) => string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture) * (SortStyle == ValueListSortStyle.Descending ? -1 : 1));
                items.Clear();
                items.AddRange(sorted);
            }
            ShowItems();
        }

        private void ShowItems()
        {
            if (list.DataSource != null) return;
            int selected = list.SelectedIndex;
            list.Items.Clear();
            foreach (ValueListItem item in items) list.Items.Add(item.ToString());
            if (selected < list.Items.Count) list.SelectedIndex = selected;
        }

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

        /// <summary>The picked row's value or item's data value; in the DropDown style a typed text.</summary>
        public object Value
        {
            get
            {
                // in the DropDown style a typed text naming a row of the list is that row's value
                int typed = list.DataSource != null && list.SelectedIndex < 0 && list.DropDownStyle == ComboBoxStyle.DropDown ? list.FindStringExact(list.Text) : -1;
                if (typed >= 0)
                {
                    PropertyDescriptor field = TypeDescriptor.GetProperties(list.Items[typed]).Find(list.ValueMember, true);
                    return field == null ? list.Items[typed] : field.GetValue(list.Items[typed]);
                }
                if (list.DataSource != null) return list.SelectedIndex < 0 ? null : list.SelectedValue ?? list.SelectedItem;
                if (SelectedItem != null) return SelectedItem.DataValue;
                return list.DropDownStyle == ComboBoxStyle.DropDown && list.Text.Length > 0 ? list.Text : null;
            }
            set
            {
                int index = list.DataSource == null ? items.IndexOfDataValue(value) : -1;
                if (index >= 0) { list.SelectedIndex = index; return; }
                list.DropDownStyle = ComboBoxStyle.DropDown;
                list.Text = value == null ? "" : value.ToString();
            }
        }

        public override string Text { get { return list.Text; } set { list.Text = value; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
