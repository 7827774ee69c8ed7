// Stands in for Infragistics.Win.UltraWinTabControl.UltraTabControl: tabbed pages.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Shows a tool strip with one button per visible tab above the selected page, and moves the
    /// shared controls into that page each time it is shown.
    /// </summary>
    public class UltraTabControl : UltraTabControlBase, System.ComponentModel.ISupportInitialize
    {
        private readonly UltraTabsCollection tabs;
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };
        private UltraTab selectedTab;
        private UltraTabControlStyle style;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            Controls.Add(header);
        }

        public UltraTabsCollection Tabs { get { return tabs; } }
        /// <summary>Wizard, Panel and Office2003 styles show no tab headers (the code's Office2003 controls lay their pages over the whole control).</summary>
        public UltraTabControlStyle Style { get { return style; } set { style = value; header.Visible = value != UltraTabControlStyle.Wizard && value != UltraTabControlStyle.Panel && value != UltraTabControlStyle.Office2003; } }
        /// <summary>The page whose controls every tab shows.</summary>
        private UltraTabSharedControlsPage sharedControlsPage;
        /// <summary>The page whose controls every tab shows: the one set, else the one among the controls, else a new one.</summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get
            {
                if (sharedControlsPage == null) foreach (Control c in Controls) if (c is UltraTabSharedControlsPage) sharedControlsPage = (UltraTabSharedControlsPage)c;
                if (sharedControlsPage == null) { sharedControlsPage = new UltraTabSharedControlsPage { Visible = false }; Controls.Add(sharedControlsPage); }
                return sharedControlsPage;
            }
            set { sharedControlsPage = value; }
        }
        public Control.ControlCollection SharedControls { get { return SharedControlsPage.Controls; } }
        /// <summary>
        /// Always the selected tab here; in the real control the active tab, the one with focus,
        /// can differ from the selected one.
        /// </summary>
        public UltraTab ActiveTab { get { return selectedTab; } }

        /// <summary>
        /// Only stored; the header stays a single tool strip row.
        /// </summary>
        public int TabsPerRow { get; set; }

        public override UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab) return;
                SelectedTabChangingEventArgs changing = new SelectedTabChangingEventArgs(value);
                if (SelectedTabChanging != null) SelectedTabChanging(this, changing);
                if (changing.Cancel) return;
                UltraTab previous = selectedTab;
                selectedTab = value;
                ShowSelected();
                SelectedTabChangedEventHandler handler = SelectedTabChanged;
                if (handler != null) handler(this, new SelectedTabChangedEventArgs(previous, value));
            }
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        /// <summary>Raised before another tab is selected; a handler may cancel the switch.</summary>
        public event SelectedTabChangingEventHandler SelectedTabChanging;

        /// <summary>Shows the selected tab's page (with the shared controls) and one header button per visible tab.</summary>
        internal void ShowSelected()
        {
            header.Items.Clear();
            foreach (UltraTab tab in tabs)
            {
                if (!tab.Visible) continue;
                UltraTab t = tab;
                ToolStripButton button = new ToolStripButton(tab.Text ?? tab.Key) { Name = tab.Key, Checked = tab == selectedTab, ToolTipText = tab.ToolTipText };
                button.Click += delegate { SelectedTab = t; };
                header.Items.Add(button);
            }
            foreach (UltraTab tab in tabs)
                if (tab.TabPage != null) tab.TabPage.Visible = tab == selectedTab;
            if (selectedTab == null || selectedTab.TabPage == null) return;
            UltraTabPageControl page = selectedTab.TabPage;
            if (page.Parent != this) Controls.Add(page);
            page.Dock = DockStyle.Fill;
            page.BringToFront();
            if (sharedControlsPage != null)
            {
                SharedControlsPage.Visible = false;
                Control[] shared = new Control[SharedControlsPage.Controls.Count];
                SharedControlsPage.Controls.CopyTo(shared, 0);
                foreach (UltraTab tab in tabs) if (tab.TabPage != null && tab.TabPage != page) foreach (Control c in tab.TabPage.Controls) if (Array.IndexOf(shared, c) < 0 && c.Tag == SharedControlsPage) shared = AddTo(shared, c);
                // Each shared control's Tag is set to the shared page before it moves into the
                // shown page, so a Tag the application gave it is lost, which the real control
                // does not do.
                foreach (Control c in shared) { c.Tag = SharedControlsPage; page.Controls.Add(c); c.BringToFront(); }
            }
        }

        private static Control[] AddTo(Control[] list, Control c) { Control[] more = new Control[list.Length + 1]; list.CopyTo(more, 0); more[list.Length] = c; return more; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selectedTab == null && tabs.Count > 0) SelectedTab = tabs[0]; else ShowSelected();
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { ShowSelected(); }
    }
}
