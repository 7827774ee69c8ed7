// Stands in for Infragistics.Win.UltraWinToolbars: a toolbars manager whose toolbars are shown as
// rows of buttons in the form's dock areas; a click raises ToolClick with the tool. A toolbar's
// tool shows the caption of the manager's tool with the same key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Toolbars here are one wrapping row of plain buttons, check boxes and drop-down lists in the
    /// top dock area, with none of the real manager's docking, floating, customizing, images or
    /// keyboard shortcuts.
    /// </summary>
    public enum MenuAnimationStyle { Default, Slide }
    public enum ToolbarStyle { Default, Office2007, Office2003, OfficeXP }
    public enum ToolDisplayStyle { Default, TextOnlyAlways, ImageOnlyOnToolbars, ImageAndText }
    public enum GrabHandleStyle { Default, None, Standard }

    /// <summary>Settings of one toolbar.</summary>
    public class ToolbarSettings
    {
        /// <summary>
        /// None of these settings take effect here: toolbars cannot be moved, docked elsewhere,
        /// floated or customized.
        /// </summary>
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
        public GrabHandleStyle GrabHandleStyle { get; set; }
    }
    public enum RuntimeCustomizationOptions { Default, None }
    public enum DockedPosition { Top, Left, Right, Bottom }

    public class SharedProps
    {
        internal UltraToolbarsManager Manager;
        private string caption;
        public string Caption { get { return caption; } set { caption = value; if (Manager != null) Manager.OnChanged(); } }
        public string Category { get; set; }
        public string CustomizerCaption { get; set; }
        public string CustomizerDescription { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// Shortcut is only stored; pressing the keys raises no ToolClick here, unlike the real
        /// manager.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public string ToolTipText { get; set; }
        public int Width { get; set; }
        private bool visible = true, enabled = true;
        public bool Visible { get { return visible; } set { visible = value; if (Manager != null) Manager.OnStateChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; if (Manager != null) Manager.OnStateChanged(); } }
        private readonly AppearancesSmall appearancesSmall = new AppearancesSmall();
        /// <summary>
        /// Appearances are stored but no images or colours are shown on the tools.
        /// </summary>
        public AppearancesSmall AppearancesSmall { get { return appearancesSmall; } }
    }

    public class AppearancesSmall
    {
        private Appearance appearance = new Appearance();
        public Appearance Appearance { get { return appearance; } set { appearance = value ?? new Appearance(); } }
    }

    public class InstanceProps
    {
        /// <summary>
        /// Neither is used here; no separator is drawn before a tool marked first in its group.
        /// </summary>
        public bool IsFirstInGroup { get; set; }
        public bool RecentlyUsed { get; set; }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps sharedProps = new SharedProps();
        protected ToolBase(string key) { Key = key; }
        public string Key { get; private set; }
        public SharedProps SharedProps { get { return sharedProps; } }
        private readonly InstanceProps instanceProps = new InstanceProps();
        public InstanceProps InstanceProps { get { return instanceProps; } }
        private ToolsCollection childTools;
        /// <summary>The tools a menu tool holds.</summary>
        public ToolsCollection Tools { get { return childTools ?? (childTools = new ToolsCollection(this)); } }
    }

    /// <summary>A toggle: a click flips Checked.</summary>
    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option set key is ignored, so toggles sharing one are not kept to a single checked
        /// tool as in the real option sets.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        private bool isChecked;
        public bool Checked { get { return isChecked; } set { isChecked = value; if (SharedProps.Manager != null) SharedProps.Manager.OnStateChanged(); } }
    }

    /// <summary>A drop-down of the value list's items; Value is the picked item's data value.</summary>
    public class ComboBoxTool : ToolBase
    {
        public ComboBoxTool(string key) : base(key) { }
        /// <summary>
        /// Ignored here: the list shown is always a pick-only drop-down, with no typed entry.
        /// </summary>
        public Infragistics.Win.DropDownStyle DropDownStyle { get; set; }
        public Infragistics.Win.ValueList ValueList { get; set; }
        private int selectedIndex = -1;
        public int SelectedIndex { get { return selectedIndex; } set { selectedIndex = value; if (SharedProps.Manager != null) SharedProps.Manager.OnStateChanged(); } }

        public virtual object Value
        {
            get { return selectedIndex >= 0 && ValueList != null && selectedIndex < ValueList.ValueListItems.Count ? ValueList.ValueListItems[selectedIndex].DataValue : null; }
            set { SelectedIndex = ValueList == null ? -1 : ValueList.ValueListItems.IndexOfDataValue(value); }
        }
    }

    /// <summary>A drop-down of the installed font families, "&lt;Default Font&gt;" first.</summary>
    public class FontListTool : ComboBoxTool
    {
        public FontListTool(string key) : base(key)
        {
            ValueList = new Infragistics.Win.ValueList();
            ValueList.ValueListItems.Add("", "<Default Font>");
            foreach (FontFamily f in FontFamily.Families) ValueList.ValueListItems.Add(f.Name, f.Name);
        }
    }

    /// <summary>A drop-down of colours; SelectedColor is the picked one.</summary>
    public class PopupColorPickerTool : ToolBase
    {
        public PopupColorPickerTool(string key) : base(key) { }
        /// <summary>
        /// Only stored; the tool's image is not recoloured by it here.
        /// </summary>
        public Color ReplaceableColor { get; set; }
        private Color selectedColor;
        public Color SelectedColor { get { return selectedColor; } set { selectedColor = value; if (SharedProps.Manager != null) SharedProps.Manager.OnStateChanged(); } }
    }

    /// <summary>A tool that pops up a menu (a composed ContextMenuStrip) of its tools; picking one raises the manager's ToolClick.</summary>
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        /// <summary>Shows the menu at the mouse pointer.</summary>
        public void ShowPopup()
        {
            UltraToolbarsManager manager = SharedProps.Manager;
            if (manager == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ToolBase tool in Tools.List)
            {
                ToolBase t = tool;
                // Every tool is listed, hidden and disabled ones too, and picking a state button
                // raises ToolClick without flipping it, unlike the context menu built by
                // SetContextMenuUltra.
                menu.Items.Add(manager.Caption(t), null, delegate { manager.OnToolClick(t); });
            }
            menu.Show(Cursor.Position);
        }
    }

    /// <summary>Settings of the manager's menus or toolbars.</summary>
    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public abstract class ToolsCollectionBase : IEnumerable
    {
        private readonly UltraToolbarsManager manager;
        internal readonly List<ToolBase> List = new List<ToolBase>();
        internal ToolsCollectionBase(UltraToolbarsManager manager) { this.manager = manager; }
        protected UltraToolbarsManager Manager { get { return manager; } }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools) { t.SharedProps.Manager = manager; List.Add(t); }
            if (manager != null) manager.OnChanged();
        }

        /// <summary>The tool of that key, matched without regard to case.</summary>
        public ToolBase this[string key] { get { return List.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public bool Exists(string key) { return this[key] != null; }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class ToolsCollection : ToolsCollectionBase
    {
        private readonly ToolBase owner;
        internal ToolsCollection(UltraToolbarsManager manager) : base(manager) { }
        internal ToolsCollection(ToolBase owner) : base(null) { this.owner = owner; }

        /// <summary>Adds the manager's tools of the keys (a menu's tools share their settings).</summary>
        public void AddToolRange(string[] keys)
        {
            UltraToolbarsManager manager = owner != null ? owner.SharedProps.Manager : Manager;
            foreach (string key in keys) { ToolBase tool = manager == null ? null : manager.Tools[key]; if (tool != null) List.Add(tool); }
            if (manager != null) manager.OnChanged();
        }
    }

    /// <summary>The manager's own tools, one per key; the toolbars' tools share their settings.</summary>
    public class RootToolsCollection : ToolsCollectionBase
    {
        internal RootToolsCollection(UltraToolbarsManager manager) : base(manager) { }
    }

    public class UltraToolbar
    {
        private readonly ToolsCollection tools = new ToolsCollection((UltraToolbarsManager)null);
        /// <summary>
        /// The key is dropped; the toolbar keeps none.
        /// </summary>
        public UltraToolbar(string key) { }
        public ToolsCollection Tools { get { return tools; } }
        /// <summary>
        /// These placement values are only stored; every toolbar's tools flow together into the top
        /// dock area in list order.
        /// </summary>
        public int DockedColumn { get; set; }
        private readonly ToolbarSettings settings = new ToolbarSettings();
        public ToolbarSettings Settings { get { return settings; } }
        /// <summary>
        /// Only stored; no menu bar is built.
        /// </summary>
        public bool IsMainMenuBar { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public Point FloatingLocation { get; set; }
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

    public class ToolEventArgs : EventArgs
    {
        internal ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class ToolDropdownEventArgs : ToolEventArgs
    {
        internal ToolDropdownEventArgs(ToolBase tool) : base(tool) { }
    }

    public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);

    public class BeforeToolbarListDropdownEventArgs : CancelEventArgs { }

    public delegate void BeforeToolbarListDropdownEventHandler(object sender, BeforeToolbarListDropdownEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly RootToolsCollection tools;
        private readonly ToolbarsCollection toolbars;

        public UltraToolbarsManager(IContainer container)
        {
            tools = new RootToolsCollection(this);
            toolbars = new ToolbarsCollection(this);
            container.Add(this);
        }

        public RootToolsCollection Tools { get { return tools; } }
        public event ToolEventHandler ToolValueChanged;
        public event ToolDropdownEventHandler AfterToolCloseup;
        /// <summary>
        /// Never raised here.
        /// </summary>
        public event BeforeToolbarListDropdownEventHandler BeforeToolbarListDropdown;
        internal event EventHandler StateChanged;
        public Color ImageTransparentColor { get; set; }
        /// <summary>
        /// These four, and the style and menu settings below, are only stored and change nothing
        /// shown.
        /// </summary>
        public bool LockToolbars { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }

        /// <summary>Gives the control the popup menu tool's tools as its context menu.</summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Opening += delegate
            {
                menu.Items.Clear();
                PopupMenuTool popup = tools[popupMenuKey] as PopupMenuTool;
                if (popup != null)
                    foreach (ToolBase t in popup.Tools.List)
                    {
                        ToolBase root = tools[t.Key] ?? t;
                        if (root.SharedProps.Visible) menu.Items.Add(Caption(t), null, delegate { Click(root); }).Enabled = root.SharedProps.Enabled;
                    }
            };
            control.ContextMenuStrip = menu;
        }

        internal void OnStateChanged() { if (StateChanged != null) StateChanged(this, EventArgs.Empty); }

        /// <summary>What a click on the tool does: a state button flips, then ToolClick and ToolValueChanged are raised.</summary>
        internal void Click(ToolBase tool)
        {
            StateButtonTool state = tool as StateButtonTool;
            if (state != null) state.Checked = !state.Checked;
            OnToolClick(tool);
            if (state != null) OnToolValueChanged(tool);
        }

        internal void OnToolValueChanged(ToolBase tool) { if (ToolValueChanged != null) ToolValueChanged(this, new ToolEventArgs(tool)); }
        internal void OnAfterToolCloseup(ToolBase tool) { if (AfterToolCloseup != null) AfterToolCloseup(this, new ToolDropdownEventArgs(tool)); }
        public ToolbarsCollection Toolbars { get { return toolbars; } }
        public event ToolClickEventHandler ToolClick;
        internal event EventHandler Changed;

        public int DesignerFlags { get; set; }
        /// <summary>
        /// Only stored; dock areas join the manager through their own ToolbarsManager property
        /// instead.
        /// </summary>
        public Control DockWithinContainer { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public DefaultableBoolean RightAlignedMenus { get; set; }
        public ToolbarStyle Style { get; set; }
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public MenuSettings ToolbarSettings { get; } = new MenuSettings();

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

    // The top area shows the toolbars' buttons, wrapped into as many rows as its width needs, and is
    // as high as they are; the other areas, and a top area without tools, stay empty and take no height.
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
                if (manager != null) { manager.Changed -= OnManagerChanged; manager.StateChanged -= OnStateChanged; }
                manager = value;
                if (value != null) { value.Changed += OnManagerChanged; value.StateChanged += OnStateChanged; }
                Build();
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            height = row.Controls.Count > 0 ? row.GetPreferredSize(new Size(width, 0)).Height : 0;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        private void OnManagerChanged(object sender, EventArgs e) { Build(); }
        private void OnStateChanged(object sender, EventArgs e) { ShowState(); }

        private void Build()
        {
            row.Controls.Clear();
            if (manager == null || dockedPosition != DockedPosition.Top) return;
            foreach (UltraToolbar bar in manager.Toolbars.List)
                foreach (ToolBase tool in bar.Tools.List)
                {
                    ToolBase t = manager.Tools[tool.Key] ?? tool;
                    Control b = ToolControl(t);
                    b.Name = t.Key;
                    b.Text = manager.Caption(t);
                    row.Controls.Add(b);
                }
            Height = Height; // as high as the rows of its tools
            ShowState();
        }

        // A list for a combo box, font list or colour picker tool, a toggle for a state button, else a button.
        private Control ToolControl(ToolBase t)
        {
            ComboBoxTool combo = t as ComboBoxTool;
            PopupColorPickerTool picker = t as PopupColorPickerTool;
            if (combo != null || picker != null)
            {
                // A colour picker shows here as a list of the non-system named colours rather than
                // a palette, and a colour that is not a known one shows as no pick.
                ComboBox list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = combo is FontListTool ? 150 : 90 };
                list.DropDown += delegate { Fill(list, t); };
                list.SelectionChangeCommitted += delegate
                {
                    if (combo != null) combo.SelectedIndex = list.SelectedIndex;
                    else picker.SelectedColor = Color.FromName((string)list.SelectedItem);
                    manager.OnToolValueChanged(t);
                };
                list.DropDownClosed += delegate { manager.OnAfterToolCloseup(t); };
                return list;
            }
            if (t is StateButtonTool)
            {
                CheckBox c = new ToolCheckBox { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, AutoCheck = false };
                c.Click += delegate { manager.Click(t); };
                return c;
            }
            // Any other tool, a popup menu tool too, becomes a button whose click raises
            // ToolClick; no menu drops down from the toolbar as in the real manager.
            Button b = new ToolButton { AutoSize = true };
            b.Click += delegate { manager.Click(t); };
            return b;
        }

        // A mouse press on a tool leaves the focus where it was, in the control the tool acts on.
        private const int WM_LBUTTONDOWN = 0x201;
        private class ToolButton : Button
        {
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_LBUTTONDOWN) { SetStyle(ControlStyles.Selectable, false); base.WndProc(ref m); SetStyle(ControlStyles.Selectable, true); }
                else base.WndProc(ref m);
            }
        }
        private class ToolCheckBox : CheckBox
        {
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_LBUTTONDOWN) { SetStyle(ControlStyles.Selectable, false); base.WndProc(ref m); SetStyle(ControlStyles.Selectable, true); }
                else base.WndProc(ref m);
            }
        }

        private static void Fill(ComboBox list, ToolBase t)
        {
            ComboBoxTool combo = t as ComboBoxTool;
            list.Items.Clear();
            if (combo != null && combo.ValueList != null)
                foreach (Infragistics.Win.ValueListItem i in combo.ValueList.ValueListItems) list.Items.Add(i.ToString());
            else if (combo == null)
                foreach (KnownColor k in Enum.GetValues(typeof(KnownColor))) if (!Color.FromKnownColor(k).IsSystemColor) list.Items.Add(k.ToString());
        }

        // Shows each tool's visible, enabled, checked and picked state.
        private void ShowState()
        {
            if (manager == null) return;
            foreach (Control c in row.Controls)
            {
                ToolBase t = manager.Tools[c.Name];
                if (t == null) continue;
                c.Visible = t.SharedProps.Visible;
                c.Enabled = t.SharedProps.Enabled;
                if (c is CheckBox) ((CheckBox)c).Checked = ((StateButtonTool)t).Checked;
                ComboBox list = c as ComboBox;
                if (list == null || list.DroppedDown) continue;
                Fill(list, t);
                ComboBoxTool combo = t as ComboBoxTool;
                if (combo != null) list.SelectedIndex = combo.SelectedIndex < list.Items.Count ? combo.SelectedIndex : -1;
                else list.SelectedItem = ((PopupColorPickerTool)t).SelectedColor.IsKnownColor ? ((PopupColorPickerTool)t).SelectedColor.Name : null;
            }
        }
    }
}
