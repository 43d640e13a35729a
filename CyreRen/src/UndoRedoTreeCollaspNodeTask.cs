/*
 * Undoes a single-node collapse by expanding NewNode and redoes it by collapsing NewNode again.
 * Both sides recompute the scrollbars and repaint, so NewNode must be the node that was collapsed.
 */
using RalneTro;
namespace CyreRen
{
    class UndoRedoTreeCollaspNodeTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            newNode.Expand();
            tree.AdjustScrollbars();//调整滚动条
            tree.Invalidate();
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode oldNode = pra.OldNode;
            TreeListNode newNode = pra.NewNode;
            newNode.Collapse();
            tree.AdjustScrollbars();//调整滚动条
            tree.Invalidate();
        }


    }
}
