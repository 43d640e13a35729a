/*
 * Replays a grid row deletion against both the database and the grid. Undo re-inserts the deleted
 * row from the DataSet snapshot in NewDataSet and puts it back at SelRow. Redo takes a fresh
 * snapshot by ID and then deletes the row. Each side rewrites pra.ID or pra.NewDataSet, so the
 * other side works on the row as it currently exists.
 */
using System.Collections.Generic;
using System.Data;
namespace CyreRen
{ 
    class UndoRedoDeleteRowTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            FlexCell.Grid grid = pra.grid;
            RelateTable table = pra.table as RelateTable;
            string id = pra.ID;
            int selrow = pra.SelRow;
            DataSet newDataSet = pra.NewDataSet as DataSet;
            Dictionary<string, string> dcReturn = new Dictionary<string, string>();
            int colscount = newDataSet.Tables["SQL"].Columns.Count;
            DataRow oldRow = newDataSet.Tables["SQL"].Rows[0];
            foreach (DataColumn col in newDataSet.Tables["SQL"].Columns)
            {
                // Columns that are null or whose text is empty are left out of the insert. DBNull
                // also lands here, because its ToString is empty.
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
            // A positive return is taken as the key of the inserted row; on zero or less nothing
            // else changes.
            long key4 = RalnoVan.PubData.EvraroService.AddDataInfo(keys, values, table.TableName, primarykey);

            if (key4 > 0)
            {
                // Redo deletes by pra.ID, so from now on it targets the re-inserted row, not the
                // old key.
                pra.ID = key4.ToString();//添加数据成功

                newDataSet = RalnoVan.PubData.EvraroService.GetDataInfo(table.TableName, primarykey, key4.ToString(), primarykey);
                pra.NewDataSet = newDataSet;
                // An empty row is opened at SelRow first, and GridIndexRefresh fills it from the
                // reloaded data. ResortGrid then runs over the whole grid.
                grid.InsertRow(selrow, 1);
                cGridShow.GridIndexRefresh(grid, table, selrow, newDataSet);
                cGridShow.ResortGrid(grid);
            }
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            FlexCell.Grid grid = pra.grid;
            RelateTable table = pra.table as RelateTable;
            string id = pra.ID;
            int selrow = pra.SelRow;

            string primarykey = table.Columns[0].ColumnName;
            // The snapshot must be taken before the delete, because afterwards the row can no
            // longer be read. The next Undo re-inserts from it.
            DataSet newDataSet = RalnoVan.PubData.EvraroService.GetDataInfo(table.TableName, primarykey, id, primarykey);
            pra.NewDataSet = newDataSet;
            int ret = RalnoVan.PubData.EvraroService.DelDataInfo(table.TableName, primarykey, id);
            if (ret > 0)
            {
                // The grid row is removed only when the delete reports at least one affected row.
                grid.RemoveItem(selrow);
                cGridShow.ResortGrid(grid);
            }
        }
    }
}
