// Stand-in for DotNetBar's AdvTree: a Windows Forms TreeView whose nodes are AdvTree Nodes (with
// check boxes and names) and whose events hand out those Nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eExpandButtonType { Rectangle, Ellipse, Triangle, Image }

    public enum eSelectionStyle { HighlightCells, FullRowSelect, NodeMarker }

    public enum eTreeAction { Code, Mouse, Keyboard, Expand, Collapse }

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(eTreeAction action, Node node)
        {
            Action = action;
            Node = node;
        }

        public eTreeAction Action { get; private set; }
        public Node Node { get; private set; }
    }

    public class AdvTreeCellEventArgs : EventArgs
    {
        public AdvTreeCellEventArgs(eTreeAction action, Cell cell)
        {
            Action = action;
            Cell = cell;
        }

        public eTreeAction Action { get; private set; }
        public Cell Cell { get; private set; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(Cell cell, eTreeAction action, string newText)
        {
            Cell = cell;
            Action = action;
            NewText = newText;
        }

        public Cell Cell { get; private set; }
        public eTreeAction Action { get; private set; }
        public string NewText { get; set; }
        public bool Cancel { get; set; }
    }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>A mouse event on a node.</summary>
    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int delta, int x, int y) : base(button, clicks, x, y, delta)
        {
            Node = node;
        }

        public Node Node { get; private set; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    /// <summary>The lines between nodes, kept as set.</summary>
    public class NodeConnector : Component
    {
        /// <summary>
        /// In this stub the colour is only stored, and the tree still draws its lines in the
        /// Windows Forms tree's own colour, whereas DotNetBar draws the node connector lines with
        /// it.
        /// </summary>
        public Color LineColor { get; set; } = SystemColors.ControlText;
    }

    /// <summary>The cell of a node that an event names: its text and check are the node's; its
    /// tag is its own.</summary>
    public class Cell
    {
        /// <summary>
        /// The stub creates a new Cell for each event, so a Tag set on one is not there the next
        /// time. Its text and check also always come from the node. In DotNetBar, a node keeps its
        /// cells in its own collection, and each cell has its own text.
        /// </summary>
        public Cell(Node parent)
        {
            Parent = parent;
        }

        public Node Parent { get; private set; }

        public string Text
        {
            get { return Parent.Text; }
        }

        public object Tag { get; set; }

        public bool Checked
        {
            get { return Parent.Checked; }
        }
    }

    /// <summary>The nodes under a tree or a node, as AdvTree Nodes.</summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly TreeNodeCollection m_Nodes;
        private readonly TreeNode m_Parent;
        private readonly AdvTree m_Tree;

        internal NodeCollection(TreeNodeCollection nodes, TreeNode parent, AdvTree tree)
        {
            m_Nodes = nodes;
            m_Parent = parent;
            m_Tree = tree;
        }

        /// <summary>Removes nodes through the tree, which reports a selection that went with them.</summary>
        private void Removing(Action remove)
        {
            AdvTree tree = m_Tree ?? m_Parent.TreeView as AdvTree;
            if (tree != null) tree.RemoveNodes(remove);
            else remove();
        }

        public int Add(Node node)
        {
            int index = m_Nodes.Add(node);
            node.Attached();
            return index;
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes)
                Add(node);
        }

        public void Remove(Node node)
        {
            Removing(delegate { m_Nodes.Remove(node); });
        }

        public void Clear()
        {
            Removing(m_Nodes.Clear);
        }

        public IEnumerator<Node> GetEnumerator()
        {
            foreach (TreeNode node in m_Nodes)
                yield return (Node)node;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Node : TreeNode
    {
        private bool m_CheckBoxVisible;

        public Node()
        {
            Nodes = new NodeCollection(base.Nodes, this, null);
        }

        public new NodeCollection Nodes { get; private set; }
        public bool Selectable { get; set; } = true;

        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value) Expand();
                else Collapse();
            }
        }

        /// <summary>Shows check boxes in the tree (the Windows Forms tree has them for all nodes or none).</summary>
        public bool CheckBoxVisible
        {
            get { return m_CheckBoxVisible; }
            set
            {
                // Setting this to false does not hide check boxes again. Once any attached node
                // asks for one, every node in the tree shows a check box. In DotNetBar, each node
                // shows or hides its own.
                m_CheckBoxVisible = value;
                Attached();
            }
        }

        internal void Attached()
        {
            AdvTree tree = TreeView as AdvTree;
            if (tree != null) tree.NodeAttached(this);
        }
    }

    public class AdvTree : TreeView, ISupportInitialize
    {
        private bool m_Suspended;
        private TreeNode m_LastSelected;
        private bool m_Removing;

        public AdvTree()
        {
            Nodes = new NodeCollection(base.Nodes, null, this);
            HideSelection = false;
        }

        public event AdvTreeNodeEventHandler AfterNodeSelect;
        public event TreeNodeMouseEventHandler NodeClick;
        public event TreeNodeMouseEventHandler NodeDoubleClick;
        public event AdvTreeCellEventHandler AfterCheck;
        public event CellEditEventHandler AfterCellEdit;
        public event EventHandler SelectedIndexChanged;

        public new NodeCollection Nodes { get; private set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        /// <summary>
        /// SelectionBoxStyle, ExpandButtonType and ExpandWidth are only stored in this stub and
        /// change nothing on screen, unlike DotNetBar, where they set how the selection and the
        /// expand buttons are drawn.
        /// </summary>
        public eSelectionStyle SelectionBoxStyle { get; set; }
        public eExpandButtonType ExpandButtonType { get; set; }
        public int ExpandWidth { get; set; }
        public bool DragDropEnabled { get; set; }
        public string LicenseKey { get; set; }

        /// <summary>Lets the user rename a node in place (F2 or a click on the selected node).</summary>
        public bool CellEdit
        {
            get { return LabelEdit; }
            set { LabelEdit = value; }
        }

        public new Node SelectedNode
        {
            get { return base.SelectedNode as Node; }
            set { base.SelectedNode = value; }
        }

        /// <summary>The selected nodes: the selected node, if any.</summary>
        public List<Node> SelectedNodes
        {
            get
            {
                List<Node> list = new List<Node>();
                if (SelectedNode != null) list.Add(SelectedNode);
                return list;
            }
        }

        /// <summary>The node with the name, searched through the whole tree; null if none.</summary>
        public Node FindNodeByName(string name)
        {
            TreeNode[] found = base.Nodes.Find(name, true);
            return found.Length > 0 ? found[0] as Node : null;
        }

        internal void NodeAttached(Node node)
        {
            if (node.CheckBoxVisible && !CheckBoxes)
            {
                m_Suspended = true;
                CheckBoxes = true;
                m_Suspended = false;
            }
            foreach (Node child in node.Nodes)
                NodeAttached(child);
        }

        /// <summary>Removes nodes; the tree may pass its selection through them while they go,
        /// which is not reported. Once they are gone a changed selection is reported as DotNetBar
        /// does: the selected node, or none when it went with them.</summary>
        internal void RemoveNodes(Action remove)
        {
            m_Removing = true;
            try
            {
                remove();
            }
            finally
            {
                m_Removing = false;
            }
            if (base.SelectedNode == m_LastSelected) return;
            m_LastSelected = base.SelectedNode;
            AfterNodeSelect?.Invoke(this, new AdvTreeNodeEventArgs(eTreeAction.Code, SelectedNode));
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            Node node = e.Node as Node;
            if (node != null && !node.Selectable) e.Cancel = true;
            base.OnBeforeSelect(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // A click selects the node before NodeClick; the tree's own selection of it after the
            // click is not reported again.
            if (m_Removing || e.Node == m_LastSelected) return;
            m_LastSelected = e.Node;
            eTreeAction action = e.Action == TreeViewAction.ByMouse ? eTreeAction.Mouse
                : e.Action == TreeViewAction.ByKeyboard ? eTreeAction.Keyboard : eTreeAction.Code;
            AfterNodeSelect?.Invoke(this, new AdvTreeNodeEventArgs(action, e.Node as Node));
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            base.SelectedNode = e.Node;
            NodeClick?.Invoke(this, new TreeNodeMouseEventArgs(e.Node as Node, e.Button, e.Clicks, e.Delta, e.X, e.Y));
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            NodeDoubleClick?.Invoke(this, new TreeNodeMouseEventArgs(e.Node as Node, e.Button, e.Clicks, e.Delta, e.X, e.Y));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            Node node = e.Node as Node;
            if (node != null && !m_Suspended)
                AfterCheck?.Invoke(this, new AdvTreeCellEventArgs(e.Action == TreeViewAction.ByMouse ? eTreeAction.Mouse : eTreeAction.Code, new Cell(node)));
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            Node node = e.Node as Node;
            if (e.CancelEdit || e.Label == null || node == null) return;
            CellEditEventArgs args = new CellEditEventArgs(new Cell(node), eTreeAction.Mouse, e.Label);
            AfterCellEdit?.Invoke(this, args);
            if (args.Cancel) e.CancelEdit = true;
        }
    }
}
