/*
 * Replays adding a grid row. Undo deletes the record by ID and removes its grid row; Redo inserts
 * the stored column values again and appends the reloaded row. NewDataSet here holds a
 * Dictionary<string,string> mapping column names to values. pra.ID is refreshed on each successful
 * Redo, so Undo deletes the latest inserted record. Each side fires its RelateTable callback only
 * when one is set.
 */
using System.Collections.Generic;
using System.Data;
using RalneTro;

namespace CyreRen
{
    class UndoRedoGridAddRowTask : IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            FlexCell.Grid grid = pra.grid;
            RelateTable table = pra.table as RelateTable;
            string id = pra.ID;
            int selrow = pra.SelRow;
            
            // The row is looked up by ID instead of relying on SelRow, because other edits may
            // have moved it. The found index is saved back to SelRow only after a successful
            // delete.
            selrow = cGridShow.GetGridIndexByID(grid, id);
            string primarykey =table.Columns[0].ColumnName;
            int ret = RalnoVan.PubData.EvraroService.DelDataInfo(table.TableName, primarykey, id);
            if (ret > 0)
            {
                pra.SelRow = selrow;
                int idrow = cGridShow.GetIDRowIndex(grid, id);
                // The grid row is removed only when GetIDRowIndex finds the ID at an index above
                // 0.
                if(idrow>0)
                {
                    grid.RemoveItem(selrow);
                    cGridShow.ResortGrid(grid);
                }
                if (table.AddGridDataSuccesForUndo != null)
                {
                    table.AddGridDataSuccesForUndo(grid,id);
                }

            }
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            FlexCell.Grid grid = pra.grid;
            RelateTable table = pra.table as RelateTable;
            string id = pra.ID;
            int selrow = pra.SelRow;
            Dictionary<string, string> dcValue = pra.NewDataSet as Dictionary<string, string>;
            string[] keys = new string[dcValue.Count];
            string[] values = new string[dcValue.Count];
            int index = 0;
            foreach (string key in dcValue.Keys)//插表
            {
                keys[index] = key;
                values[index] = dcValue[key];
                index++;
            }

            string primarykey = table.Columns[0].ColumnName;
            long key4 = RalnoVan.PubData.EvraroService.AddDataInfo(keys, values, table.TableName, primarykey);
            if (key4 > 0)
            {
                pra.ID = key4.ToString();//添加数据成功

                DataSet newDataSet = RalnoVan.PubData.EvraroService.GetDataInfo(table.TableName, primarykey, key4.ToString(), primarykey);
               

                // When the table allows new rows and column 0 of the last row holds the '*'
                // marker, that marker row is dropped before appending.
                if (table.AllowAddRow && grid.Cell(grid.Rows - 1, 0).Text == "*")//grid能编辑并且最后一行有*时
                {
                    grid.Rows = grid.Rows - 1;//删除最后一行的*
                }

                // This is captured before GridAddRow runs. With 6 rows ending in '*', Rows drops
                // to 5 and insertRow is 4, and that index is what AddGridDataSuccess receives.
                int insertRow = grid.Rows - 1;

                cGridShow.GridAddRow(grid, newDataSet, table);

                if (table.AddGridDataSuccess != null)
                {
                    table.AddGridDataSuccess(grid, insertRow, newDataSet);
                }
            }
        }
    }
}
