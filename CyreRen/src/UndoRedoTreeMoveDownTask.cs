/*
 * Undoes a move-down by moving NewNode up one place and redoes it by moving it down again, using
 * the CTreeShow helpers.
 */
using RalneTro;
namespace CyreRen
{
     class UndoRedoTreeMoveDownTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            CTreeShow.TreeNodeMoveUp(tree, newNode); 
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
           
            CTreeShow.TreeNodeMoveDown(tree, newNode);
        }
    }
}
