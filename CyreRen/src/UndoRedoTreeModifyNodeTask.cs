/*
 * Rolls a tree cell edit back or forward in the database, using the field name, old and new text
 * and record ID saved by AddPra. The node is redrawn only after the write succeeds.
 */
using RalneTro;
using System.Data;
namespace CyreRen
{ 
    /// <summary>
    /// Tree edit undo and redo write one field by name and then reread the row to redraw the node.
    /// </summary>
    class UndoRedoTreeModifyNodeTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            string id = pra.ID;
            string selColumName = pra.selColumnName;
            string oldText = pra.OldText;
            TreeNodeTable table = pra.table as TreeNodeTable;
            // The table's first column is taken as the primary key, which matches the ID saved
            // with the record.
            string primarykey = table.Columns[0].ColumnName;
            int ret = RalnoVan.PubData.EvraroService.UpdateDataInfo(new string[] { selColumName }, new object[] { oldText }, table.TableName, primarykey, id);
            // A return of zero or less means no row was updated, so the node is left as it is
            // shown.
            if (ret > 0)
            {
                // The row is read back rather than setting the text directly, so the node shows
                // exactly what the database stored.
                DataSet newDataSet = RalnoVan.PubData.EvraroService.GetDataInfo(table.TableName, primarykey, id, primarykey);
                CTreeShow.RefreshNodeShow(tree, table, newNode, newDataSet);
            }
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            string id = pra.ID;
            string selColumName = pra.selColumnName;
            string newText = pra.NewText;
            TreeNodeTable table = pra.table as TreeNodeTable;
            string primarykey = table.Columns[0].ColumnName;
            int ret = RalnoVan.PubData.EvraroService.UpdateDataInfo(new string[] { selColumName }, new object[] { newText }, table.TableName, primarykey, id);
            if (ret > 0)
            {
                DataSet newDataSet = RalnoVan.PubData.EvraroService.GetDataInfo(table.TableName, primarykey, id, primarykey);
                CTreeShow.RefreshNodeShow(tree, table, newNode, newDataSet);
            }
        }
    }
}
