/*
 * Replays deleting a tree node. Undo re-inserts the deleted record from the DataSet in NewDataSet,
 * then puts the same TreeListNode object back at nodeIndex under ParentNode or in the root list.
 * Redo deletes the record by pra.ID and detaches the node. Undo stores the new key in pra.ID and
 * the reloaded row in NewDataSet, and the next Redo and Undo use those.
 */
using System.Collections.Generic;
using RalneTro;
using System.Data;

namespace CyreRen
{ 
    class UndoRedoTreeDelNodeTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            string id = pra.ID;
            TreeListNode parenNode = pra.ParentNode;
            int nodeIndex = pra.nodeIndex;
            TreeNodeTable table = pra.table as TreeNodeTable;
            DataSet newDataSet = pra.NewDataSet as DataSet;
            Dictionary<string, string> dcReturn = new Dictionary<string, string>();
            int colscount = newDataSet.Tables["SQL"].Columns.Count;
            DataRow oldRow = newDataSet.Tables["SQL"].Rows[0];
            foreach (DataColumn col in newDataSet.Tables["SQL"].Columns)
            {
                // Null and empty values, including DBNull, are left out of the insert.
                if (oldRow[col.ColumnName] == null || oldRow[col.ColumnName].ToString() == "")
                {

                }
                else
                {
                    dcReturn.Add(col.ColumnName, oldRow[col.ColumnName].ToString());
                }

            }//赋值哈希表


            string[] keys = new string[dcReturn.Count];
            string[] values = new string[dcReturn.Count];
            int index = 0;
            foreach (string key in dcReturn.Keys)//插表
            {
                keys[index] = key;
                values[index] = dcReturn[key];
                index++;
            }//赋值数组

            string primarykey = table.Columns[0].ColumnName;
            long key4 = RalnoVan.PubData.EvraroService.AddDataInfo(keys, values, table.TableName, primarykey);

            // Only a positive key counts as success; otherwise both the tree and the record are
            // left as they were.
            if (key4 > 0)
            {
                pra.ID = key4.ToString();//添加数据成功

                newDataSet = RalnoVan.PubData.EvraroService.GetDataInfo(table.TableName, primarykey, key4.ToString(), primarykey);
                pra.NewDataSet = newDataSet;
                // A null ParentNode means the node was a root, so it goes back into the tree's own
                // node list.
                if (parenNode != null)
                {
                    parenNode.Nodes.Insert(nodeIndex,newNode);
                }
                else
                {
                    tree.Nodes.Insert(nodeIndex, newNode);
                }
                // The re-inserted node is passed the reloaded row, so it is shown with the data
                // stored under the new key.
                CTreeShow.RefreshNodeShow(tree, table, newNode, newDataSet);
            }
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            TreeListView tree = pra.tree;
            TreeListNode newNode = pra.NewNode;
            string id = pra.ID;
            TreeListNode parenNode = pra.ParentNode;
            int nodeIndex = pra.nodeIndex;
            TreeNodeTable table = pra.table as TreeNodeTable;
            string primarykey = table.Columns[0].ColumnName;
            // Redo does not refresh NewDataSet, so the next Undo reuses the row that the previous
            // Undo reloaded.
            int ret = RalnoVan.PubData.EvraroService.DelDataInfo(table.TableName, primarykey, id);
            if (ret > 0)
            {
                // Removal goes through the node's own Parent rather than pra.ParentNode.
                newNode.Parent.Nodes.Remove(newNode);
                tree.Invalidate();
            }
        }
    }
}
