// Stands in for Infragistics.Win.UltraWinListView.UltraListView: a one-column list of text items
// shown through a details-view ListView; MainColumn is that column.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Shows items through a one-column WinForms ListView that is always in details view; View,
    /// Appearance, UseOsThemes, ItemSettings and the main column's ItemAppearance and
    /// ShowSortIndicators are only stored and change nothing on screen, unlike Infragistics, where
    /// they restyle the control.
    /// </summary>
    public enum UltraListViewStyle { Details }
    public enum Sorting { None, Ascending, Descending }

    public class UltraListViewItem
    {
        internal UltraListViewItem(string text) { Text = text; }
        public string Text { get; private set; }
    }

    public class UltraListViewItemsCollection : Collection<UltraListViewItem>
    {
        private readonly ListView view;
        internal UltraListViewItemsCollection(ListView view) { this.view = view; }

        /// <summary>
        /// The key is ignored, so an item cannot be found by it later, unlike Infragistics, which
        /// keeps each item's key.
        /// </summary>
        public UltraListViewItem Add(string key, string text)
        {
            UltraListViewItem item = new UltraListViewItem(text);
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, UltraListViewItem item)
        {
            base.InsertItem(index, item);
            view.Items.Add(item.Text);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view.Items.Clear();
        }
    }

    public class UltraListViewMainColumn
    {
        private readonly ColumnHeader header;
        private readonly ListView view;
        internal UltraListViewMainColumn(ListView view) { this.view = view; header = view.Columns.Add(""); }
        public string Text { get { return header.Text; } set { header.Text = value; } }
        public int Width { get { return header.Width; } set { header.Width = value; } }
        public Sorting Sorting { get { return (Sorting)view.Sorting; } set { view.Sorting = (SortOrder)value; } }
        public string Key { get; set; }
        public Appearance ItemAppearance { get; set; }
        public DefaultableBoolean ShowSortIndicators { get; set; }
        public int VisiblePositionInDetailsView { get; set; }
    }

    public class UltraListViewItemSettings
    {
        public Appearance ActiveAppearance { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
    }

    public class UltraListViewDetailsSettings
    {
        private readonly ListView view;
        internal UltraListViewDetailsSettings(ListView view) { this.view = view; }
        public bool FullRowSelect { get { return view.FullRowSelect; } set { view.FullRowSelect = value; } }
    }

    public class UltraListView : UltraControlBase, ISupportInitialize
    {
        private readonly ListView view = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details };
        private readonly UltraListViewItemsCollection items;
        private readonly UltraListViewMainColumn mainColumn;
        private readonly UltraListViewItemSettings itemSettings = new UltraListViewItemSettings();
        private readonly UltraListViewDetailsSettings details;

        public UltraListView()
        {
            items = new UltraListViewItemsCollection(view);
            mainColumn = new UltraListViewMainColumn(view);
            details = new UltraListViewDetailsSettings(view);
            Controls.Add(view);
        }

        public UltraListViewItemsCollection Items { get { return items; } }
        public UltraListViewMainColumn MainColumn { get { return mainColumn; } }
        public UltraListViewItemSettings ItemSettings { get { return itemSettings; } }
        public UltraListViewDetailsSettings ViewSettingsDetails { get { return details; } }
        public UltraListViewStyle View { get; set; }
        public Appearance Appearance { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
