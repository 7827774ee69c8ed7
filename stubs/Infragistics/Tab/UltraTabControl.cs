// Stands in for Infragistics.Win.UltraWinTabControl.UltraTabControl: tabbed pages. A row of tab
// buttons (named by tab key) on top; the selected tab's page fills the rest. A tab switch may be
// cancelled by SelectedTabChanging.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabControl : UltraTabControlBase, ISupportInitialize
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

		public override UltraTab SelectedTab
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

		/// <summary>The Wizard style shows no tab buttons: the code picks the tab.</summary>
		public UltraTabControlStyle Style { get { return style; } set { style = value; header.Visible = value != UltraTabControlStyle.Wizard; } }
		private UltraTabControlStyle style;
		public int TabsPerRow { get; set; }

		private readonly List<Control> sharedControls = new List<Control>();
		/// <summary>The controls shown on every tab (they live on the shared controls page).</summary>
		public List<Control> SharedControls { get { return sharedControls; } }

		/// <summary>Shows or hides a tab's button; a hidden selected tab gives way to the first visible one.</summary>
		internal void ShowTab(UltraTab tab)
		{
			foreach (Control b in header.Controls) if (b.Name == tab.Key) b.Visible = tab.Visible;
			if (!tab.Visible && tab == selectedTab) SelectedTab = tabs.List.Find(t => t.Visible);
		}
	}

	/// <summary>The base of the tab controls: the selected tab.</summary>
	public abstract class UltraTabControlBase : UltraControlBase
	{
		public abstract UltraTab SelectedTab { get; set; }
	}

	public enum UltraTabControlStyle { Default, Office2003, VisualStudio2005, PropertyPage2003, Wizard }

	public class UltraTab
	{
		public string Key { get; set; }
		public UltraTabPageControl TabPage { get; set; }
		public string Text { get; set; }

		internal UltraTabControl Owner;
		private bool visible = true;
		public UltraTab() { }
		public UltraTab(bool sharedControlsTab) { }

		/// <summary>The tab's place in its control's tabs, or -1.</summary>
		public int Index { get { return Owner == null ? -1 : Owner.Tabs.List.IndexOf(this); } }
		/// <summary>Whether it is its control's selected tab; setting true selects it.</summary>
		public bool Selected { get { return Owner != null && Owner.SelectedTab == this; } set { if (value && Owner != null) Owner.SelectedTab = this; } }
		public bool Visible { get { return visible; } set { visible = value; if (Owner != null) Owner.ShowTab(this); } }
	}

	public class UltraTabsCollection
	{
		private readonly UltraTabControl owner;
		internal readonly List<UltraTab> List = new List<UltraTab>();
		internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
		public void AddRange(UltraTab[] tabs) { foreach (UltraTab t in tabs) t.Owner = owner; List.AddRange(tabs); owner.Build(); }

		public int Count { get { return List.Count; } }
		public UltraTab this[int index] { get { return List[index]; } }
		public UltraTab this[string key] { get { return List.Find(t => t.Key == key); } }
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
