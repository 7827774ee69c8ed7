// Stands in for Infragistics.Win.UltraWinTabControl's tabs: UltraTab, its collection, the tab page
// and shared-controls page controls, the selection events and the control's styles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Tabs here are plain records in a list that UltraTabControl shows as tool strip buttons, so
    /// styles and appearances leave the look unchanged.
    /// </summary>
    public enum UltraTabControlStyle { Default, Office2003, VisualStudio2005, PropertyPage2003, Wizard, Panel }

    /// <summary>The base of the tab controls: the selected tab.</summary>
    public abstract class UltraTabControlBase : UltraControlBase
    {
        public abstract UltraTab SelectedTab { get; set; }
    }

    /// <summary>One tab: its key, caption and the page it shows.</summary>
    public class UltraTab
    {
        private bool visible = true;
        private string text;
        internal UltraTabControl Owner;

        public UltraTab() { }
        public UltraTab(bool sharedControlsTab) { }
        public UltraTab(string key) { Key = key; }
        public UltraTab(string key, string text) { Key = key; this.text = text; }

        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; if (Owner != null) Owner.ShowSelected(); } }
        public string ToolTipText { get; set; }
        public UltraTabPageControl TabPage { get; set; }
        public int Index { get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); } }
        /// <summary>Shows or hides the tab's button; a hidden selected tab gives way to the first visible one.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Owner == null) return;
                if (!value && Owner.SelectedTab == this) foreach (UltraTab tab in Owner.Tabs) if (tab.Visible) { Owner.SelectedTab = tab; return; }
                Owner.ShowSelected();
            }
        }
        /// <summary>
        /// Kept only: the header buttons are drawn without it, though AddRange gives every tab one,
        /// unlike the real tab, whose appearance sets how its button is drawn.
        /// </summary>
        public Appearance Appearance { get; set; }
        /// <summary>Whether it is its control's selected tab; setting true selects it.</summary>
        public bool Selected { get { return Owner != null && Owner.SelectedTab == this; } set { if (value && Owner != null) Owner.SelectedTab = this; } }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> list = new List<UltraTab>();
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public UltraTab this[int index] { get { return list[index]; } }
        public UltraTab this[string key] { get { return list.Find(t => t.Key == key); } }
        public int IndexOf(UltraTab tab) { return list.IndexOf(tab); }

        /// <summary>Adds a tab with a new empty page.</summary>
        public UltraTab Add(string key, string text)
        {
            UltraTab tab = new UltraTab(key, text) { TabPage = new UltraTabPageControl() };
            AddRange(new[] { tab });
            return tab;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                if (tab.Appearance == null) tab.Appearance = new Appearance();
                tab.Owner = owner;
                list.Add(tab);
                if (tab.TabPage != null && tab.TabPage.Parent != owner) owner.Controls.Add(tab.TabPage);
            }
            if (owner.SelectedTab == null && list.Count > 0) owner.SelectedTab = list[0]; else owner.ShowSelected();
        }

        public void RemoveAt(int index)
        {
            UltraTab tab = list[index];
            list.RemoveAt(index);
            if (tab.TabPage != null) owner.Controls.Remove(tab.TabPage);
            if (owner.SelectedTab == tab) owner.SelectedTab = list.Count > 0 ? list[0] : null; else owner.ShowSelected();
        }

        public void Clear() { while (list.Count > 0) RemoveAt(list.Count - 1); }

        public IEnumerator<UltraTab> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>The page of controls a tab shows.</summary>
    public class UltraTabPageControl : Panel
    {
    }

    /// <summary>Holds the controls every tab shows.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
}
