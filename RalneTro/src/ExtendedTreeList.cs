namespace RalneTro.ExtendedTreeList.Base
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using RalneTro.Helpers;

    public enum MultiSelectMode { Single, Range, Selective }

    /// <summary>
    /// Base of the tree list: CyreDor's owner-drawn view with a horizontal scroll bar, header style,
    /// multi-select mode, row colours, image list and the three right-click menus.
    /// </summary>
    public class ContainerView : CyreDor.Base.ContainerView
    {
        protected HScrollBar hscrollBar;
        protected ColumnHeaderStyle headerStyle = ColumnHeaderStyle.Clickable;
        protected MultiSelectMode multiSelectMode = MultiSelectMode.Single;
        /// <summary>Where the last mouse press was; column drags measure from it.</summary>
        protected Point lastClickedPoint;
        protected int mouseMoveTicks;
        protected ImageList smallImageList;
        protected int allRowsHeight;
        protected Color rowSelectForeColor = Color.White;
        protected Color rowSpliteColor = Color.WhiteSmoke;
        protected Color rowExpandColor = Color.Gray;
        protected Color rowCheckColor = Color.DimGray;
        protected Color headerColor = SystemColors.Control;
        protected ContextMenuStrip contextMenu;
        protected ContextMenuStrip itemMenu;
        protected ContextMenuStrip headerMenu;

        public ContainerView()
        {
            hscrollBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(hscrollBar);
            headerBuffer = 20;
            rowTrackColor = Color.LightBlue;
            rowSelectColor = Color.DodgerBlue;
        }

        public ImageList SmallImageList
        {
            get { return smallImageList; }
            set { smallImageList = value; }
        }

        public MultiSelectMode MultiSelect
        {
            get { return multiSelectMode; }
            set { multiSelectMode = value; }
        }

        /// <summary>None hides the header row.</summary>
        public ColumnHeaderStyle HeaderStyle
        {
            get { return headerStyle; }
            set
            {
                headerStyle = value;
                headerBuffer = value == ColumnHeaderStyle.None ? 0 : 20;
            }
        }

        /// <summary>Opened by a right-click on empty space.</summary>
        public ContextMenuStrip ContentMenu
        {
            get { return contextMenu; }
            set { contextMenu = value; }
        }

        /// <summary>Opened by a right-click on a row.</summary>
        public ContextMenuStrip ItemMenu
        {
            get { return itemMenu; }
            set { itemMenu = value; }
        }

        /// <summary>Opened by a right-click on the header.</summary>
        public ContextMenuStrip HeaderMenu
        {
            get { return headerMenu; }
            set { headerMenu = value; }
        }

        protected void PopMenu(ContextMenuStrip menu, MouseEventArgs e)
        {
            if (menu != null)
                menu.Show(this, e.Location);
        }

        protected virtual void Attach()
        {
            vscrollBar.ValueChanged += OnScroll;
            hscrollBar.ValueChanged += OnScroll;
        }

        protected virtual void Detach()
        {
            vscrollBar.ValueChanged -= OnScroll;
            hscrollBar.ValueChanged -= OnScroll;
        }

        protected virtual void OnScroll(object sender, EventArgs e)
        {
            Invalidate();
        }

        public virtual void AdjustScrollbars()
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AdjustScrollbars();
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            lastClickedPoint = e.Location;
            base.OnMouseDown(e);
        }

        /// <summary>True when the mouse is inside the rectangle, edges included.</summary>
        protected bool MouseInRect(MouseEventArgs e, Rectangle r)
        {
            return r.Left <= e.X && e.X <= r.Right && r.Top <= e.Y && e.Y <= r.Bottom;
        }

        protected int GetStringWidth(string s)
        {
            using (Graphics g = CreateGraphics())
                return StringTools.MeasureDisplayStringWidth(g, s, Font);
        }

        protected string TruncatedString(string s, int width, int offset, Graphics g)
        {
            return StringTools.TruncatedString(s, width, offset, Font, g);
        }
    }
}

namespace RalneTro.ExtendedTreeList.Core
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using CyreDor;

    /// <summary>A row of the tree list: its texts, sub-items, children, state, look and last layout.</summary>
    public class TreeListNode
    {
        TreeListNodeCollection nodes;

        public event MouseEventHandler MouseDown;

        public TreeListNode()
        {
            SubItems = new ContainerSubListViewItemCollection();
            DataName = "";
            CheckEnable = true;
            ForeColor = Color.Black;
            BackColor = SystemColors.Window;
            ImageIndex = -1;
            SelectedImageIndex = -1;
            ButtonImageIndex = -1;
        }

        public TreeListNode(string text) : this()
        {
            Text = text;
        }

        public string Text { get; set; }
        public string SubTitle { get; set; }
        public object Tag { get; set; }
        /// <summary>The record the node shows.</summary>
        public object Info { get; set; }
        /// <summary>The name of the table the record comes from.</summary>
        public string DataName { get; set; }
        public ContainerSubListViewItemCollection SubItems { get; private set; }

        public TreeListNodeCollection Nodes
        {
            get { return nodes ?? (nodes = new TreeListNodeCollection { Owner = this }); }
        }

        public TreeListNode Parent { get; internal set; }

        /// <summary>The place among its siblings; -1 once removed from them.</summary>
        public int Index
        {
            get { return Parent == null ? -1 : Parent.Nodes.IndexOf(this); }
        }

        public bool IsExpanded { get; private set; }

        public void Expand()
        {
            IsExpanded = true;
        }

        public void Collapse()
        {
            IsExpanded = false;
        }

        public void Toggle()
        {
            IsExpanded = !IsExpanded;
        }

        public void ExpandAll()
        {
            Expand();
            foreach (TreeListNode node in Nodes)
                node.ExpandAll();
        }

        public void CollapseAll()
        {
            Collapse();
            foreach (TreeListNode node in Nodes)
                node.CollapseAll();
        }

        /// <summary>The rows shown under this node: none while it is collapsed.</summary>
        public int GetVisibleNodeCount(bool includeSubTrees)
        {
            if (!IsExpanded)
                return 0;
            int count = Nodes.Count;
            if (includeSubTrees)
                foreach (TreeListNode node in Nodes)
                    count += node.GetVisibleNodeCount(true);
            return count;
        }

        public bool Selected { get; set; }
        public bool Focused { get; set; }
        public bool Checked { get; set; }
        public bool IsShowCheck { get; set; }
        public bool CheckEnable { get; set; }
        /// <summary>Lets the check box change even where the list or node disables it.</summary>
        public bool CheckEnableAll { get; set; }
        public int CheckColumnIndex { get; set; }
        /// <summary>Black means the list's own text colour.</summary>
        public Color ForeColor { get; set; }
        /// <summary>The window colour means no background of its own.</summary>
        public Color BackColor { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public int SelectedImageIndex { get; set; }
        public int ButtonImageIndex { get; set; }
        /// <summary>Row height; 0 takes the list's item height.</summary>
        public int Height { get; set; }

        public bool DrawArea { get; set; }
        public Rectangle RectTreeNode { get; set; }
        public Rectangle RectTreePlus { get; set; }
        public Rectangle RectTreeCheckbox { get; set; }
        public Rectangle RectImage { get; set; }
        public Rectangle RectText { get; set; }
    }

    /// <summary>
    /// Child nodes. A collection with an Owner makes it the Parent of the nodes added to it (a
    /// removed node keeps it, so it can be put back in its place); changes below it are reported
    /// through NodesChanged, and node mouse presses through MouseDown.
    /// </summary>
    public class TreeListNodeCollection : CollectionBase
    {
        public event MouseEventHandler MouseDown;
        public event EventHandler NodesChanged;

        public TreeListNode Owner { get; set; }

        public TreeListNode this[int index]
        {
            get { return (TreeListNode)List[index]; }
        }

        public int Add(TreeListNode node)
        {
            return List.Add(node);
        }

        public void Insert(int index, TreeListNode node)
        {
            List.Insert(index, node);
        }

        public void Remove(TreeListNode node)
        {
            List.Remove(node);
        }

        public int IndexOf(TreeListNode node)
        {
            return List.IndexOf(node);
        }

        void RelayMouseDown(object sender, MouseEventArgs e)
        {
            MouseDown?.Invoke(sender, e);
        }

        void RelayNodesChanged(object sender, EventArgs e)
        {
            NodesChanged?.Invoke(sender, e);
        }

        void Join(TreeListNode node)
        {
            node.Parent = Owner;
            node.MouseDown += RelayMouseDown;
            node.Nodes.MouseDown += RelayMouseDown;
            node.Nodes.NodesChanged += RelayNodesChanged;
        }

        void Leave(TreeListNode node)
        {
            node.MouseDown -= RelayMouseDown;
            node.Nodes.MouseDown -= RelayMouseDown;
            node.Nodes.NodesChanged -= RelayNodesChanged;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (Owner != null)
                Join((TreeListNode)value);
            RelayNodesChanged(this, EventArgs.Empty);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            if (Owner != null)
                Leave((TreeListNode)value);
            RelayNodesChanged(this, EventArgs.Empty);
        }

        protected override void OnClear()
        {
            if (Owner != null)
                foreach (TreeListNode node in InnerList)
                    Leave(node);
        }

        protected override void OnClearComplete()
        {
            RelayNodesChanged(this, EventArgs.Empty);
        }
    }
}
