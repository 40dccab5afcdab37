// Stand-in for DevComponents.AdvTree (commercial, not served by any registry): a tree of Node objects
// on System.Windows.Forms.TreeView, with node click events and node drag and drop.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eExpandButtonType { Image }

    public class NodeConnector
    {
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    public delegate void TreeDragDropEventHandler(object sender, TreeDragDropEventArgs e);

    public class TreeNodeMouseEventArgs : EventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int x, int y)
        {
            Node = node;
            Button = button;
            X = x;
            Y = y;
        }

        public Node Node { get; private set; }
        public MouseButtons Button { get; private set; }
        public int X { get; private set; }
        public int Y { get; private set; }
    }

    /// <summary>
    /// A node about to be dropped: the node goes under NewParentNode (null for the root) after the
    /// sibling at InsertPosition (-1 for the first place), unless Cancel is set.
    /// </summary>
    public class TreeDragDropEventArgs : EventArgs
    {
        public TreeDragDropEventArgs(Node node, Node oldParentNode, Node newParentNode, int insertPosition)
        {
            Node = node;
            OldParentNode = oldParentNode;
            NewParentNode = newParentNode;
            InsertPosition = insertPosition;
        }

        public Node Node { get; private set; }
        public Node OldParentNode { get; private set; }
        public Node NewParentNode { get; private set; }
        public int InsertPosition { get; private set; }
        public bool Cancel { get; set; }
    }

    public class Node
    {
        internal readonly TreeNode TreeNode = new TreeNode();
        private int _imageIndex = -1;
        private int _imageExpandedIndex = -1;

        public Node()
        {
            TreeNode.Tag = this;
        }

        public string Text { get { return TreeNode.Text; } set { TreeNode.Text = value; } }
        public string Name { get { return TreeNode.Name; } set { TreeNode.Name = value; } }
        public string TagString { get; set; }
        public object Tag { get; set; }
        public bool CheckBoxVisible { get; set; }
        public bool Checked { get { return TreeNode.Checked; } set { TreeNode.Checked = value; } }
        public NodeCollection Nodes { get { return new NodeCollection(TreeNode.Nodes); } }
        public Node Parent { get { return TreeNode.Parent == null ? null : (Node)TreeNode.Parent.Tag; } }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; ShowImage(); }
        }

        public int ImageExpandedIndex
        {
            get { return _imageExpandedIndex; }
            set { _imageExpandedIndex = value; ShowImage(); }
        }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public void Expand()
        {
            TreeNode.Expand();
            ShowImage();
        }

        public void Collapse()
        {
            TreeNode.Collapse();
            ShowImage();
        }

        public void Remove()
        {
            TreeNode.Remove();
        }

        internal void ShowImage()
        {
            int index = TreeNode.IsExpanded && _imageExpandedIndex >= 0 ? _imageExpandedIndex : _imageIndex;
            TreeNode.ImageIndex = index;
            TreeNode.SelectedImageIndex = index;
        }
    }

    public class NodeCollection
    {
        private readonly TreeNodeCollection _nodes;

        internal NodeCollection(TreeNodeCollection nodes)
        {
            _nodes = nodes;
        }

        public int Count { get { return _nodes.Count; } }

        public Node this[int index] { get { return (Node)_nodes[index].Tag; } }

        public void Add(Node node)
        {
            _nodes.Add(node.TreeNode);
            // Turns on check boxes for the whole TreeView, unlike AdvTree, where CheckBoxVisible
            // is per node; a node added before its tree has a TreeView does not turn them on.
            if (node.CheckBoxVisible && node.TreeNode.TreeView != null)
                node.TreeNode.TreeView.CheckBoxes = true;
        }

        /// <summary>
        /// The nodes whose Name is the key, in this collection and, with searchAllChildren, below.
        /// </summary>
        public Node[] Find(string key, bool searchAllChildren)
        {
            return Array.ConvertAll(_nodes.Find(key, searchAllChildren), delegate (TreeNode n) { return (Node)n.Tag; });
        }
    }

    public class AdvTree : TreeView, ISupportInitialize
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        private readonly List<ElementStyle> _styles = new List<ElementStyle>();
        private bool _focusing;

        public AdvTree()
        {
            DragDropEnabled = true;
            HideSelection = false;
        }

        public event TreeNodeMouseEventHandler NodeClick;

        public event TreeDragDropEventHandler BeforeNodeDrop;

        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
        /// <summary>
        /// These settings are only stored and nothing in this stub reads them, unlike AdvTree,
        /// where they change how the tree is drawn.
        /// </summary>
        public bool ColumnsVisible { get; set; }
        public eExpandButtonType ExpandButtonType { get; set; }
        public int ExpandWidth { get; set; }
        public bool GridRowLines { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public List<ElementStyle> Styles { get { return _styles; } }

        /// <summary>
        /// Whether nodes may be dragged to another place in the tree.
        /// </summary>
        public bool DragDropEnabled { get; set; }

        public new NodeCollection Nodes { get { return new NodeCollection(base.Nodes); } }

        public new Node SelectedNode
        {
            get { return base.SelectedNode == null ? null : (Node)base.SelectedNode.Tag; }
            set { base.SelectedNode = value == null ? null : value.TreeNode; }
        }

        public new Node GetNodeAt(Point pt)
        {
            TreeNode node = base.GetNodeAt(pt);
            return node == null ? null : (Node)node.Tag;
        }

        /// <summary>
        /// performLayout is ignored and layout always follows, unlike AdvTree, where false skips
        /// the layout.
        /// </summary>
        public void EndUpdate(bool performLayout)
        {
            EndUpdate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// No node is selected until one is clicked: Mono's TreeView selects its first node when it
        /// gets the focus, and that selection is refused here.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            _focusing = true;
            base.OnGotFocus(e);
            _focusing = false;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            e.Cancel = _focusing;
            base.OnBeforeSelect(e);
        }

        /// <summary>
        /// A click, right clicks included, selects the node under the mouse, and on empty space
        /// clears the selection, before a context menu opens.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.SelectedNode = base.GetNodeAt(e.Location);
            base.OnMouseDown(e);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            SelectedNode = (Node)e.Node.Tag;
            if (NodeClick != null)
                NodeClick(this, new TreeNodeMouseEventArgs((Node)e.Node.Tag, e.Button, e.X, e.Y));
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            ((Node)e.Node.Tag).ShowImage();
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            ((Node)e.Node.Tag).ShowImage();
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            TreeNode item = e.Item as TreeNode;
            if (DragDropEnabled && item != null)
                DoDragDrop(item.Tag, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (DragDropEnabled && e.Data.GetData(typeof(Node)) != null)
                e.Effect = DragDropEffects.Move;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            Node node = e.Data.GetData(typeof(Node)) as Node;
            if (DragDropEnabled && node != null)
                DropNode(node, PointToClient(new Point(e.X, e.Y)));
        }

        /// <summary>
        /// Drops a node at a point of the tree: on the upper or lower quarter of a node it goes
        /// before or after that node, on the rest of it into that node as its last child, and
        /// below all nodes to the end of the root.
        /// </summary>
        public void DropNode(Node node, Point pt)
        {
            TreeNode target = base.GetNodeAt(pt);
            Node newParent = null;
            int position = base.Nodes.Count - 1;
            if (target != null)
            {
                int y = pt.Y - target.Bounds.Top;
                Node targetNode = (Node)target.Tag;
                if (y < target.Bounds.Height / 4 || y >= target.Bounds.Height * 3 / 4)
                {
                    newParent = targetNode.Parent;
                    position = y < target.Bounds.Height / 4 ? target.Index - 1 : target.Index;
                }
                else
                {
                    newParent = targetNode;
                    position = target.Nodes.Count - 1;
                }
            }
            for (Node n = newParent; n != null; n = n.Parent)
                if (n == node)
                    return;

            TreeDragDropEventArgs args = new TreeDragDropEventArgs(node, node.Parent, newParent, position);
            if (BeforeNodeDrop != null)
                BeforeNodeDrop(this, args);
            if (args.Cancel)
                return;

            int index = position + 1;
            if (node.Parent == newParent && node.TreeNode.Index < index)
                index--;
            node.TreeNode.Remove();
            (newParent == null ? base.Nodes : newParent.TreeNode.Nodes).Insert(index, node.TreeNode);
        }
    }
}
