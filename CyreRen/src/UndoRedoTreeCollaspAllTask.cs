/*
 * Undoes a collapse-all by expanding every node and redoes it by collapsing them all again. Both
 * sides then recompute the scrollbars and repaint the tree.
 */
using RalneTro;

namespace CyreRen
{
    class UndoRedoTreeCollaspAllTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            
            tree.ExpandAll();

            tree.AdjustScrollbars();//调整滚动条
            tree.Invalidate();
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            
            tree.CollapseAll();

            tree.AdjustScrollbars();//调整滚动条
            tree.Invalidate();
        }

    }
}
