// Stands in for Infragistics.Win.UltraWinDock: the dock manager, its dock areas and panes, and the
// host controls the designer places on the form. A docked window shows its pane's caption (Text)
// above the pane's control (a tab group's panes show the group's tabs there, and a tab brings its
// pane in); docking itself stays as the designer laid it out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum CaptionStyle { Default, Office2007 }
    public enum WindowStyle { Default, Office2007, Office2003 }
    public enum DockedLocation { DockedLeft }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly List<DockAreaPane> dockAreas = new List<DockAreaPane>();

        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { if (container != null) container.Add(this); }

        public CaptionStyle CaptionStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public Control HostControl { get; set; }
        public DockAreasCollection DockAreas { get { return new DockAreasCollection(this); } }
        public ControlPanesCollection ControlPanes { get { return new ControlPanesCollection(this); } }

        internal List<DockAreaPane> AreaList { get { return dockAreas; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public bool CompressUnpinnedTabs { get; set; }
        public bool ShowDisabledButtons { get; set; }
        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();

        /// <summary>The control pane with the key, or null.</summary>
        public DockablePaneBase PaneFromKey(string key)
        {
            foreach (DockableControlPane pane in ControlPanes) if (pane.Key == key) return pane;
            return null;
        }

        /// <summary>Writes each control pane's key and sizes to the stream.</summary>
        public void SaveAsBinary(Stream stream)
        {
            var writer = new BinaryWriter(stream);
            var panes = new List<DockableControlPane>(ControlPanes);
            writer.Write(panes.Count);
            foreach (var pane in panes)
            {
                writer.Write(pane.Key ?? "");
                writer.Write(pane.Size.Width); writer.Write(pane.Size.Height);
                writer.Write(pane.FlyoutSize.Width); writer.Write(pane.FlyoutSize.Height);
            }
            writer.Flush();
        }

        /// <summary>Gives the panes with the keys written by SaveAsBinary their sizes back.</summary>
        public void LoadFromBinary(Stream stream)
        {
            var reader = new BinaryReader(stream);
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string key = reader.ReadString();
                var size = new Size(reader.ReadInt32(), reader.ReadInt32());
                var flyout = new Size(reader.ReadInt32(), reader.ReadInt32());
                var pane = PaneFromKey(key) as DockableControlPane;
                if (pane == null) continue;
                pane.Size = size;
                pane.FlyoutSize = flyout;
            }
        }
    }

    /// <summary>Settings panes of groups take unless they set their own.</summary>
    public class DockGroupSettings
    {
        public Infragistics.Win.UltraWinTabs.TabSizing TabSizing { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
    }

    public enum ChildPaneStyle { Default, TabGroup, HorizontalSplit, VerticalSplit }

    /// <summary>A pane holding other panes (as tabs or split).</summary>
    public class DockableGroupPane : DockablePaneBase
    {
        private readonly List<DockablePaneBase> panes = new List<DockablePaneBase>();

        public DockableGroupPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public PanesCollection Panes { get { return new PanesCollection(this); } }
        internal List<DockablePaneBase> PaneList { get { return panes; } }

        /// <summary>The control panes shown as tabs, when the group is a tab group.</summary>
        internal List<DockableControlPane> Tabs
        {
            get { return ChildPaneStyle == ChildPaneStyle.TabGroup ? panes.OfType<DockableControlPane>().ToList() : new List<DockableControlPane>(); }
        }
    }

    public class DockAreasCollection
    {
        private readonly UltraDockManager manager;
        internal DockAreasCollection(UltraDockManager manager) { this.manager = manager; }

        public void AddRange(DockAreaPane[] areas)
        {
            foreach (DockAreaPane area in areas) area.Manager = manager;
            manager.AreaList.AddRange(areas);
        }
    }

    public class ControlPanesCollection : IEnumerable<DockableControlPane>
    {
        private readonly UltraDockManager manager;
        internal ControlPanesCollection(UltraDockManager manager) { this.manager = manager; }

        public DockableControlPane this[string key]
        {
            get
            {
                foreach (DockableControlPane pane in this)
                    if (pane.Key == key) return pane;
                throw new ArgumentException("Key not found: '" + key + "'", "key");
            }
        }

        public IEnumerator<DockableControlPane> GetEnumerator()
        {
            foreach (DockAreaPane area in manager.AreaList)
                foreach (DockablePaneBase pane in area.PaneList)
                    if (pane is DockableControlPane) yield return (DockableControlPane)pane;
                    else if (pane is DockableGroupPane)
                        foreach (DockablePaneBase child in ((DockableGroupPane)pane).PaneList)
                            if (child is DockableControlPane) yield return (DockableControlPane)child;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
        internal DockAreaPane Area { get; set; }
        internal DockableGroupPane Group { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        private readonly List<DockablePaneBase> panes = new List<DockablePaneBase>();

        public DockAreaPane(DockedLocation location, Guid id) { }

        public PanesCollection Panes { get { return new PanesCollection(this); } }
        internal UltraDockManager Manager { get; set; }
        internal List<DockablePaneBase> PaneList { get { return panes; } }
    }

    public class PanesCollection
    {
        private readonly DockAreaPane area;
        internal PanesCollection(DockAreaPane area) { this.area = area; }
        private readonly DockableGroupPane group;
        internal PanesCollection(DockableGroupPane group) { this.group = group; }

        public void AddRange(DockablePaneBase[] panes)
        {
            if (group != null) { foreach (DockablePaneBase pane in panes) pane.Group = group; group.PaneList.AddRange(panes); return; }
            foreach (DockablePaneBase pane in panes) pane.Area = area;
            area.PaneList.AddRange(panes);
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        private string text;

        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        /// <summary>Brings the pane's control to the front and focuses it; in a tab group its window takes
        /// the place of the shown tab's window, which moves off to x = -10000 as the designer leaves hidden tabs.</summary>
        public void Activate()
        {
            if (Control == null) return;
            foreach (DockableControlPane tab in Group == null ? new List<DockableControlPane>() : Group.Tabs)
                if (tab != this && tab.Control != null && tab.Control.Parent.Left >= 0 && Control.Parent.Left < 0)
                {
                    Control.Parent.Location = tab.Control.Parent.Location;
                    tab.Control.Parent.Left = -10000;
                }
            Control.BringToFront();
            Control.Focus();
        }

        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>The caption shown above the pane's control.</summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Control != null && Control.Parent != null) Control.Parent.Invalidate();
            }
        }
        public Size FlyoutSize { get; set; }
        public string TextTab { get; set; }
        public string ToolTipCaption { get; set; }
        public string ToolTipTab { get; set; }
    }

    /// <summary>The docking host controls the designer adds; they lay out like plain panels.</summary>
    public class DockHostControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : DockHostControl { }

    /// <summary>Tabs and fly-outs of unpinned panes; no pane is unpinned here, so they stay hidden.</summary>
    public class UnpinnedTabArea : DockHostControl
    {
        public UnpinnedTabArea() { Visible = false; }
    }

    public class AutoHideControl : DockHostControl
    {
        public AutoHideControl() { Visible = false; }
    }

    /// <summary>Holds a pane's control and paints the pane's caption above it; a pane of a tab group gets
    /// its group's tabs there instead, and a click on one activates that pane.</summary>
    public class DockableWindow : DockHostControl
    {
        public DockableWindow()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private DockableControlPane Pane
        {
            get { return Owner == null ? null : Owner.ControlPanes.FirstOrDefault(p => p.Control != null && p.Control.Parent == this); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            List<DockableControlPane> tabs = Pane == null || Pane.Group == null ? new List<DockableControlPane>() : Pane.Group.Tabs;
            if (tabs.Count > 0 && e.Y < Pane.Control.Top) tabs[Math.Min(e.X * tabs.Count / Width, tabs.Count - 1)].Activate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Owner == null) return;
            foreach (DockableControlPane pane in Owner.ControlPanes)
            {
                if (pane.Control == null || pane.Control.Parent != this) continue;
                Rectangle caption = new Rectangle(0, 0, Width, Math.Max(pane.Control.Top, Font.Height + 4));
                e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
                List<DockableControlPane> tabs = pane.Group == null ? new List<DockableControlPane>() : pane.Group.Tabs;
                if (tabs.Count == 0)
                    TextRenderer.DrawText(e.Graphics, pane.Text, Font, caption, SystemColors.ActiveCaptionText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                for (int i = 0; i < tabs.Count; i++)
                {
                    Rectangle tab = new Rectangle(i * Width / tabs.Count, 2, Width / tabs.Count - 1, caption.Height - 2);
                    if (tabs[i] == pane) e.Graphics.FillRectangle(SystemBrushes.Window, tab);
                    TextRenderer.DrawText(e.Graphics, tabs[i].TextTab, Font, tab, tabs[i] == pane ? SystemColors.ControlText : SystemColors.ActiveCaptionText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }
}
