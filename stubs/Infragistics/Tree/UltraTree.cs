// Stands in for Infragistics.Win.UltraWinTree.UltraTree: a tree of nodes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : UltraControlBase, System.ComponentModel.ISupportInitialize
    {
        internal readonly TreeView View = new TreeView();
        private readonly TreeNodesCollection nodes;
        private readonly SelectedNodesCollection selected = new SelectedNodesCollection();
        private readonly Dictionary<string, Appearance> appearances = new Dictionary<string, Appearance>();
        private readonly Dictionary<int, Override> levelOverrides = new Dictionary<int, Override>();
        private int updating;
        internal bool Removing;

        public UltraTree()
        {
            nodes = new TreeNodesCollection(this, null);
            Override = new Override();
            EventManager = new TreeEventManager();
            ColumnSettings = new TreeColumnSettings();
            View.Dock = DockStyle.Fill;
            View.HideSelection = false;
            View.AfterSelect += delegate(object s, TreeViewEventArgs e)
            {
                var node = e.Node == null ? null : e.Node.Tag as UltraTreeNode;
                // Mono's view selects another node while nodes go; that is no selection of the tree's own
                if (node != null && !node.Selected && !Removing) node.Selected = true;
            };
            View.AfterCheck += delegate(object s, TreeViewEventArgs e)
            {
                var node = e.Node == null ? null : e.Node.Tag as UltraTreeNode;
                if (node != null && e.Action != TreeViewAction.Unknown) node.CheckedState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            };
            // Check boxes and option buttons are state images; a click on one or the space key
            // sets the node's CheckedState as code does.
            View.StateImageList = new ImageList();
            foreach (var state in new[] { ButtonState.Normal, ButtonState.Checked })
                View.StateImageList.Images.Add(Glyph(g => ControlPaint.DrawCheckBox(g, 1, 1, 13, 13, state)));
            foreach (var state in new[] { ButtonState.Normal, ButtonState.Checked })
                View.StateImageList.Images.Add(Glyph(g => ControlPaint.DrawRadioButton(g, 1, 1, 13, 13, state)));
            View.NodeMouseClick += delegate(object s, TreeNodeMouseClickEventArgs e)
            {
                if (View.HitTest(e.Location).Location == TreeViewHitTestLocations.StateImage) Toggle(e.Node);
            };
            View.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Space) Toggle(View.SelectedNode); };
            Controls.Add(View);
        }

        private static Image Glyph(Action<Graphics> draw)
        {
            var b = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(b)) draw(g);
            return b;
        }

        private static void Toggle(TreeNode view)
        {
            var node = view == null ? null : view.Tag as UltraTreeNode;
            if (node == null || !node.Enabled || view.StateImageIndex < 0) return;
            node.CheckedState = node.CheckedState == CheckState.Checked && node.Style == NodeStyle.CheckBox ? CheckState.Unchecked : CheckState.Checked;
        }

        public event AfterNodeChangedEventHandler AfterCheck;
        public event AfterNodeSelectEventHandler AfterSelect;
        public event BeforeNodeSelectEventHandler BeforeSelect;
        public event AfterNodeChangedEventHandler AfterExpand;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        public TreeNodesCollection Nodes { get { return nodes; } }
        public SelectedNodesCollection SelectedNodes { get { return selected; } }
        public Override Override { get; set; }
        public TreeEventManager EventManager { get; private set; }
        public TreeColumnSettings ColumnSettings { get; private set; }
        public bool HideSelection { get { return View.HideSelection; } set { View.HideSelection = value; } }
        public ImageList ImageList { get { return View.ImageList; } set { View.ImageList = value; } }

        /// <summary>Named appearances nodes can share.</summary>
        public TreeAppearances Appearances { get { return new TreeAppearances(appearances); } }

        /// <summary>The override applying to the nodes of one level (0 = root nodes).</summary>
        public TreeLevelOverrides NodeLevelOverrides { get { return new TreeLevelOverrides(levelOverrides); } }

        public void BeginUpdate() { updating++; View.BeginUpdate(); }
        void System.ComponentModel.ISupportInitialize.BeginInit() { BeginUpdate(); }
        void System.ComponentModel.ISupportInitialize.EndInit() { EndUpdate(); }
        public void EndUpdate() { if (updating > 0) updating--; View.EndUpdate(); }

        /// <summary>The node with this key anywhere in the tree, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            return nodes.Find(key);
        }

        internal void OnSelecting(UltraTreeNode node)
        {
            var before = new BeforeSelectEventArgs(new SelectedNodesCollection(node));
            if (EventManager.AllEventsEnabled && BeforeSelect != null) BeforeSelect(this, before);
            if (before.Cancel) return;
            // Selection here is always single: every earlier selection is dropped whatever
            // Override.SelectionType says, while Infragistics keeps several nodes selected under
            // the Extended selection types.
            foreach (var old in selected.ToArray()) old.SetSelected(false);
            selected.Clear();
            selected.Add(node);
            node.SetSelected(true);
            if (node.View != null) View.SelectedNode = node.View;
            if (EventManager.AllEventsEnabled && AfterSelect != null) AfterSelect(this, new SelectEventArgs(new SelectedNodesCollection(node)));
        }

        internal void OnUnselected(UltraTreeNode node)
        {
            selected.Remove(node);
        }

        internal void OnChecked(UltraTreeNode node)
        {
            if (EventManager.AllEventsEnabled && AfterCheck != null) AfterCheck(this, new NodeEventArgs(node));
        }

        internal void OnExpanded(UltraTreeNode node)
        {
            if (EventManager.AllEventsEnabled && AfterExpand != null) AfterExpand(this, new NodeEventArgs(node));
        }
    }

    /// <summary>Switches the tree's events on and off.</summary>
    public class TreeEventManager
    {
        public TreeEventManager() { AllEventsEnabled = true; }
        public bool AllEventsEnabled { get; set; }
    }

    /// <summary>The column set the tree's nodes show.</summary>
    public class TreeColumnSettings
    {
        public UltraTreeColumnSet RootColumnSet { get; set; }
    }

    public class UltraTreeColumnSet
    {
    }

    public class TreeAppearances
    {
        private readonly Dictionary<string, Appearance> items;
        internal TreeAppearances(Dictionary<string, Appearance> items) { this.items = items; }

        public Appearance this[string key] { get { Appearance a; items.TryGetValue(key, out a); return a; } }

        /// <summary>Adds a named appearance and returns it.</summary>
        public Appearance Add(string key)
        {
            var a = new Appearance();
            items[key] = a;
            return a;
        }
    }

    public class TreeLevelOverrides
    {
        private readonly Dictionary<int, Override> items;
        internal TreeLevelOverrides(Dictionary<int, Override> items) { this.items = items; }

        public Override this[int level]
        {
            get
            {
                Override o;
                if (!items.TryGetValue(level, out o)) items[level] = o = new Override();
                return o;
            }
        }
    }
}
