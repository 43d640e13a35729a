/*
 * A hand-drawn tree list with column headers, built on ContainerView. Root rows hang under a
 * hidden parent node. Each paint first lays out one rectangle per visible row (GeneraNodeRect),
 * then draws the headers and rows. While drawing, RenderTreeNode stores the expander, checkbox,
 * image and text rectangles on each node. The mouse handlers and GetNodeAt hit-test against those
 * stored rectangles, so they always reflect the last paint. Mouse input is split by headerBuffer
 * into a header zone (column hover, click tracking, drag and double-click resizing) and a rows
 * zone (expand, checkbox, selection in the three multi-select modes, inline editing). A single
 * reused TextBox does the inline editing: its Tag carries the node being edited and its
 * AccessibleDescription marks whether closing it should write the text back.
 */
namespace RalneTro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Threading;

    using RalneTro.Helpers;
    using RalneTro.ExtendedTreeList.Core;
    using RalneTro.ExtendedTreeList.Base;

    /// <summary>
    /// Summary description for ListContentView.
    /// </summary>
    [DefaultProperty("Items")]
    public class ListContentView : ContainerView
    {
        #region 加入控件事件
        /// <summary>
        /// Fires when a column in the control is clicked.
        /// </summary>
        public event ColumnClickEventHandler ColumnClick;

        /// <summary>
        /// Fires when one or more items are selected.
        /// </summary>
        public event EventHandler ItemActivate;

        /// <summary>
        /// Fires when the currently selected item has changed.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Fires off the column click event.
        /// </summary>
        /// <param name="e">The event parameters.</param>
        protected void OnColumnClick(ColumnClickEventArgs e)
        {
            if (ColumnClick != null)
                ColumnClick(this, e);
        }

        /// <summary>
        /// Fires off the item activation event.
        /// </summary>
        /// <param name="e">The event parameters.</param>
        protected void OnItemActivate(EventArgs e)
        {
            if (ItemActivate != null)
                ItemActivate(this, e);
        }

        /// <summary>
        /// Fires off the selected item changed event.
        /// </summary>
        /// <param name="e">The event parameters.</param>
        protected void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        /// <summary>
        /// Called when the sub-controls are clicked.
        /// </summary>
        /// <param name="sender">The sub-control.</param>
        /// <param name="e">The event parameters.</param>
        protected virtual void OnSubControlMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The handler is wired to nodes.MouseDown in Attach, so sender is expected to be the
            // TreeListNode that raised it. Clearing every node first leaves this node as the only
            // focused and selected one.
            var node = (TreeListNode)sender;

            UnselectNodes(nodes);
            node.Focused = true;
            node.Selected = true;

            // A double click (Clicks of 2 or more) also expands or collapses the node after
            // selecting it.
            if (e.Clicks >= 2)
                node.Toggle();

            Invalidate(ClientRectangle);
        }

        protected virtual void OnNodesChanged(object sender, System.EventArgs e)
        {
            // The node collection changed, so any open inline editor is closed without saving its
            // text. The scroll range is then recomputed from the new row count.
            HideLineTxtBox(false);
            AdjustScrollbars();
        }
        #endregion

        #region 加入控件事件

        /// <summary>
        /// Fires when a user right-clicks the control area
        /// </summary>
        public event ContextMenuEventHandler ContextMenuEvent;

        /// <summary>
        /// Fires when a user right-clicks on an item in the control
        /// </summary>
        public event ItemMenuEventHandler ItemMenuEvent;

        /// <summary>
        /// Fires when a user right-clicks on the header  in the control.
        /// </summary>
        public event HeaderMenuEventHandler HeaderMenuEvent;

        protected void OnContextMenuEvent(MouseEventArgs e)
        {
            // Subscribers run first and PopMenu is called regardless, so a handler cannot stop
            // contextMenu from being shown on this path.
            if (ContextMenuEvent != null)
                ContextMenuEvent(this, e);
            PopMenu(contextMenu, e);
        }
        protected void OnItemMenuEvent(MouseEventArgs e)
        {
            // A subscriber to ItemMenuEvent takes over completely and no menu is popped. With no
            // subscriber, itemMenu is shown, or the click falls back to the control's context-menu
            // path when itemMenu is null.
            if (ItemMenuEvent != null)
                ItemMenuEvent(this, e);
            else if (itemMenu == null)
                OnContextMenuEvent(e);
            else
                PopMenu(itemMenu, e);
        }
        protected void OnHeaderMenuEvent(MouseEventArgs e)
        {
            // Same precedence as the item menu: a HeaderMenuEvent subscriber takes over, otherwise
            // headerMenu is shown, or the context-menu path runs when it is null.
            if (HeaderMenuEvent != null)
                HeaderMenuEvent(this, e);
            else if (headerMenu == null)
                OnContextMenuEvent(e);
            else
                PopMenu(headerMenu, e);
        }

        protected void OnColumnWidthResize(object sender, System.EventArgs e)
        {
            // Column widths changed, so the header and grip rectangles and allColsWidth are
            // rebuilt before the next paint or hit test reads them.
            GenerateColumnRects();
        }
        #endregion

        #region 自定义事件
        /// <summary>Event.</summary>
        [Description("Occurs after the tree node is expanded")]
        public event ListContentViewEventHandler AfterExpand;

        /// <summary>Event.</summary>
        [Description("Occurs after the tree node is collapsed")]
        public event ListContentViewEventHandler AfterCollapse;

        /// <summary>Event.</summary>
        [Description("Occurs after the tree node is all expanded")]
        public event ListContentViewEventHandler AfterExpandAll;

        /// <summary>Event.</summary>
        [Description("Occurs after the tree node is all collapsed")]
        public event ListContentViewEventHandler AfterCollapseAll;

        /// <summary>Event.</summary>
        [Description("Occurs after the tree node is click")]
        public event ListContentViewEventHandler NodeMouseClick;

        /// <summary>Event.</summary>
        [Description("Occurs after the tree node image is click")]
        public event ListColumnImageEventHandler ImageMouseClick;

        /// <summary>Event.</summary>
        [Description("Occurs after the tree node chekcbox is change")]
        public event ListCheckBoxEventHandler NodeCheckChanged;

        /// <summary>Event.</summary>
        [Description("Occurs after the node is edit")]
        public event ListContentViewEventHandler NodeEdited;
        #endregion

        #region 字段定义
        /// <summary>
        /// The one and only SelectedNode (TreeListNode) currently Focused(Enter) and
        /// Selected(Click).
        /// For multi-select treelist, use SelectedNodes instead.
        /// </summary>
        private TreeListNode selectedNode = null;

        /// <summary>
        /// Row under the mouse pointer, set by OnMouseMove and cleared on mouse leave.
        /// RenderTreeNode paints it with rowTrackColor, and with ActiveShowColumn it is the only
        /// row that shows sub-columns.
        /// </summary>
        private TreeListNode activedNode = null;
        /// <summary>
        /// Row drawn as a drop target: shrunk by 4 pixels, with smaller faded text and a blue line
        /// across its top. Set through DropNode and cleared when the mouse leaves.
        /// </summary>
        private TreeListNode dropNode = null;

        /// <summary>
        /// The height in pixels of treelist nodes.
        /// </summary>
        protected int itemheight = 20;

        /// <summary>
        /// The height in pixels of treelist Headers.
        /// </summary>
        private int headerheight = 20;

        /// <summary>
        /// Indentation per each child node.
        /// </summary>
        protected int indent = 19;

        /// <summary>
        /// The Width in pixels of treelist Image.
        /// </summary>
        protected int imageSizeWidth = 0;

        /// <summary>
        /// Index (0 Based) of the focused treelist node.
        /// </summary>
        protected int focusedIndex = -1;

        /// <summary>
        /// First selected treelist node index. Used in multi-select.
        /// </summary>
        protected int firstSelected = -1;

        /// <summary>
        /// Last selected treelist node index.  Used in multi-select.
        /// </summary>
        protected int lastSelected = -1;

        /// <summary>
        /// Enable Edit the Node Content.
        /// </summary>
        private bool editContent = false;

        /// <summary>
        /// Show the Column Content in the Active TreeListNode.
        /// </summary>
        private bool activeShowColumn = false;

        /// <summary>
        /// Show the RootLine in the start of per TreeListNode.
        /// </summary>
        private bool showRootLines = false;

        /// <summary>
        /// Show the SeparateLine between the TreeListNode.
        /// </summary>
        private bool separateLine = false;

        /// <summary>
        /// Show the SeparateColor between the TreeListNode.
        /// </summary>
        private bool separateColor = false;

        /// <summary>
        /// Columns auto set width.
        /// </summary>
        private bool columnAutoSize = false;

        /// <summary>
        /// Enable CheckBox in the TreeListNode.
        /// </summary>
        private bool checkEnable = true;

        /// <summary>
        /// The CheckBox width .
        /// </summary>
        private int checkSize = 20;

        #region ListContentView

        /// <summary>Columns.  Equates to the report view columns.</summary>
        protected ColumnHeaderCollection columns;

        /// <summary>Nodes.</summary>
        protected TreeListNodeCollection nodes;

        private TreeListNodeCollection selectedNodes;
        /// <summary>
        /// Anchor of the last click. Range mode selects between it and the clicked sibling, and
        /// Single mode clears its flags when empty space is clicked.
        /// </summary>
        private TreeListNode curNode;
        /// <summary>
        /// Hidden root whose child collection is Nodes, so every root row has a non-null Parent
        /// that Range mode can walk.
        /// </summary>
        private TreeListNode virtualParent;

        /// <summary>All nodes collapsed or Expanded.</summary>
        private bool allCollapsed = false;

        /// <summary>Last column over which the mouse has moved.</summary>
        protected int lastColHovered = -1;

        /// <summary>Last column pressed.</summary>
        protected int lastColPressed = -1;

        /// <summary>Last column sorted by.</summary>
        protected int lastColSelected = -1;

        /// <summary>Better hittesting of column-clicks, check to see if the mouse is still over the column when
        /// it is released before firing the click event.</summary>
        protected bool doColTracking = false;

        protected Color colTrackColor = Color.WhiteSmoke;
        protected Color colSortColor = Color.Gainsboro;

        /// <summary>All columns width.</summary>
        protected int allColsWidth = 0;

        /// <summary>The extent that the columns can be resized / scaled.</summary>
        protected bool colScaleMode = false;
        /// <summary>
        /// While colScaleMode is set, the dragged column's width is colScaleWid (its width at press
        /// time) plus colScalePos (the mouse offset from lastClickedPoint). scaledCol is the index
        /// of that column.
        /// </summary>
        protected int colScalePos = 0;
        protected int colScaleWid = 0;
        protected int scaledCol = -1;

        /// <summary>
        /// Header rectangle of each column, parallel to Columns and rebuilt by GenerateColumnRects.
        /// </summary>
        protected Rectangle[] columnRects;
        /// <summary>
        /// The 4-pixel resize grip at the right end of each column. It drives the split cursor,
        /// drag resizing and double-click auto-sizing.
        /// </summary>
        protected Rectangle[] columnSizeRects;

        /// <summary>
        /// Inline editor. Its Tag holds the node being edited, and an AccessibleDescription of
        /// "Save" marks an edit that HideLineTxtBox may write back.
        /// </summary>
        private TextBox txtLineText = null;
        /// <summary>
        /// Width taken by the vertical scrollbar, set to 0 when it is hidden. hsize stays 0 in
        /// AdjustScrollbars, and vheight is the pixel height left for rows below the header.
        /// </summary>
        private int vsize;
        private int hsize;
        private int vheight;
        #endregion
        #endregion

        /// <summary>
        /// Initializes a new instance of ListContentView
        /// </summary>
        public ListContentView()
        {
            columns = new ColumnHeaderCollection();

            // The hidden parent owns the root collection, so root nodes report it as Parent and
            // sibling-index logic works the same at every level.
            virtualParent = new TreeListNode();
            nodes = virtualParent.Nodes;
            nodes.Owner = virtualParent;
            selectedNodes = new TreeListNodeCollection();

            // Created once and reused for every edit. Enter, Escape and loss of focus all close it
            // through HideLineTxtBox.
            txtLineText = new TextBox();
            txtLineText.BorderStyle = BorderStyle.FixedSingle;
            txtLineText.KeyDown += new KeyEventHandler(txtLineText_KeyDown);
            txtLineText.LostFocus += new EventHandler(txtLineText_LostFocus);

            // Builds empty rectangle arrays so drawing and header hit tests find valid arrays
            // before any column exists.
            GenerateColumnRects();

            // Handlers are attached last, once both collections they subscribe to have been
            // created.
            Attach();
        }

        /// <summary>
        /// The collection of selected nodes.  Not including "view" nodes.
        /// This version does not support non-essential child nodes.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TreeListNodeCollection SelectedNodes
        {
            get
            {
                // A new collection is built on every read by walking only expanded subtrees.
                // Changing the returned collection does not change which nodes are selected.
                return (GetSelectedNodes(virtualParent));
            }
        }

        /// <summary>The collection of column headers in the header of the treelist control.</summary>
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("The lists column headers.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnHeaderCollection Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// The collection of root nodes in the treelist.
        /// </summary>
        [System.ComponentModel.Description("The collection of root nodes in the treelist.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Category("Data")]
        public TreeListNodeCollection Nodes
        {
            get { return nodes; }
        }


        /// <summary>
        /// The one and only selected node.  For multi-select treelist, use
        /// SelectedNodes instead.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TreeListNode SelectedNode
        {
            get { return selectedNode; }
            set
            {
                // Assigning the current node is a no-op and raises no event.
                if (selectedNode == value)
                    return;

                // Only the previous node's flags are cleared here. The caller must set Selected
                // and Focused on the new node, as OnMouseDown does before assigning.
                if (selectedNode != null)
                {
                    selectedNode.Focused = false;
                    selectedNode.Selected = false;
                }
                selectedNode = value;

                // The event is raised before the repaint is requested, so handlers see the new
                // SelectedNode.
                OnSelectedIndexChanged(new EventArgs());

                Invalidate();
            }
        }

        /// <summary>Indentation of child elements.</summary>
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("The indentation of child nodes in pixels.")]
        [System.ComponentModel.DefaultValue(19)]
        public int Indent
        {
            get { return indent; }
            set
            {
                indent = value;
            }
        }

        /// <summary>The height of every item in the treelist.</summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The height of every item in the listcontentView.")]
        [System.ComponentModel.DefaultValue(18)]
        public int ItemHeight
        {
            get { return itemheight; }
            set
            {
                itemheight = value;
            }
        }

        /// <summary>The height of the header in the TreeListNode.</summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The height of headerm in the listcontentView.")]
        [System.ComponentModel.DefaultValue(20)]
        public int Headerheight
        {
            get { return headerheight; }
            set
            {
                headerheight = value;
                // headerBuffer follows the new height only while it is positive, so a zero header
                // buffer stays zero.
                if (headerBuffer > 0)
                {
                    headerBuffer = value;
                }
            }
        }

        /// <summary>Node image size.</summary>
        [System.ComponentModel.Description("Set The Width of Item Image in the listcontentView.")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(0)]
        public int ImageSizeWidth
        {
            get { return this.imageSizeWidth; }
            set
            {
                imageSizeWidth = value;
            }
        }

        #region Behavior
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("The indentation of child nodes in pixels.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool EditContent
        {
            get { return editContent; }
            set { editContent = value; }
        }

        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("Show Column Content In Active Node.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ActiveShowColumn
        {
            get { return activeShowColumn; }
            set { activeShowColumn = value; }
        }
        #endregion

        #region Appeance
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Show RootLine int the listcontentView.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowRootLines
        {
            get { return showRootLines; }
            set { showRootLines = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Show Separateline int the listcontentView.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool SeparateLine
        {
            get { return separateLine; }
            set { separateLine = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Show SeparateColor int the listcontentView.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool SeparateColor
        {
            get { return separateColor; }
            set { separateColor = value; }
        }
        #endregion

        #region Behavior
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("The indentation of child nodes in pixels.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ColumnAutoSize
        {
            get { return columnAutoSize; }
            set { columnAutoSize = value; }
        }

        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("The CheckBox of each node is enable.")]
        [System.ComponentModel.DefaultValue(true)]
        public bool CheckEnable
        {
            get { return checkEnable; }
            set { checkEnable = value; }
        }

        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("The CheckBox Size.")]
        [System.ComponentModel.DefaultValue(true)]
        public int CheckSize
        {
            get { return checkSize; }
            set { checkSize = value; }
        }
        #endregion

        public TreeListNode DropNode
        {
            get { return dropNode; }
            set
            {
                dropNode = value;
                Invalidate();
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            // With auto size, column 0 takes whatever width the other columns leave, but never
            // less than 60. For example, a 400-pixel client with other columns of 150 and 100
            // gives column 0 a width of 150; a 250-pixel client would give 0, so it gets 60.
            if (columnAutoSize)
            {
                int wid = 0;
                for (int i = 1; i < columns.Count; i++)
                {
                    wid += columns[i].Width;
                }
                if (columns.Count > 0)
                {
                    int firstColWid = ClientRectangle.Width - wid;
                    if (firstColWid < 60)
                    {
                        firstColWid = 60;
                    }
                    // Width is only assigned when it differs, so an unchanged width does not raise
                    // WidthResized and rebuild the column rectangles.
                    if (columns[0].Width != firstColWid)
                    {
                        columns[0].Width = firstColWid;
                    }
                }
            }
            // Row positions shift with the size, so the editor is closed and its text is saved.
            HideLineTxtBox(true);
        }

        protected override void OnScroll(object sender, EventArgs e)
        {
            base.OnScroll(sender, e);
            // The editor sits at fixed control coordinates and does not move with its row, so
            // scrolling closes it and saves its text.
            HideLineTxtBox(true);
        }

        /// <summary>
        /// If a node has been clicked, we need to select or expand it.
        /// </summary>
        /// <param name="e">The mouse arguments passed from the event handler.</param>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Releasing the button ends any column drag, and the scrollbars are recomputed for the
            // new widths.
            if (colScaleMode)
            {
                colScaleMode = false;
                colScalePos = 0;
                scaledCol = -1;
                colScaleWid = 0;
                AdjustScrollbars();
            }

            // Fire column click event if a column is currently being tracked,
            // if the column is still pressed and if the mouse is up still within
            // the header area.
            if (lastColPressed >= 0)
            {
                columns[lastColPressed].Pressed = false;
                // ColumnClick fires only if the left button is released over the same column it
                // was pressed on and not on that column's resize grip. The clicked column then
                // becomes the only one marked Selected.
                if (MouseInRect(e, columnRects[lastColPressed]) &&
                    !MouseInRect(e, columnSizeRects[lastColPressed]) && e.Button == MouseButtons.Left)
                {
                    OnColumnClick(new ColumnClickEventArgs(lastColPressed));

                    // Toggle selected column if this is not the select column,
                    // as determined by the application
                    if (lastColSelected >= 0)
                        columns[lastColSelected].Selected = false;

                    columns[lastColPressed].Selected = true;
                    lastColSelected = lastColPressed;
                }
            }
            // Reset on every release so a later release cannot reuse an old press.
            lastColPressed = -1;

            if (e.Button == MouseButtons.Right)
            {
                // Right-clicks above the header line open the header menu, on a row the item menu;
                // all others go to the control's context menu.
                if (e.Y < headerBuffer)
                    OnHeaderMenuEvent(e);
                else if (TreeNodeInArea(e) != null)
                    OnItemMenuEvent(e);
                else
                    OnContextMenuEvent(e);
            }
            if (e.Button == MouseButtons.Left)
            {
                // In Single mode every left release clears all nodes and reselects only
                // SelectedNode, so at most that node stays highlighted.
                if (multiSelectMode == MultiSelectMode.Single)
                {
                    UnselectNodes(nodes);
                    if (SelectedNode != null)
                    {
                        SelectedNode.Selected = true;
                    }
                    Invalidate();
                }
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (dropNode != null)
            {
                dropNode = null;
            }
            if (activedNode != null)
            {
                activedNode = null;
            }
            Invalidate();
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);

            //恢复按钮图标的状态
            UnButtonImageNodes(nodes);
            // The previous hover row is kept so that a repaint is requested only when the hover
            // row actually changes.
            TreeListNode onActivedNode = activedNode;
            activedNode = null;

            if (e.Y < headerBuffer)
            {
                int i = 0;
                if (colScaleMode)
                {
                    lastColHovered = -1;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.VSplit;
                    // Width follows the mouse offset from lastClickedPoint, with 1 pixel as the
                    // minimum. For example, a 100-pixel column pressed at x 200 and dragged to x
                    // 170 becomes 70 wide; dragging to x 90 would give -10, so it becomes 1.
                    colScalePos = e.X - lastClickedPoint.X;
                    if (colScalePos + colScaleWid > 0)
                        columns[scaledCol].Width = colScalePos + colScaleWid;
                    else
                        columns[scaledCol].Width = 1;
                    Invalidate();
                }
                else
                {
                    // See if cursor is within the column headers
                    if (columns.Count > 0)
                    {
                        // Columns may have been added since the arrays were built; rebuilding them
                        // first keeps the loop below from indexing past their end.
                        if (columnRects.Length < columns.Count)
                            GenerateColumnRects();

                        if (headerStyle != ColumnHeaderStyle.None)
                        {
                            for (i = 0; i < columns.Count; i++)
                            {
                                if (MouseInRect(e, columnRects[i]))
                                {
                                    columns[i].Hovered = true;
                                    lastColHovered = i;
                                }
                                else
                                    columns[i].Hovered = false;


                                // Per-column focus
                                if (MouseInRect(e, columnSizeRects[i]))
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.VSplit;
                                }
                            }
                            Invalidate();

                            // Every header move repaints. Once the counter passes 10 it is reset
                            // and the thread sleeps 1 ms, which throttles these repaint bursts.
                            if (++mouseMoveTicks > 10)
                            {
                                mouseMoveTicks = 0;
                                Thread.Sleep(1);
                            }

                            return;
                        }
                    }

                    // The pointer is over no column, or headers are hidden, so any remaining hover
                    // highlight is cleared.
                    if (lastColHovered >= 0)
                    {
                        columns[lastColHovered].Hovered = false;
                        lastColHovered = -1;
                        Invalidate();
                    }
                }
            }
            else //nodes zone
            {
                // In the rows zone the cursor shows what a click would do: a hand over a node or
                // cell image, an I-beam over editable text, otherwise the default arrow.
                TreeListNode selected = TreeNodeInArea(e);
                int editIcon = -1;
                int editColumn = -1;
                if (selected != null)
                {
                    activedNode = selected;
                    editIcon = ImageInNodeArea(selected, e);
                    if (editContent)
                        editColumn = TextInNodeArea(selected, e);
                }

                if (editIcon >= 0)
                {
                    Cursor = Cursors.Hand;
                }
                else if (editColumn >= 0)
                {
                    Cursor = Cursors.IBeam;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }

            if (onActivedNode != activedNode)
            {
                Invalidate();
            }
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);

            //Header zone
            if (e.Y < headerBuffer)
            {
                // Each column's grip is tested before its body. A double click on a grip
                // auto-sizes that column; a single press starts a drag.
                for (int i = 0; i < columns.Count; i++)
                {
                    if (columnSizeRects.Length > 0 && MouseInRect(e, columnSizeRects[i]))
                    {
                        if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                        {
                            // The new width is the widest visible cell or the header text,
                            // whichever is wider, plus 10. For example, a widest cell of 143 and a
                            // header of 80 give 153.
                            int maxWid = 0, twid = 0;
                            AutoSetColWidth(nodes, ref maxWid, ref twid, i, 0);
                            twid = GetStringWidth(columns[i].Text);
                            if (twid > maxWid)
                                maxWid = twid;
                            maxWid += 10;
                            columns[i].Width = maxWid;
                        }
                        else
                        {
                            // The drag starts from the column's drawn width; OnMouseMove then adds
                            // the mouse offset to it.
                            colScaleMode = true;
                            colScaleWid = columnRects[i].Width;
                            scaledCol = i;
                        }
                    }
                    else if (headerStyle == ColumnHeaderStyle.Clickable && MouseInRect(e, columnRects[i]) && e.Button == MouseButtons.Left)
                    {
                        // A press on the header itself is tracked, so the release can fire ColumnClick.
                        lastColPressed = i;
                        columns[i].Pressed = true;
                    }
                }
                return;
            }

            //Plus Node
            TreeListNode minus = PlusInArea(e);
            // Expander clicks work with any mouse button and are checked before checkboxes and
            // selection. The event raised follows the state after Toggle: AfterExpand if the node
            // is now expanded, otherwise AfterCollapse.
            if (minus != null)
            {
                minus.Toggle();
                (minus.IsExpanded ? AfterExpand : AfterCollapse)?.Invoke(this, minus);
                AdjustScrollbars();
                Invalidate(ClientRectangle);
            }
            else if(e.Button == MouseButtons.Left)
            {
                //CheckBox
                if (multiSelectMode == MultiSelectMode.Single)
                {
                    TreeListNode checked_node = CheckboxInArea(e);
                    if (checked_node != null)
                    {
                        // Same rule that RenderCheckBox uses to gray out a box. An editable box is
                        // toggled and the click ends there without changing selection; a grayed
                        // box falls through and selects the row instead.
                        bool can_edit = ((checkEnable && checked_node.CheckEnable) || checked_node.CheckEnableAll);
                        if (can_edit)
                        {
                            checked_node.Checked = !checked_node.Checked;
                            if (NodeCheckChanged != null)
                            {
                                NodeCheckChanged(this, checked_node);
                            }                     
                            Invalidate(ClientRectangle);
                            return;
                        }
                    }

                    // Clearing the field first makes the setter below run even when the same node
                    // is clicked again, so SelectedIndexChanged fires on every row click. A click
                    // on empty space leaves SelectedNode null without raising that event.
                    selectedNode = null;

                    // Selected Node
                    TreeListNode selected = TreeNodeInArea(e);
                    if (selected != null)
                    {
                        if (!selected.Selected)
                        {
                            // Clicking a node that is already selected skips the global clear, so
                            // other nodes keep their flags until the mouse-up reselect.
                            UnselectNodes(nodes);
                        }
                        selected.Focused = true;
                        selected.Selected = true;
                        curNode = selected;

                        SelectedNode = selected;

                        // Order per click: SelectedIndexChanged from the setter, then
                        // NodeMouseClick, then ImageMouseClick if an image was hit, then the
                        // editor opens if text was hit.
                        if (NodeMouseClick != null)
                        {
                            NodeMouseClick(this, selected);
                        }

                        //图标
                        int imageCol = ImageInNodeArea(selected, e);
                        if (imageCol >= 0)
                        {
                            if (ImageMouseClick != null)
                            {
                                ImageMouseClick(this, selected, imageCol);
                            }
                        }

                        //编辑文本
                        if (editContent)
                        {
                            // Editing opens only with EditContent and only when the press lands
                            // inside the text rectangle stored by the last paint.
                            int editColumn = TextInNodeArea(selected, e);
                            if (editColumn >= 0)
                            {
                                txtLineText.Tag = selected;
                                ShowLineTxtBox(editColumn);
                            }
                        }
                    }
                    else
                    {
                        // Empty space was clicked, so the previous anchor node loses its focus and
                        // selection.
                        if (curNode != null)
                        {
                            curNode.Focused = false;
                            curNode.Selected = false;
                        }
                    }

                    Invalidate();
                }
                // Multi Selected Node
                else if (multiSelectMode == MultiSelectMode.Range)
                {
                    UnfocusNodes(nodes);
                    TreeListNode selected = TreeNodeInArea(e);
                    if (selected != null)
                    {
                        if (selected.Selected)
                        {
                            selected.Focused = false;
                            selected.Selected = false;
                            curNode = null;
                        }
                        else
                        {
                            // With no anchor, the first sibling acts as the anchor. For example,
                            // anchor index 1 and clicked index 4 select siblings 1 through 4 and
                            // clear the rest of that parent's children.
                            if (curNode == null)
                            {
                                curNode = selected.Parent.Nodes[0];
                            }

                            int start = Math.Min(curNode.Index, selected.Index);
                            int end = Math.Max(curNode.Index, selected.Index);

                            if (selected.Parent != null)
                            {
                                for (int i = 0; i < selected.Parent.Nodes.Count; i++)
                                {
                                    if (i >= start && i <= end)
                                    {
                                        selected.Parent.Nodes[i].Selected = true;
                                    }
                                    else
                                    {
                                        selected.Parent.Nodes[i].Selected = false;
                                    }
                                }
                            }

                            // The anchor itself is not moved, so later clicks extend the range
                            // from the same node.
                            curNode.Focused = true;
                        }
                        Invalidate();
                    }
                }
                else if (multiSelectMode == MultiSelectMode.Selective)
                {
                    UnfocusNodes(nodes);
                    TreeListNode selected = TreeNodeInArea(e);
                    if (selected != null)
                    {
                        // Selective mode toggles only the clicked node and leaves every other
                        // selection as it is.
                        if (selected.Selected)
                        {
                            selected.Focused = false;
                            selected.Selected = false;
                            curNode = null;
                        }
                        else
                        {
                            selected.Focused = true;
                            selected.Selected = true;
                            curNode = selected;
                        }
                        Invalidate();
                    }
                }
            }
        }

        protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // F5 switches between expanding and collapsing every node according to allCollapsed,
            // and raises the matching event with a null node.
            if (e.KeyCode == Keys.F5)
            {
                if (allCollapsed)
                {
                    ExpandAll();
                    if (AfterExpandAll != null)
                    {
                        AfterExpandAll(this, null);
                    }
                }
                else
                {
                    CollapseAll();
                    if (AfterCollapseAll != null)
                    {
                        AfterCollapseAll(this, null);
                    }
                }
            }
        }

        protected override void Attach()
        {
            // The handlers subscribed here must mirror those removed in Detach.
            base.Attach();

            // Attach mouse event handler
            nodes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnSubControlMouseDown);
            nodes.NodesChanged += new EventHandler(OnNodesChanged);
            columns.WidthResized += new EventHandler(OnColumnWidthResize);
        }

        protected override void Detach()
        {
            // A new delegate for the same method and target compares equal, so each -= removes the
            // handler added in Attach.
            base.Detach();

            // Dttach mouse event handler
            nodes.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.OnSubControlMouseDown);
            nodes.NodesChanged -= new EventHandler(OnNodesChanged);
            columns.WidthResized -= new EventHandler(OnColumnWidthResize);
        }

        /// <summary>
        /// Resize the scroll bars when the control or tree size has changed.
        /// </summary>
        public override void AdjustScrollbars()
        {
            vsize = vscrollBar.Width;
            hsize = 0;

            allRowsHeight = 0;
            for (int i = 0; i < nodes.Count; i++)
            {
                // Each root adds one row plus one row per count from GetVisibleNodeCount(true).
                // For example, with itemheight 20 and three roots where one reports 2, the total
                // is 60 + 20 + 20 = 100.
                allRowsHeight += itemheight + itemheight * nodes[i].GetVisibleNodeCount(true);
            }
            // One spare row is added whenever any rows exist, so 100 becomes 120 and the last row
            // can scroll fully into view.
            if (allRowsHeight > 0)
                allRowsHeight += itemheight;

            // Height left for rows: client height minus the header and 2 pixels of border. hsize
            // is 0 at this point.
            vheight = ClientRectangle.Height - headerBuffer - hsize - 2;

            vscrollBar.Left = ClientRectangle.Left + ClientRectangle.Width - vscrollBar.Width;
            vscrollBar.Top = ClientRectangle.Top + headerBuffer;
            vscrollBar.Height = vheight;

            vscrollBar.Maximum = allRowsHeight;
            // LargeChange is one page of rows, kept at 0 when the client is shorter than the
            // header.
            vscrollBar.LargeChange = vheight > 0 ? vheight : 0;

            if (allRowsHeight > vheight)
            {
                vscrollBar.Show();
                vsize = vscrollBar.Width;
            }
            else
            {
                vscrollBar.Hide();
                // When everything fits, the offset is reset to 0; GeneraProjectRect subtracts
                // vscrollBar.Value, so a leftover offset would shift rows with no way to scroll
                // them back.
                vscrollBar.Value = 0;
                vsize = 0;
            }
        }

        /// <summary>
        /// Draws headers
        /// </summary>
        protected override void DrawHeaders(Graphics g, Rectangle r)
        {
            Brush brsfg;

            // Columns may have been added since the last rebuild, and the loop below indexes both
            // rectangle arrays by column.
            if (columnRects.Length < columns.Count)
                GenerateColumnRects();

            if (headerStyle != ColumnHeaderStyle.None)
            {
                brsfg = SystemBrushes.ControlText;
                g.Clip = new System.Drawing.Region(new System.Drawing.Rectangle(r.Left + 2, r.Top + 2, r.Width - 5, r.Top + headerBuffer));
                for (int i = 0; i < columns.Count; i++)
                {
                    Font nFont = this.Font;
                    // Only the column under the mouse is drawn in bold.
                    if (lastColHovered > -1 && lastColHovered == i)
                    {
                        nFont = new Font(this.Font, FontStyle.Bold);
                    }

                    g.FillRectangle(new System.Drawing.SolidBrush(headerColor), columnRects[i]);
                    // A gray divider is drawn at the left edge of each column's resize grip, from
                    // 2 pixels below the header top down to a font height plus 4.
                    g.DrawLine(new Pen(Color.Gray, 1), columnSizeRects[i].Left, columnSizeRects[i].Top + 2, columnSizeRects[i].Left, columnSizeRects[i].Top + nFont.Height + 4);
                    string text = "";
                    int x2 = columnRects[i].Left;
                    if (columns[i].TextAlign == HorizontalAlignment.Left)
                    {
                        text = TruncatedString(columns[i].Text, columns[i].Width, 0, g);
                        g.DrawString(text, nFont, brsfg, x2 + 4, r.Top + 5);
                    }
                    else if (columns[i].TextAlign == HorizontalAlignment.Right)
                    {
                        text = TruncatedString(columns[i].Text, columns[i].Width, 0, g);
                        // Right-aligned text ends 8 pixels before the column edge. For example, a
                        // column starting at 102 that is 100 wide, with text measuring 40, draws
                        // that text at x 156.
                        g.DrawString(text, nFont, brsfg, x2 + columns[i].Width - StringTools.MeasureDisplayStringWidth(g, text, nFont) - 8, r.Top + 5);
                    }
                    else
                    {
                        text = TruncatedString(columns[i].Text, columns[i].Width, 0, g);
                        // Centred text starts at the column middle minus half the measured width.
                        g.DrawString(text, nFont, brsfg, x2 + columns[i].Width / 2 - StringTools.MeasureDisplayStringWidth(g, text, nFont) / 2, r.Top + 5);
                    }
                }
            }
        }

        /// <summary>
        /// Draws rows
        /// </summary>
        protected override void DrawRows(Graphics g, Rectangle r)
        {
            // Layout runs first on every paint, so the row rectangles read during rendering, and
            // later by the hit tests, all come from this pass.
            GeneraNodeRect();

            for (int i = 0; i < nodes.Count; i++)
            {
                RenderTreeNode(nodes[i], g, 0);
            }
        }

        private void RenderTreeNode(TreeListNode node, System.Drawing.Graphics g, int level)
        {
            // The row rectangle comes from GeneraProjectRect. A drop target is inset by 4 pixels
            // on the left, top and right.
            Rectangle r = node.RectTreeNode;
            if (dropNode == node)
            {
                r = new Rectangle(r.Left + 4, r.Top + 4, r.Width - 8, r.Height - 4);
            }
            int itemH = node.Height > 0 ? node.Height : itemheight;
            // Drawing is clipped to the row, with one extra pixel so the bottom separator and
            // frames stay visible.
            g.Clip = new Region(new Rectangle(r.Left, r.Top, r.Width + 1, itemH + 1));
            // A row scrolled partly under a visible header is clipped to start at headerheight, so
            // it does not paint over the headers.
            if (headerStyle != ColumnHeaderStyle.None && r.Top < headerheight)
            {
                g.Clip = new Region(new Rectangle(r.Left, headerheight, r.Width + 1, itemH + 1 - (headerheight - r.Top)));
            }

            // Rows lying entirely left of the client area skip drawing, but their expanded
            // children are still visited below.
            if (r.Right > 0)
            {
                Font nFont = this.Font;
                Color nColor = this.ForeColor;
                // A node ForeColor of Black counts as unset and the control's ForeColor is used
                // instead.
                if (node.ForeColor != Color.Black)
                    nColor = node.ForeColor;
                if (dropNode == node)
                {
                    nFont = new Font(this.Font.Name, this.Font.Size - 1.0f);
                    nColor = Color.FromArgb(68, nColor);
                }
                // Column 0 layout from the indented start: a 6-pixel expander slot, then 16 pixels
                // to the checkbox, then imageWid for any checkbox or image, then the text.
                int x = 0;
                int plusWid = 6;
                int checkBoxWid = 16;
                int imageWid = 0;
                int textWid = 0;

                // Indentation grows with depth. For example, at level 2 with indent 19, x is 38
                // and the expander is drawn at r.Left + 44.
                x = indent * level;
                // Draw background
                if (node.Selected)
                {
                    // Selection takes precedence over hover and row colors, and switches the text
                    // color to rowSelectForeColor.
                    g.FillRectangle(new System.Drawing.SolidBrush(rowSelectColor), r);
                    nColor = rowSelectForeColor;
                }
                else if (activedNode == node)
                {
                    g.FillRectangle(new System.Drawing.SolidBrush(rowTrackColor), r);
                }
                else
                {
                    // For rows that are neither selected nor hovered, odd Index rows get
                    // rowSpliteColor when SeparateColor is on, and any node BackColor other than
                    // Window is painted over that.
                    if (separateColor && node.Index % 2 != 0)
                    {
                        g.FillRectangle(new System.Drawing.SolidBrush(rowSpliteColor), r);
                    }
                    if (node.BackColor != SystemColors.Window)
                    {
                        g.FillRectangle(new System.Drawing.SolidBrush(node.BackColor), r);
                    }
                }

                //Plus
                if (node.Nodes.Count > 0)
                {
                    // An expander is drawn only for nodes with children, inside a 10-pixel box
                    // whose top is 4 pixels above the row middle.
                    RenderPlus(g, r.Left + x + plusWid, r.Top + r.Height / 2 - 4, 10, 10, node);
                }

                //CheckBox
                if (node.IsShowCheck && node.CheckColumnIndex == 0)
                {
                    int checkTmp = checkSize;
                    if (checkTmp <= 0 || checkTmp > r.Height - 12)
                        checkTmp = r.Height - 12;
                    checkTmp = r.Height - 12;
                    // A column-0 checkbox sits 16 pixels after the expander slot. For a 20-pixel
                    // row the box is 8 pixels and imageWid becomes 12, pushing the image after it.
                    RenderCheckBox(g, r.Left + x + plusWid + checkBoxWid, r.Top + (r.Height - checkTmp) / 2, checkTmp, checkTmp, node);
                    imageWid = checkTmp + 4;
                }

                // Draw Image
                if (node.Image != null)
                {
                    // Images default to a square 8 pixels shorter than the row, so a 20-pixel row
                    // gets 12 by 12. ImageSizeWidth fixes the width instead.
                    int edgeColX = r.Height - 8;
                    int imgWid = imageSizeWidth > 0 ? imageSizeWidth : edgeColX;
                    int imgHei = edgeColX;
                    Rectangle imgRec = new Rectangle(r.Left + x + plusWid + checkBoxWid + imageWid, r.Top + (r.Height - imgHei) / 2, imgWid, imgHei);

                    // With a fixed image width, portrait images are drawn in a box half that width
                    // plus 2, and a gray frame always outlines the full image box.
                    if (imageSizeWidth > 0)
                    {
                        if (node.Image.Width < node.Image.Height)
                        {
                            Rectangle subRec = new Rectangle(r.Left + x + plusWid + checkBoxWid + imageWid, r.Top + (r.Height - imgHei) / 2, imgWid / 2 + 2, imgHei);
                            g.DrawImage(node.Image, subRec);
                        }
                        else
                        {
                            g.DrawImage(node.Image, imgRec);
                        }
                        g.DrawRectangle(System.Drawing.Pens.Gray, imgRec);
                    }
                    else
                        g.DrawImage(node.Image, imgRec);
                    imageWid = imgRec.Width + 4;

                    // Stored for ImageInNodeArea, which drives the hand cursor and
                    // ImageMouseClick.
                    node.RectImage = imgRec;
                }
                // Draw Icon
                else if (smallImageList != null && node.ImageIndex >= 0 && node.ImageIndex < smallImageList.Images.Count)
                {
                    // Without a node image, the small image list entry at ImageIndex is drawn at
                    // its native size, vertically centred in the row.
                    Rectangle imgRect = new Rectangle(r.Left + x + plusWid + checkBoxWid + imageWid, r.Top + (r.Height - smallImageList.ImageSize.Height) / 2, smallImageList.ImageSize.Width, smallImageList.ImageSize.Height);
                    smallImageList.Draw(g, imgRect.Left, imgRect.Top, imgRect.Width, imgRect.Height, node.ImageIndex);
                    imageWid = smallImageList.ImageSize.Width + 4;

                    node.RectImage = imgRect;
                }

                // x position where the main text starts; the separator and drop marker also begin
                // here.
                int edge = r.Left + x + plusWid + checkBoxWid + imageWid + textWid;
                if (this.separateLine)
                {
                    g.DrawLine(new Pen(Color.LightGray), edge, r.Bottom - 1, r.Right, r.Bottom - 1);
                }

                //根线
                if (showRootLines)
                {
                    Pen rootLines = new Pen(Color.Gray, 1.0f);
                    rootLines.DashStyle = DashStyle.Dot;
                    // An expanded parent gets a dotted line running down from below its expander
                    // to the row bottom, toward its children.
                    if (node.Nodes.Count > 0 && node.IsExpanded)
                    {
                        g.DrawLine(rootLines, r.Left + x + plusWid + 4, r.Top + r.Height / 2 + 6, r.Left + x + plusWid + 4, r.Bottom);
                    }
                    // Child rows get a horizontal dotted connector from half an indent to their
                    // left. It stops at the expander for parents and runs on toward the checkbox
                    // slot for leaves.
                    if (level > 0)
                    {
                        if (node.Nodes.Count > 0)
                        {
                            g.DrawLine(rootLines, r.Left + x - indent / 2, r.Top + r.Height / 2, r.Left + x + plusWid, r.Top + r.Height / 2);
                        }
                        else
                        {
                            g.DrawLine(rootLines, r.Left + x - indent / 2, r.Top + r.Height / 2, r.Left + x + plusWid + checkBoxWid - 4, r.Top + r.Height / 2);
                        }
                        // A vertical connector runs from the row top to its middle. For every
                        // sibling except the last, the next statement continues it to the row
                        // bottom so it meets the next sibling's connector.
                        g.DrawLine(rootLines, r.Left + x - indent / 2, r.Top + r.Height / 2, r.Left + x - indent / 2, r.Top);

                        //x之前节点的下竖线
                        if (node.Index < node.Parent.Nodes.Count - 1)
                            g.DrawLine(rootLines, r.Left + x - indent / 2, r.Top + r.Height / 2, r.Left + x - indent / 2, r.Bottom);
                    }
                }

                if (dropNode == node)
                {
                    // The drop marker runs along the row top from the text start to 30 pixels
                    // short of the right edge.
                    g.DrawLine(new Pen(Color.DodgerBlue), edge, r.Top, r.Right - 30, r.Top);
                }

                //文本
                int tY = r.Top + (r.Height - nFont.Height) / 2;
                // tY centres one line of the row font vertically; tX is where the main text
                // begins.
                int tX = edge;
                int textx = tX;

                Color color = nColor;
                int maxLeftWid = 0;
                // Draw sub columns
                if (columns.Count > 0)
                {
                    // Sub-columns start at the right edge of column 0. RectText records the main
                    // text area for TextInNodeArea and the inline editor.
                    edge = r.Left + columns[0].Width;
                    node.RectText = new System.Drawing.Rectangle(textx, r.Top, columns[0].Width - textx, r.Height);
                }
                if (columns.Count > 0) // drop sub items if no columns
                {
                    // Sub-item j-1 is drawn in column j. The loop stops when either the sub-items
                    // or the columns run out, so 3 columns with 5 sub-items draw only 2 of them.
                    for (int j = 1; j <= node.SubItems.Count && j < columns.Count; j++)
                    {
                        // With ActiveShowColumn, sub-columns are drawn only on the hovered row.
                        if (activeShowColumn && activedNode != node)
                        {
                            continue;
                        }

                        int iconWid = 0;
                        //check box image
                        if (node.IsShowCheck && node.CheckColumnIndex == j)
                        {
                            // A checkbox placed in this column is drawn before any image, 4 pixels
                            // from the column edge. iconWid then moves the image and left-aligned
                            // text past it.
                            iconWid += 4;
                            int checkTmp = checkSize;
                            if (checkTmp <= 0 || checkTmp > r.Height - 12)
                                checkTmp = r.Height - 12;
                            RenderCheckBox(g, edge + iconWid, r.Top + (r.Height - checkTmp) / 2, checkTmp, checkTmp, node);
                            iconWid += checkTmp + 4;
                        }

                        // An explicit sub-item Image takes precedence over its ImageIndex in the
                        // small image list.
                        int imageColumn = node.SubItems[j - 1].ImageIndex;
                        // draw image
                        if (node.SubItems[j - 1].Image != null)
                        {
                            iconWid += 4;
                            Image image = node.SubItems[j - 1].Image;
                            Rectangle imgRect = new Rectangle(edge + iconWid, r.Top + (r.Height - image.Height) / 2, image.Width, image.Height);
                            g.DrawImage(image, imgRect);
                            iconWid += image.Width + 4;
                            node.SubItems[j - 1].RectImage = imgRect;
                        }
                        // draw image
                        else if (smallImageList != null && imageColumn >= 0 && imageColumn < smallImageList.Images.Count)
                        {
                            iconWid += 4;
                            Rectangle imgRect = new Rectangle(edge + iconWid, r.Top + (r.Height - smallImageList.ImageSize.Height) / 2, smallImageList.ImageSize.Width, smallImageList.ImageSize.Height);
                            g.DrawImage(smallImageList.Images[imageColumn], imgRect);
                            iconWid += smallImageList.ImageSize.Width + 4;
                            node.SubItems[j - 1].RectImage = imgRect;
                        }

                        if (columns[j].ForeColor != Color.Black)
                            color = columns[j].ForeColor;
                        Brush brs = new System.Drawing.SolidBrush(color);
                        Font nFontSub = nFont;
                        if (columns[j].Font != null)
                            nFontSub = columns[j].Font;

                        string subText = node.SubItems[j - 1].Text;
                        int wid = columns[j].Width;
                        String ntxt = StringTools.TruncatedString(subText, wid, 0, nFontSub, g);
                        int txtEdge = (int)g.MeasureString(ntxt, nFontSub).Width;
                        // Only left alignment accounts for the icons. For example, in an 80-pixel
                        // column with text 30 wide, right alignment starts the text at edge + 50
                        // and centring at edge + 25.
                        if (columns[j].TextAlign == HorizontalAlignment.Left)
                        {
                            textx = edge + iconWid;
                        }
                        else if (columns[j].TextAlign == HorizontalAlignment.Right)
                        {
                            textx = edge + wid - txtEdge;
                        }
                        else
                        {
                            textx = edge + (wid - txtEdge) / 2;
                        }

                        // For cells without any image, the text bounds are stored as RectImage, so
                        // hovering or clicking such text is treated by ImageInNodeArea as an image
                        // hit.
                        if (node.SubItems[j - 1].Image == null && imageColumn < 0)
                        {
                            node.SubItems[j - 1].RectImage = new System.Drawing.Rectangle(textx, tY, txtEdge, itemheight);
                        }
                        g.DrawString(ntxt, nFontSub, brs, textx, tY);

                        // Records where the first sub-column's text starts, so that auto-size mode
                        // can stop the main text before it.
                        if (maxLeftWid == 0)
                        {
                            maxLeftWid = textx;
                        }

                        // Each column advances by its own width even when its sub-item had no
                        // text.
                        edge += columns[j].Width;
                    }
                }

                // Draw main column
                if (columns.Count > 0)
                {
                    Brush brsMain = new System.Drawing.SolidBrush(nColor);
                    int txtEdge = columns[0].Width;
                    // In auto-size mode the main text is limited to the gap before the first
                    // sub-column's text. For example, with tX 60, maxLeftWid 150 and column 0 at
                    // 200, the limit becomes 90.
                    if (columnAutoSize)
                    {
                        if (maxLeftWid > 0)
                            if (maxLeftWid - tX <= txtEdge)
                                txtEdge = maxLeftWid - tX;
                    }
                    // Truncation is also given the indentation plus the expander slot, so deeper
                    // rows get less room for text.
                    String ntxt = StringTools.TruncatedString(node.Text, txtEdge, x + plusWid, nFont, g);

                    //no sub title
                    if (string.IsNullOrEmpty(node.SubTitle))
                    {
                        g.DrawString(ntxt, nFont, brsMain, tX, tY);
                    }
                    //have sub title
                    else
                    {
                        // With a subtitle, the title and an 8-point gray subtitle are stacked, and
                        // the pair is centred in the row.
                        Font subTitleFont = new Font(nFont.Name, 8);
                        string subTitle = StringTools.TruncatedString(node.SubTitle, txtEdge, x + plusWid, nFont, g);
                        int titleY = r.Top + (r.Height - nFont.Height - subTitleFont.Height) / 2;
                        g.DrawString(ntxt, nFont, brsMain, tX, titleY);
                        g.DrawString(subTitle, subTitleFont, Brushes.Gray, tX, titleY + nFont.Height);
                    }
                }
            }

            // Children are drawn after their parent, only when it is expanded, at one more level
            // of indentation.
            if (node.IsExpanded)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    RenderTreeNode(node.Nodes[i], g, level + 1);
                }
            }
        }

        /// <summary>
        /// Renders minus sign in treelist, override to control appearance.
        /// </summary>
        private void RenderPlus(System.Drawing.Graphics g, int x, int y, int w, int h, TreeListNode node)
        {
            // Expanded nodes get a downward chevron; collapsed nodes get a right-pointing one,
            // shifted 2 pixels right and 3 pixels up.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (node.IsExpanded)
            {
                System.Drawing.PointF[] ends = new System.Drawing.PointF[3];
                ends[0] = new System.Drawing.PointF(x, y);
                ends[1] = new System.Drawing.PointF(x + w / 2, y + h / 2);
                ends[2] = new System.Drawing.PointF(x + w, y);
                g.DrawLines(new System.Drawing.Pen(rowExpandColor, 2), ends);
            }
            else
            {
                System.Drawing.PointF[] ends = new System.Drawing.PointF[3];
                ends[0] = new System.Drawing.PointF(x + 2, y - 3);
                ends[1] = new System.Drawing.PointF(x + 2 + w / 2, y - 3 + h / 2);
                ends[2] = new System.Drawing.PointF(x + 2, y - 3 + h);
                g.DrawLines(new System.Drawing.Pen(rowExpandColor, 2), ends);
            }
            g.SmoothingMode = SmoothingMode.Default;
            // Stored for PlusInArea; only nodes drawn with an expander get this rectangle set
            // here.
            node.RectTreePlus = new Rectangle(x, y, w, h);
        }
        private void RenderCheckBox(System.Drawing.Graphics g, int x, int y, int w, int h, TreeListNode node)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            if (node.Checked)
            {
                g.DrawRectangle(new System.Drawing.Pen(rowCheckColor, 1), x, y, w, h);
                System.Drawing.PointF[] ends = new System.Drawing.PointF[3];
                ends[0] = new System.Drawing.PointF(x + 4, y + h / 2);
                ends[1] = new System.Drawing.PointF(x + w / 2 - 1, y + h - 5);
                ends[2] = new System.Drawing.PointF(x + w - 4, y + 3);
                g.DrawLines(new System.Drawing.Pen(rowCheckColor, 2), ends);
            }
            else
            {
                g.DrawRectangle(new System.Drawing.Pen(rowCheckColor, 1), x, y, w, h);
            }

            // The same rule OnMouseDown uses before toggling. Locked boxes get a translucent gray
            // overlay.
            bool bCanUse = (checkEnable && node.CheckEnable) || node.CheckEnableAll;
            if (!bCanUse)
            {
                g.FillRectangle(new System.Drawing.SolidBrush(Color.FromArgb(56, Color.Gray)), x, y, w, h);
            }
            g.SmoothingMode = SmoothingMode.Default;
            // Stored for CheckboxInArea hit tests.
            node.RectTreeCheckbox = new Rectangle(x, y, w, h);
        }

        private void txtLineText_KeyDown(object sender, KeyEventArgs e)
        {
            // Both Enter and Escape call HideLineTxtBox with its default save flag, so Escape also
            // writes the edited text back.
            if (e.KeyCode == System.Windows.Forms.Keys.Return ||
                e.KeyCode == System.Windows.Forms.Keys.Escape) // 回车键或者ESC键
            {
                HideLineTxtBox();
            }
        }

        private void txtLineText_LostFocus(object sender, EventArgs e)
        {
            // Leaving the editor commits the edit in the same way as Enter.
            HideLineTxtBox();
        }

        private void ShowLineTxtBox(int editColumn, bool selectAll = false)
        {
            // Requires the caller to have put the node to edit in Tag; without it nothing is
            // shown.
            if (this.txtLineText.Tag == null)
                return;
            TreeListNode node = this.txtLineText.Tag as TreeListNode;

            Rectangle r = node.RectText;
            Color nColor = this.ForeColor;
            // This marker is what allows HideLineTxtBox to write the text back; HideLineTxtBox
            // clears it again.
            this.txtLineText.AccessibleDescription = "Save";
            if (editColumn == 0)
            {
                this.txtLineText.Text = node.Text;
                if (node.ForeColor != Color.Black)
                    nColor = node.ForeColor;
            }
            else
            {
                // Columns after 0 load the text of sub-item editColumn - 1.
                this.txtLineText.Text = node.SubItems[editColumn - 1].Text;
            }

            // The box is nudged down by half of what the font height falls short of 23. For
            // example, font height 15 gives heightDif 4 and needHeight 21; in a 20-pixel row, y =
            // r.Y + 4 + (20 - 21) / 2, and C# integer division makes that r.Y + 4.
            int heightDif = (23 - this.Font.Height) / 2;
            if (heightDif < 0)
                heightDif = 0;
            int needWidth = r.Width - 4;
            int needHeight = (this.Font.Height) + 6;
            int x = r.X + 2;
            int y = r.Y + heightDif + (r.Height - needHeight) / 2;
            this.txtLineText.Location = new System.Drawing.Point(x, y);
            this.txtLineText.MinimumSize = new System.Drawing.Size(needWidth, needHeight);
            this.txtLineText.Font = this.Font;
            this.txtLineText.Multiline = false;
            this.txtLineText.ClientSize = new System.Drawing.Size(needWidth, needHeight);
            this.txtLineText.BorderStyle = BorderStyle.None;
            this.txtLineText.BackColor = Color.White;
            this.txtLineText.ForeColor = nColor;
            // Setting Parent adds the box to this control's Controls, which HideLineTxtBox later
            // checks and removes.
            this.txtLineText.Parent = this;
            // EditNode selects the whole text; clicks from OnMouseDown place the caret at the end
            // instead.
            if (selectAll)
                this.txtLineText.SelectAll();
            else
                this.txtLineText.Select(this.txtLineText.Text.Length, 0);
            this.txtLineText.Visible = true;
            this.txtLineText.Focus();
        }

        private void HideLineTxtBox(bool save = true)
        {
            // Text is written back only when saving is requested, a node is attached and the
            // "Save" marker is present.
            if (save && txtLineText.Tag != null && txtLineText.AccessibleDescription != null && txtLineText.AccessibleDescription == "Save")
            {
                // Save editted textbox content to node
                TreeListNode node = txtLineText.Tag as TreeListNode;
                // NodeEdited fires only when the text actually changed.
                if (node.Text != txtLineText.Text)
                {
                    node.Text = txtLineText.Text;
                    if (NodeEdited != null)
                    {
                        NodeEdited(this, node);
                    }
                }
            }

            // Tag and the marker are cleared before the box is removed, so any nested call, such
            // as one from LostFocus, finds nothing left to save.
            this.txtLineText.Tag = null;
            this.txtLineText.AccessibleDescription = "";
            if (this.txtLineText.Visible)
            {
                if (this.Controls.Contains(this.txtLineText))
                {
                    this.Controls.Remove(this.txtLineText);
                }
                this.txtLineText.Visible = false;
            }
        }

        #region 编辑节点
        /// <summary>
        /// Mark the DrawArea of per node to no draw .
        /// </summary>
        private void GeneraNodeRect()
        {
            // Only root rows are reset here. Hidden descendants may keep an old DrawArea, but
            // every hit test descends only into expanded nodes, so they are never reached.
            for (int i = 0; i < nodes.Count; i++)
            {
                nodes[i].DrawArea = false;
            }

            int totalHeight = 0;
            for (int i = 0; i < nodes.Count; i++)
            {
                // totalHeight accumulates row heights in display order across all roots and their
                // expanded descendants.
                GeneraProjectRect(nodes[i], ClientRectangle, 0, i, ref totalHeight);
            }
        }

        /// <summary>
        /// tag the per node whether be give a  DrawArea.
        /// </summary>
        private void GeneraProjectRect(TreeListNode treeListNode, System.Drawing.Rectangle srTree,
            int level, int index, ref int totalHeight)
        {
            int headerHeight = this.headerBuffer;
            // Rows are offset by both scroll values and span allColsWidth. For example, with
            // headerBuffer 20, itemheight 20 and a vertical scroll of 30, the first row's top is
            // -10 and the second row's is 10.
            Rectangle r = new Rectangle(srTree.Left - hscrollBar.Value, srTree.Top + headerHeight + totalHeight - vscrollBar.Value, allColsWidth, this.itemheight);
            treeListNode.RectTreeNode = r;
            treeListNode.DrawArea = true;
            // The rectangle always uses itemheight, but a node with its own positive Height pushes
            // the following rows down by that height instead.
            int itemH = treeListNode.Height > 0 ? treeListNode.Height : itemheight;
            totalHeight = totalHeight + itemH;

            if (treeListNode.IsExpanded)
            {
                for (int i = 0; i < treeListNode.Nodes.Count; i++)
                {
                    GeneraProjectRect(treeListNode.Nodes[i], srTree, level + 1, i, ref totalHeight);
                }
            }
        }

        /// <summary>
        /// Calculate the each column.
        /// </summary>
        protected void GenerateColumnRects()
        {
            // Columns are separated by a 1-pixel gap, and each grip is the last 4 pixels of its
            // column. For example, widths 100 and 50 give rectangles at x 2 and 103, grips at 98
            // and 149, and allColsWidth 150, which does not count the gaps.
            columnRects = new System.Drawing.Rectangle[columns.Count];
            columnSizeRects = new System.Drawing.Rectangle[columns.Count];
            int x = 2 - hscrollBar.Value;
            int wid = 0;
            allColsWidth = 0;

            for (int i = 0; i < columns.Count; i++)
            {
                wid = columns[i].Width;
                columnRects[i] = new Rectangle(x, ClientRectangle.Top + 2, wid, this.headerBuffer);
                columnSizeRects[i] = new Rectangle(x + wid - 4, ClientRectangle.Top + 2, 4, this.headerBuffer);
                x += wid + 1;
                allColsWidth += wid;
            }
        }
        #endregion

        #region 节点查找
        /// <summary>
        /// Find out whether mouse in node's area.
        /// </summary>
        private TreeListNode TreeNodeInArea(System.Windows.Forms.MouseEventArgs e)
        {
            return TreeNodeInArea(nodes, e);
        }

        private TreeListNode TreeNodeInArea(TreeListNodeCollection lstNode, MouseEventArgs e)
        {
            // Depth-first search: a parent is tested before its children, and only expanded
            // subtrees are searched.
            foreach (TreeListNode node in lstNode)
            {
                if (!node.DrawArea)
                {
                    continue;
                }
                Rectangle rs = node.RectTreeNode;
                // Edges are inclusive on both sides. A point on the border shared by two rows, for
                // example y 40 for rows at 20 and 40 that are 20 tall, therefore matches the
                // earlier row.
                if (rs.Left <= e.X && rs.Left + rs.Width >= e.X
                    && rs.Top <= e.Y && rs.Top + rs.Height >= e.Y)
                {
                    return node;
                }
                if (node.IsExpanded)
                {
                    TreeListNode findNode = TreeNodeInArea(node.Nodes, e);
                    if (findNode != null)
                    {
                        return findNode;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Find out whether mouse in node's "Plus" icon area.
        /// </summary>
        private TreeListNode PlusInArea(System.Windows.Forms.MouseEventArgs e)
        {
            return PlusInArea(nodes, e);
        }

        private TreeListNode PlusInArea(TreeListNodeCollection lstNode, MouseEventArgs e)
        {
            // Same walk as TreeNodeInArea, but tested against the expander rectangles stored by
            // RenderPlus.
            foreach (TreeListNode node in lstNode)
            {
                if (!node.DrawArea)
                {
                    continue;
                }
                Rectangle rs = node.RectTreePlus;
                if (rs.Left <= e.X && rs.Left + rs.Width >= e.X
                    && rs.Top <= e.Y && rs.Top + rs.Height >= e.Y)
                {
                    return node;
                }
                if (node.IsExpanded)
                {
                    TreeListNode findNode = PlusInArea(node.Nodes, e);
                    if (findNode != null)
                    {
                        return findNode;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Find out whether mouse in node's checkbox area.
        /// </summary>
        private TreeListNode CheckboxInArea(System.Windows.Forms.MouseEventArgs e)
        {
            return CheckboxInArea(nodes, e);
        }

        private TreeListNode CheckboxInArea(TreeListNodeCollection lstNode, MouseEventArgs e)
        {
            // Same walk as TreeNodeInArea, but tested against the checkbox rectangles stored by
            // RenderCheckBox.
            foreach (TreeListNode node in lstNode)
            {
                if (!node.DrawArea)
                {
                    continue;
                }
                Rectangle rs = node.RectTreeCheckbox;
                if (rs.Left <= e.X && rs.Left + rs.Width >= e.X
                    && rs.Top <= e.Y && rs.Top + rs.Height >= e.Y)
                {
                    return node;
                }
                if (node.IsExpanded)
                {
                    TreeListNode findNode = CheckboxInArea(node.Nodes, e);
                    if (findNode != null)
                    {
                        return findNode;
                    }
                }
            }

            return null;
        }

        private int ImageInNodeArea(TreeListNode node, MouseEventArgs e)
        {
            int findCol = -1;
            for (int col = 0; col < columns.Count; col++)
            {
                // Column 0 uses the node image rectangle. Later columns use their sub-item's
                // rectangle, falling back to the node rectangle when that sub-item does not exist.
                // The first column hit wins.
                Rectangle rs = node.RectImage;
                if (col > 0 && col - 1 < node.SubItems.Count)
                {
                    rs = node.SubItems[col - 1].RectImage;
                }
                if (rs.Left <= e.X && rs.Left + rs.Width >= e.X
                    && rs.Top <= e.Y && rs.Top + rs.Height >= e.Y)
                {
                    findCol = col;
                    break;
                }
            }

            return findCol;
        }

        private int TextInNodeArea(TreeListNode node, MouseEventArgs e)
        {
            int findCol = -1;
            for (int col = 0; col < columns.Count; col++)
            {
                // Tests against the main text rectangle stored by RenderTreeNode. The result is -1
                // when the pointer is outside it or there are no columns.
                Rectangle rs = node.RectText;
                if (rs.Left <= e.X && rs.Left + rs.Width >= e.X
                    && rs.Top <= e.Y && rs.Top + rs.Height >= e.Y)
                {
                    findCol = col;
                    break;
                }
            }

            return findCol;
        }
        #endregion

        #region 多选节点
        /// <summary>
        /// Returns the selected nodes in a treelistnodecollection.  Used for multi-select treelist.
        /// </summary>
        private TreeListNodeCollection GetSelectedNodes(TreeListNode node)
        {
            TreeListNodeCollection selected = new TreeListNodeCollection();

            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Selected)
                {
                    selected.Add(node.Nodes[i]);
                }

                // Selected nodes inside collapsed parents are not collected, and the result lists
                // nodes in display order.
                if (node.Nodes[i].IsExpanded)
                {
                    TreeListNodeCollection lstSubSelected = GetSelectedNodes(node.Nodes[i]);
                    for (int j = 0; j < lstSubSelected.Count; j++)
                    {
                        selected.Add(lstSubSelected[j]);
                    }
                }
            }
            return (selected);
        }
        #endregion

        private void UnButtonImageNodes(TreeListNodeCollection nodecol)
        {
            for (int i = 0; i < nodecol.Count; i++)
            {
                // Resets every node at every depth, collapsed or not, before the hover state is
                // worked out again.
                UnButtonImageNodes(nodecol[i].Nodes);
                nodecol[i].ButtonImageIndex = -1;
            }
        }
        private void UnfocusNodes(TreeListNodeCollection nodecol)
        {
            for (int i = 0; i < nodecol.Count; i++)
            {
                // Clears focus on every node at every depth, collapsed or not, and leaves Selected
                // as it is.
                UnfocusNodes(nodecol[i].Nodes);
                nodecol[i].Focused = false;
            }
        }
        private void UnselectNodes(TreeListNodeCollection nodecol)
        {
            for (int i = 0; i < nodecol.Count; i++)
            {
                // Clears both flags on every node at every depth, including hidden children of
                // collapsed parents.
                UnselectNodes(nodecol[i].Nodes);
                nodecol[i].Focused = false;
                nodecol[i].Selected = false;
            }
        }

        /// <summary>
        /// Calculates the column needed for a treelistview after a node has been clicked.
        /// </summary>
        private void AutoSetColWidth(TreeListNodeCollection nodes, ref int mwid, ref int twid, int i, int level)
        {
            // With column i above 0, a node with fewer than i sub-items counts as empty text.
            for (int node_num = 0; node_num < nodes.Count; node_num++)
            {
                string drawTxt = "";
                if (i > 0)
                    drawTxt = i - 1 < nodes[node_num].SubItems.Count ? nodes[node_num].SubItems[i - 1].Text : "";
                else
                    drawTxt = nodes[node_num].Text;
                // Only text before the first line break is measured. A break at position 0 is not
                // cut, because IndexOf must be greater than 0.
                if (drawTxt.IndexOf("\r\n") > 0)
                {
                    drawTxt = drawTxt.Substring(0, drawTxt.IndexOf("\r\n"));
                }
                twid = GetStringWidth(drawTxt);
                twid = twid + 5;
                // Column 0 also counts the indentation, 22 pixels for the expander and checkbox,
                // and 18 more if there is an image list. For example, at level 2 with indent 19,
                // text 60 wide and an image list, the total is 60 + 5 + 38 + 22 + 18 = 143.
                if (i == 0)
                {
                    twid = twid + level * indent;
                    twid = twid + 22;
                    if (smallImageList != null)
                    {
                        twid = twid + 18;
                    }
                }
                // The header image adds 18 pixels to each node's width, so once to the maximum.
                if (columns[i].Image != null)
                    twid = twid + 18;
                if (twid > mwid)
                    mwid = twid;
                // Only expanded descendants take part, matching what is currently visible.
                if (nodes[node_num].Nodes.Count > 0 && nodes[node_num].IsExpanded)
                {
                    AutoSetColWidth(nodes[node_num].Nodes, ref mwid, ref twid, i, level + 1);
                }
            }
        }
        #region  公共方法

        /// <summary>
        /// Collapse the all The TreeListNode.
        /// </summary>
        public void CollapseAll()
        {
            foreach (TreeListNode node in nodes)
            {
                node.CollapseAll();
            }
            // allCollapsed records the last bulk action, so the next F5 does the opposite.
            allCollapsed = true;
            AdjustScrollbars();
            Invalidate();
        }
        /// <summary>
        /// Expand the all The TreeListNode.
        /// </summary>
        public void ExpandAll()
        {
            foreach (TreeListNode node in nodes)
            {
                node.ExpandAll();
            }
            // Cleared so that the next F5 collapses everything.
            allCollapsed = false;
            AdjustScrollbars();
            Invalidate();
        }

        /// <summary>
        /// Edit the row in specified node.
        /// </summary>
        public void EditNode(TreeListNode editnode, bool addNode)
        {
            // For a newly added node, the rows are first drawn into an offscreen bitmap so that
            // layout runs and the node's RectText exists before the editor is positioned by it.
            if (addNode)
            {
                Bitmap bm = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
                Graphics g = Graphics.FromImage(bm);
                DrawRows(g, ClientRectangle);
            }

            // The editor always opens on column 0 with its whole text selected.
            txtLineText.Tag = editnode;
            ShowLineTxtBox(0, true);
        }

        /// <summary>
        /// Gets the node at a specified location.  Does not support non-essential element return.
        /// Equivalent but less efficient than, GetDataRecordByTopParentIdx.
        /// TreeVeiwNode TVN = (TreeViewNode)TreeList.GetNodeAt(x,y).Tag .
        /// </summary>
        /// <param name="x">Mouse x</param>
        /// <param name="y">Mouse y</param>
        /// <returns>The node at the specified co-ordinates.</returns>
        public TreeListNode GetNodeAt(int x, int y)
        {
            return GetNodeAt(new System.Drawing.Point(x, y));
        }

        /// <summary>
        /// Gets the node at a specified location.  Does not support non-essential element return.
        /// Equivalent but less efficient than, GetDataRecordByTopParentIdx.
        /// TreeVeiwNode TVN = (TreeViewNode)TreeList.GetNodeAt(x,y).Tag .
        /// </summary>
        /// <param name="pt">The location in the control as a Point.</param>
        /// <returns>The node at the specified location.</returns>
        public TreeListNode GetNodeAt(Point pt)
        {
            // Wraps the point in a synthetic left-button event so the row hit test can be reused.
            // Results depend on the rectangles from the last paint.
            return TreeNodeInArea(new MouseEventArgs(MouseButtons.Left, 1, pt.X, pt.Y, 0));
        }

        /// <summary>
        /// Set once the nested search finds the node, so that every enclosing loop stops adding
        /// rows. EnsureVisible resets it before each search.
        /// </summary>
        private bool b_fand = false;
        /// <summary>
        /// Returns the target's display row index, counting expanded descendants. For example, with
        /// roots A (expanded, children A1 and A2) and B, searching for A2 returns 2 from A's
        /// subtree, and the loop then stops at B because the flag is set. If the node is not found,
        /// the result is the total visible row count.
        /// </summary>
        private int GetTreeListNodePos(TreeListNode node)
        {
            int fheight = 0;
            for (int i = 0; i < nodes.Count; i++)
            {
                TreeListNode nTemp = nodes[i];
                if (nTemp == node)
                        return fheight;

                if (b_fand)
                    break;
                if (nTemp.IsExpanded && nTemp.Nodes.Count > 0)
                {
                    fheight += GetTreeListNodePos(nTemp, node);
                }
                else
                    fheight++;
            }

            return fheight;

        }

        private int GetTreeListNodePos(TreeListNode n, TreeListNode node)
        {
            // Starts at 1 to count the parent row itself, then adds one row per leaf child or a
            // subtree's full count, returning as soon as the target is found.
            int fheight = 1;
            for (int i = 0; i < n.Nodes.Count; i++)
            {
                TreeListNode nTemp = n.Nodes[i];
                if (nTemp == node)
                {
                    b_fand = true;
                    return fheight;
                }

                if (b_fand)
                    break;
                if (nTemp.IsExpanded && nTemp.Nodes.Count > 0)
                {
                    fheight += GetTreeListNodePos(nTemp, node);
                }
                else
                    fheight++;
            }

            return fheight;
        }

        public void EnsureVisible(TreeListNode node)
        {
            // Must be reset first; a flag left over from an earlier search would stop the walk at
            // the first root.
            b_fand = false;
            int item = GetTreeListNodePos(node);
            // Converts the row index to a pixel offset; row 2 with itemheight 20 is 40.
            int fh = this.itemheight * item;
            // A row above the current scroll offset is scrolled to exactly its top, clamped to the
            // scrollbar's Minimum.
            if (fh < vscrollBar.Value)
            {
                vscrollBar.Value = (fh < vscrollBar.Minimum) ? vscrollBar.Minimum : fh;
            }
            else if (fh > vscrollBar.Value + vscrollBar.Height)
            {
                AdjustScrollbars();
                int sMax = vscrollBar.Maximum - vscrollBar.Height;
                // A row below the view is scrolled well past, placing it roughly half a client
                // height up, capped at Maximum minus Height. For example, fh 400, bar height 200,
                // itemheight 20 and client height 220 give 330, kept if Maximum is 600.
                int vsValue = fh - vscrollBar.Height + this.ItemHeight + this.ClientRectangle.Height / 2;
                vscrollBar.Value = (vsValue > sMax) ? sMax : vsValue;
            }
        }
        #endregion
    }
}
