/*
 * Reverts or reapplies one grid cell edit. The database field is updated first, keyed by the
 * primary key column Columns[0] and pra.ID. The grid cell at SelRow, SelCol then gets OldText on
 * Undo or NewText on Redo, but only if the update reports a changed row.
 */
namespace CyreRen
{ 
     class UndoRedoModifyTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
           
            FlexCell.Grid grid = pra.grid;
            RelateTable table = pra.table as RelateTable;
            string id = pra.ID;
            int selrow = pra.SelRow;
            string newText=pra.NewText;
            string oldText = pra.OldText;

            string primarykey = table.Columns[0].ColumnName;
            // Grid columns are offset by one from ColumnDisplays: SelCol 3 maps to
            // ColumnDisplays[2], so SelCol must be at least 1.
            string updateColumName =table.ColumnDisplays[pra.SelCol - 1].ColumnName;//保证数据库字段和table定义的字段一致

            int ret = RalnoVan.PubData.EvraroService.UpdateDataInfo(new string[] { updateColumName }, new object[] { oldText }, table.TableName, primarykey,id);
            if(ret>0)
            {
                grid.Cell(pra.SelRow, pra.SelCol).Text = oldText;
            }
        }
        public void Redo(UndoRedoPraAddin pra)
        {
      
            FlexCell.Grid grid = pra.grid;
            RelateTable table = pra.table as RelateTable;
            string id = pra.ID;
            int selrow = pra.SelRow;
            string newText=pra.NewText;
            string oldText = pra.OldText;
            
            
            string primarykey = table.Columns[0].ColumnName;
            string updateColumName = table.ColumnDisplays[pra.SelCol-1].ColumnName;//保证数据库字段和table定义的字段一致
            

            int ret = RalnoVan.PubData.EvraroService.UpdateDataInfo(new string[] { updateColumName }, new object[] { newText }, table.TableName, primarykey, id);
            if (ret > 0)
            {
                grid.Cell(pra.SelRow, pra.SelCol).Text = newText;
            }
        }
    }
}
