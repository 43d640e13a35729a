/*
 * Undoes a move-up by moving NewNode down one place and redoes it by moving it up again.
 */
using RalneTro;
namespace CyreRen
{
    class UndoRedoTreeMoveUpTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            CTreeShow.TreeNodeMoveDown(tree,newNode);
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            CTreeShow.TreeNodeMoveUp(tree,newNode);
        }
    }
}
