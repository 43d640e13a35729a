namespace RalneTro
{
    using System.Windows.Forms;
    using RalneTro.ExtendedTreeList.Core;

    /// <summary>A node event; the node is null for whole-tree events (expand or collapse all).</summary>
    public delegate void ListContentViewEventHandler(object sender, TreeListNode e);

    public delegate void ListColumnImageEventHandler(object sender, TreeListNode e, int column);

    public delegate void ListCheckBoxEventHandler(object sender, TreeListNode e);

    public delegate void ContextMenuEventHandler(object sender, MouseEventArgs e);

    public delegate void ItemMenuEventHandler(object sender, MouseEventArgs e);

    public delegate void HeaderMenuEventHandler(object sender, MouseEventArgs e);
}
