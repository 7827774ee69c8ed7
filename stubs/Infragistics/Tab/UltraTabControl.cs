// Stands in for Infragistics.Win.UltraWinTabControl.UltraTabControl: tabbed pages. A row of tab
// buttons (named by tab key) on top; the selected tab's page fills the rest. A tab switch may be
// cancelled by SelectedTabChanging.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabControl : UltraControlBase, ISupportInitialize
	{
		private readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26 };
		private readonly UltraTabsCollection tabs;
		private UltraTab selectedTab;

		public UltraTabControl()
		{
			tabs = new UltraTabsCollection(this);
			Controls.Add(header);
		}

		public UltraTabsCollection Tabs { get { return tabs; } }
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		public event SelectedTabChangedEventHandler SelectedTabChanged;
		public event SelectedTabChangingEventHandler SelectedTabChanging;

		public UltraTab SelectedTab
		{
			get { return selectedTab; }
			set
			{
				if (value == selectedTab) return;
				SelectedTabChangingEventArgs e = new SelectedTabChangingEventArgs(value);
				if (SelectedTabChanging != null) SelectedTabChanging(this, e);
				if (e.Cancel) return;
				Show(value);
				if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(value));
			}
		}

		private void Show(UltraTab tab)
		{
			selectedTab = tab;
			foreach (UltraTab t in tabs.List)
			{
				if (t.TabPage == null) continue;
				t.TabPage.Dock = DockStyle.Fill;
				t.TabPage.Visible = t == tab;
				if (t == tab) t.TabPage.BringToFront();
			}
			foreach (Control b in header.Controls) ((RadioButton)b).Checked = b.Name == (tab == null ? null : tab.Key);
		}

		internal void Build()
		{
			header.Controls.Clear();
			foreach (UltraTab t in tabs.List)
			{
				UltraTab tab = t;
				RadioButton b = new RadioButton { Name = t.Key, Text = t.Text, Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, AutoCheck = false };
				b.Click += delegate { SelectedTab = tab; };
				header.Controls.Add(b);
			}
			if (selectedTab == null && tabs.List.Count > 0) Show(tabs.List[0]);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class UltraTab
	{
		public string Key { get; set; }
		public UltraTabPageControl TabPage { get; set; }
		public string Text { get; set; }
	}

	public class UltraTabsCollection
	{
		private readonly UltraTabControl owner;
		internal readonly List<UltraTab> List = new List<UltraTab>();
		internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
		public void AddRange(UltraTab[] tabs) { List.AddRange(tabs); owner.Build(); }
	}

	public class UltraTabPageControl : UltraControlBase { }
	public class UltraTabSharedControlsPage : UltraControlBase { }

	public class SelectedTabChangedEventArgs : EventArgs
	{
		internal SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; private set; }
	}

	public class SelectedTabChangingEventArgs : CancelEventArgs
	{
		internal SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; private set; }
	}

	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
	public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
}
