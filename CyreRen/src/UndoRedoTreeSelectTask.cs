/*
 * Restores the tree selection: Undo selects OldNode and Redo selects NewNode. Either may be null,
 * which means nothing was selected.
 */
using RalneTro;
namespace CyreRen
{
    class UndoRedoTreeSelectTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode oldNode = pra.OldNode;
            if (oldNode == null)
            {
                // The current node's Selected flag is cleared before SelectedNode is set to null,
                // so both the node's flag and the tree's selection end up cleared.
                if (tree.SelectedNode != null)
                {
                    TreeListNode treenode = tree.SelectedNode;
                    treenode.Selected = false;
                }
                tree.SelectedNode = null;//取消选择
            }
            else
            {
                // Both SelectedNode and the node's own Selected flag are set, which keeps the two
                // in step.
                tree.SelectedNode = oldNode;
                oldNode.Selected = true;
            }
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            if (newNode == null)
            {
                if (tree.SelectedNode != null)
                {
                    TreeListNode treenode = tree.SelectedNode;
                    treenode.Selected = false;
                }
                tree.SelectedNode = null;//取消选择
            }
            else
            {
                tree.SelectedNode = newNode;
                newNode.Selected = true;
            }
        }
    }
}
