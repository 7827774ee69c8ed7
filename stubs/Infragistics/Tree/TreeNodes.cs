// Stands in for UltraTreeNode, TreeNodesCollection, Override, the tree's event args and delegates:
// nodes with key, text, tag, check state, expansion and selection, shown as System.Windows.Forms.TreeNodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle { Default, Standard, CheckBox, ListBoxItem, OptionButton }
    public enum TipStyleNode { Default, Show, Hide }
    public enum NodePosition { First, Last, Next, Previous }
    public enum SelectType { Default, None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public class BeforeSelectEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeSelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; private set; }
    }

    /// <summary>Settings for how nodes look and behave.</summary>
    public class Override
    {
        public Override()
        {
            NodeAppearance = new Appearance();
            SelectedNodeAppearance = new Appearance();
        }
        private NodeStyle nodeStyle;
        internal UltraTreeNode Owner;
        public NodeStyle NodeStyle { get { return nodeStyle; } set { nodeStyle = value; if (Owner != null) Owner.ShowCheck(); } }
        /// <summary>
        /// Stored only, like NodeSpacingBefore and TipStyleNode below: this stub never applies
        /// these appearances to the shown nodes, while Infragistics draws nodes with them.
        /// </summary>
        public Appearance NodeAppearance { get; set; }
        public Appearance SelectedNodeAppearance { get; set; }
        public int NodeSpacingBefore { get; set; }
        public SelectType SelectionType { get; set; }
        /// <summary>
        /// Stored only: nodes here stay in the order they were added, while Infragistics sorts
        /// sibling nodes when Sort is set to an ascending or descending value.
        /// </summary>
        public Infragistics.Win.SortType Sort { get; set; }
        public TipStyleNode TipStyleNode { get; set; }
    }

    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> items = new List<UltraTreeNode>();
        public SelectedNodesCollection(params UltraTreeNode[] nodes) { items.AddRange(nodes); }
        public int Count { get { return items.Count; } }
        public UltraTreeNode this[int index] { get { return items[index]; } }
        internal void Add(UltraTreeNode node) { items.Add(node); }
        internal void Remove(UltraTreeNode node) { items.Remove(node); }
        internal void Clear() { items.Clear(); }
        internal UltraTreeNode[] ToArray() { return items.ToArray(); }
        public IEnumerator<UltraTreeNode> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> items = new List<UltraTreeNode>();
        private readonly UltraTree tree;
        private readonly UltraTreeNode parent;
        private Override nodesOverride;

        internal TreeNodesCollection(UltraTree tree, UltraTreeNode parent)
        {
            this.tree = tree;
            this.parent = parent;
        }

        internal UltraTree Tree { get { return tree ?? (parent == null ? null : parent.Control); } }
        private TreeNodeCollection ViewNodes
        {
            get
            {
                if (parent != null) return parent.View == null ? null : parent.View.Nodes;
                return tree == null ? null : tree.View.Nodes;
            }
        }

        public int Count { get { return items.Count; } }
        public UltraTreeNode this[int index] { get { return items[index]; } }
        /// <summary>
        /// An unknown key gives null here, while the Infragistics keyed collections throw when no
        /// item has the key.
        /// </summary>
        public UltraTreeNode this[string key] { get { return items.Find(n => n.Key == key); } }
        public UltraTreeNode[] All { get { return items.ToArray(); } }

        /// <summary>The settings of the nodes in this collection.</summary>
        public Override Override { get { return nodesOverride ?? (nodesOverride = new Override()); } }

        /// <summary>
        /// Keys are not checked for duplicates in this stub, so two nodes may share one key and
        /// Find returns the first met, while Infragistics throws when a node is added with a key
        /// already in the tree.
        /// </summary>
        public UltraTreeNode Add(string key, string text)
        {
            return Add(new UltraTreeNode(key, text));
        }

        public UltraTreeNode Add(string text)
        {
            return Add(new UltraTreeNode(null, text));
        }

        public UltraTreeNode Add(UltraTreeNode node)
        {
            items.Add(node);
            node.Attach(this, parent);
            if (ViewNodes != null) ViewNodes.Add(node.CreateView());
            return node;
        }

        public void AddRange(UltraTreeNode[] nodes)
        {
            foreach (var n in nodes) Add(n);
        }

        public void Remove(UltraTreeNode node)
        {
            if (!items.Remove(node)) return;
            var tree = Tree;
            if (tree != null) tree.Removing = true;
            if (node.View != null) node.View.Remove();
            // a selected node going leaves nothing selected, in the tree and its view
            if (tree != null && node.Selected) { node.Selected = false; tree.View.SelectedNode = null; }
            if (tree != null) tree.Removing = false;
            node.Attach(null, null);
        }

        public void Clear()
        {
            foreach (var n in items.ToArray()) Remove(n);
        }

        internal int IndexOf(UltraTreeNode node) { return items.IndexOf(node); }

        internal UltraTreeNode Find(string key)
        {
            foreach (var n in items)
            {
                if (n.Key == key) return n;
                var found = n.Nodes.Find(key);
                if (found != null) return found;
            }
            return null;
        }

        internal void CreateViews(TreeNodeCollection into)
        {
            foreach (var n in items) into.Add(n.CreateView());
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraTreeNode : Infragistics.Shared.KeyedSubObjectBase
    {
        private readonly TreeNodesCollection nodes;
        private TreeNodesCollection parentCollection;
        private string text;
        private bool expanded, selected, enabled = true;
        private CheckState checkedState;
        internal TreeNode View;

        public UltraTreeNode() : this(null, null) { }
        public UltraTreeNode(string key) : this(key, null) { }
        public UltraTreeNode(string key, string text)
        {
            Key = key;
            this.text = text;
            nodes = new TreeNodesCollection(null, this);
            Override = new Override { Owner = this };
        }

        public Override Override { get; private set; }
        public TreeNodesCollection Nodes { get { return nodes; } }
        public UltraTreeNode Parent { get; private set; }
        public bool HasNodes { get { return nodes.Count > 0; } }

        /// <summary>The tree the node is in, or null.</summary>
        public UltraTree Control { get { return parentCollection == null ? null : parentCollection.Tree; } }

        /// <summary>The text shown; a node given only a key shows the key.</summary>
        public string Text
        {
            get { return text ?? Key; }
            set { text = value; if (View != null) View.Text = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (View != null) View.ForeColor = value ? System.Drawing.SystemColors.WindowText : System.Drawing.SystemColors.GrayText; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (View != null) { if (value) View.Expand(); else View.Collapse(); }
                if (value && Control != null) Control.OnExpanded(this);
            }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                if (value && Control != null) Control.OnSelecting(this);
                else { selected = value; if (!value && Control != null) Control.OnUnselected(this); }
            }
        }

        internal void SetSelected(bool value) { selected = value; }

        public CheckState CheckedState
        {
            get { return checkedState; }
            set
            {
                if (checkedState == value) return;
                checkedState = value;
                if (View != null && View.Checked != (value == CheckState.Checked)) View.Checked = value == CheckState.Checked;
                // An option among its siblings: checking it clears the one checked before.
                if (value == CheckState.Checked && IsOption && parentCollection != null)
                    foreach (var s in parentCollection)
                        if (s != this && s.IsOption && s.checkedState == CheckState.Checked) { s.checkedState = CheckState.Unchecked; s.ShowCheck(); }
                ShowCheck();
                if (Control != null) Control.OnChecked(this);
            }
        }

        /// <summary>The style in force: the node's own, else its collection's, its level's or the tree's.</summary>
        internal NodeStyle Style
        {
            get
            {
                int level = 0;
                for (var p = Parent; p != null; p = p.Parent) level++;
                var tree = Control;
                foreach (var o in new[] { Override, parentCollection == null ? null : parentCollection.Override,
                    tree == null ? null : tree.NodeLevelOverrides[level], tree == null ? null : tree.Override })
                    if (o != null && o.NodeStyle != NodeStyle.Default) return o.NodeStyle;
                return NodeStyle.Default;
            }
        }

        private bool IsOption { get { return Style == NodeStyle.OptionButton || Style == NodeStyle.ListBoxItem; } }

        /// <summary>Shows the node's check box or option button (the tree's state images), if its style has one.</summary>
        internal void ShowCheck()
        {
            if (View == null) return;
            int box = Style == NodeStyle.CheckBox ? 0 : IsOption ? 2 : -1;
            View.StateImageIndex = box < 0 ? -1 : box + (checkedState == CheckState.Checked ? 1 : 0);
        }

        /// <summary>Scrolls the tree so the node shows.</summary>
        public void BringIntoView() { if (View != null) View.EnsureVisible(); }
        /// <summary>
        /// The includeChildren argument is ignored and only the node itself is scrolled into view,
        /// while Infragistics also brings the node's children into view when it is true.
        /// </summary>
        public void BringIntoView(bool includeChildren) { BringIntoView(); }

        /// <summary>The sibling at this position in the parent's nodes, or null.</summary>
        public UltraTreeNode GetSibling(NodePosition position)
        {
            if (parentCollection == null) return null;
            int i = parentCollection.IndexOf(this), n = parentCollection.Count;
            switch (position)
            {
                case NodePosition.First: return parentCollection[0];
                case NodePosition.Last: return parentCollection[n - 1];
                case NodePosition.Next: return i + 1 < n ? parentCollection[i + 1] : null;
                default: return i > 0 ? parentCollection[i - 1] : null;
            }
        }

        public bool HasSibling(NodePosition position)
        {
            var s = GetSibling(position);
            return s != null && s != this;
        }

        /// <summary>Whether this node is above the given node in the tree.</summary>
        public bool IsAncestorOf(UltraTreeNode node)
        {
            for (var p = node == null ? null : node.Parent; p != null; p = p.Parent)
                if (p == this) return true;
            return false;
        }

        internal void Attach(TreeNodesCollection collection, UltraTreeNode parent)
        {
            parentCollection = collection;
            Parent = parent;
            if (collection == null) View = null;
        }

        internal TreeNode CreateView()
        {
            View = new TreeNode(Text ?? "") { Tag = this, Checked = checkedState == CheckState.Checked };
            nodes.CreateViews(View.Nodes);
            ShowCheck();
            if (expanded) View.Expand();
            return View;
        }
    }
}
