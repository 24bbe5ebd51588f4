// Stand-in for the tree types of Telerik.WinControls.UI, built on the WinForms TreeView.
// A hidden node stays in its parent's collection and is only taken out of the drawn tree.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeNode : TreeNode
    {
        private bool _visible = true;

        public RadTreeNode() { Nodes = new RadTreeNodeCollection(base.Nodes, this); }

        public RadTreeNode(string text) : this() { Text = text; }

        public RadTreeNode ParentNode { get; internal set; }

        public new RadTreeNodeCollection Nodes { get; }

        public new int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        public Font Font { get => NodeFont; set => NodeFont = value; }

        public bool Selected
        {
            get => IsSelected;
            set { if (value && TreeView != null) TreeView.SelectedNode = this; }
        }

        public bool Visible
        {
            get => _visible;
            set { if (_visible != value) { _visible = value; ParentNode?.Nodes.Redraw(); } }
        }

        /// <summary>The ancestor (or this node) at the given depth from the root.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            var node = this;
            while (node != null && node.Level > depth) node = node.ParentNode;
            return node != null && node.Level == depth ? node : null;
        }
    }

    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> _items = new List<RadTreeNode>();
        private readonly TreeNodeCollection _drawn;
        private readonly RadTreeNode _owner;

        internal RadTreeNodeCollection(TreeNodeCollection drawn, RadTreeNode owner) { _drawn = drawn; _owner = owner; }

        public int Count => _items.Count;

        public RadTreeNode this[int index] => _items[index];

        public void Add(RadTreeNode node)
        {
            node.ParentNode = _owner;
            _items.Add(node);
            if (node.Visible) _drawn.Add(node);
        }

        public void Clear() { _items.Clear(); _drawn.Clear(); }

        internal void Redraw()
        {
            _drawn.Clear();
            foreach (var node in _items) if (node.Visible) _drawn.Add(node);
        }

        public IEnumerator<RadTreeNode> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }

        public RadTreeNode Node { get; }
    }

    public class RadTreeView : TreeView, System.ComponentModel.ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        public event TreeViewMouseEventHandler NodeMouseUp;

        public RadTreeView()
        {
            Nodes = new RadTreeNodeCollection(base.Nodes, null);
        }

        /// <summary>The themed tree draws its own background; the stand-in shows the window colour for a transparent one.</summary>
        public override Color BackColor { get => base.BackColor; set => base.BackColor = value.A < 255 ? SystemColors.Window : value; }

        public new RadTreeNodeCollection Nodes { get; }

        /// <summary>
        /// Only stored; this stub never shows a context menu, whereas Telerik shows its default
        /// tree menu on right-click when this is true.
        /// </summary>
        public bool AllowDefaultContextMenu { get; set; }

        /// <summary>
        /// Only stored; no theme is applied, unlike Telerik, where setting ThemeName restyles the
        /// control.
        /// </summary>
        public string ThemeName { get; set; }

        public void InvalidateLayout() { Invalidate(); }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            SelectedNode = e.Node;
            NodeMouseUp?.Invoke(this, new RadTreeViewMouseEventArgs((RadTreeNode)e.Node, e));
        }
    }
}
