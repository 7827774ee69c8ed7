// Stands in for Infragistics.Win.UltraWinToolbars: a toolbars manager whose toolbars are shown as
// rows of buttons in the form's dock areas; a click raises ToolClick with the tool. A toolbar's
// tool shows the caption of the manager's tool with the same key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum MenuAnimationStyle { Default, Slide }
    public enum ToolbarStyle { Default, Office2007, OfficeXP }
    public enum ToolDisplayStyle { Default, TextOnlyAlways }
    public enum DockedPosition { Top, Left, Right, Bottom }

    public class SharedProps
    {
        internal UltraToolbarsManager Manager;
        private string caption;
        public string Caption { get { return caption; } set { caption = value; if (Manager != null) Manager.OnChanged(); } }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public string Category { get; set; }
        public string CustomizerCaption { get; set; }
        public string CustomizerDescription { get; set; }
        public string ToolTipText { get; set; }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps sharedProps = new SharedProps();
        protected ToolBase(string key) { Key = key; }
        public string Key { get; private set; }
        public SharedProps SharedProps { get { return sharedProps; } }
        private ToolsCollection childTools;
        /// <summary>The tools a menu tool holds.</summary>
        public ToolsCollection Tools { get { return childTools ?? (childTools = new ToolsCollection(sharedProps.Manager)); } }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class ToolsCollection
    {
        private readonly UltraToolbarsManager manager;
        internal readonly List<ToolBase> List = new List<ToolBase>();
        internal ToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools) { t.SharedProps.Manager = manager; List.Add(t); }
            if (manager != null) manager.OnChanged();
        }

        public ToolBase this[string key] { get { return List.Find(t => t.Key == key); } }

        /// <summary>Adds the manager's tools of the keys.</summary>
        public void AddToolRange(string[] keys)
        {
            foreach (string key in keys) { ToolBase tool = manager == null ? null : manager.Tools[key]; if (tool != null) List.Add(tool); }
            if (manager != null) manager.OnChanged();
        }
    }

    public class UltraToolbar
    {
        private readonly ToolsCollection tools = new ToolsCollection(null);
        public UltraToolbar(string key) { }
        public ToolsCollection Tools { get { return tools; } }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public string Text { get; set; }
    }

    public class ToolbarsCollection
    {
        private readonly UltraToolbarsManager manager;
        internal readonly List<UltraToolbar> List = new List<UltraToolbar>();
        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }
        public void AddRange(UltraToolbar[] toolbars) { List.AddRange(toolbars); manager.OnChanged(); }
    }

    public class ToolClickEventArgs : EventArgs
    {
        internal ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolsCollection tools;
        private readonly ToolbarsCollection toolbars;

        public UltraToolbarsManager(IContainer container)
        {
            tools = new ToolsCollection(this);
            toolbars = new ToolbarsCollection(this);
            container.Add(this);
        }

        public ToolsCollection Tools { get { return tools; } }
        public ToolbarsCollection Toolbars { get { return toolbars; } }
        public event ToolClickEventHandler ToolClick;
        internal event EventHandler Changed;

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public DefaultableBoolean RightAlignedMenus { get; set; }
        public ToolbarStyle Style { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public MenuSettings ToolbarSettings { get; } = new MenuSettings();

        /// <summary>Gives the control a context menu of the popup menu tool's tools.</summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            PopupMenuTool popup = tools[popupMenuKey] as PopupMenuTool;
            if (popup != null) control.ContextMenuStrip = popup.BuildMenu(this);
        }

        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
        internal void OnToolClick(ToolBase tool) { if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool)); }

        internal string Caption(ToolBase tool)
        {
            ToolBase root = tools[tool.Key];
            return (root != null ? root.SharedProps.Caption : null) ?? tool.SharedProps.Caption ?? tool.Key;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // The top area shows the toolbars, one row of buttons each; the other areas stay empty.
    public class UltraToolbarsDockArea : UltraControlBase
    {
        private readonly FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill };
        private UltraToolbarsManager manager;
        private DockedPosition dockedPosition;

        public UltraToolbarsDockArea() { Controls.Add(row); }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Bottom;
                Build();
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                if (manager != null) manager.Changed -= OnManagerChanged;
                manager = value;
                if (value != null) value.Changed += OnManagerChanged;
                Build();
            }
        }

        private void OnManagerChanged(object sender, EventArgs e) { Build(); }

        private void Build()
        {
            row.Controls.Clear();
            if (manager == null || dockedPosition != DockedPosition.Top) return;
            foreach (UltraToolbar bar in manager.Toolbars.List)
                foreach (ToolBase tool in bar.Tools.List)
                {
                    ToolBase t = tool;
                    Button b = new Button { Name = t.Key, Text = manager.Caption(t), AutoSize = true };
                    b.Click += delegate { manager.OnToolClick(t); };
                    row.Controls.Add(b);
                }
        }
    }
}
