/*
 * Undoes an expand-all by collapsing every node and redoes it by expanding them all again. Both
 * sides then recompute the scrollbars and repaint the tree.
 */
using RalneTro;

namespace CyreRen
{
    class UndoRedoTreeExpandAllTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            
            tree.CollapseAll();

            tree.AdjustScrollbars();//调整滚动条
            tree.Invalidate();
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            
            tree.ExpandAll();

            tree.AdjustScrollbars();//调整滚动条
            tree.Invalidate();
        }
    }
}
