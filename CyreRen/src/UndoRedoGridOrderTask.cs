/*
 * Reverts or reapplies a grid sort by copying a saved FlexCell.Grid snapshot cell by cell into the
 * live grid, from OldDataSet for Undo and from NewDataSet for Redo. Text, Tag, and foreground and
 * background colours are copied. The database is not touched.
 */
namespace CyreRen
{ 
     class UndoRedoGridOrderTask:IUndoRedoTask
    {
        public void Undo(UndoRedoPraAddin pra)
        {
            FlexCell.Grid grid = pra.grid;
            int selcol = pra.SelCol;
            FlexCell.Grid gridData = pra.OldDataSet as FlexCell.Grid;
            grid.AutoRedraw = false;//关闭自动绘制，防止闪烁
            // Row 0 is the header and is skipped. Loop bounds come from the live grid, so the
            // snapshot must have at least as many rows and columns.
            for (int j = 1; j < grid.Rows; j++)
            {
                for (int i = 0; i < grid.Cols; i++)
                {
                    grid.Cell(j, i).Text = gridData.Cell(j, i).Text;
                    grid.Cell(j, i).Tag = gridData.Cell(j, i).Tag;
                    grid.Cell(j, i).ForeColor = gridData.Cell(j, i).ForeColor;
                    grid.Cell(j, i).BackColor = gridData.Cell(j, i).BackColor;
                }
            }
            grid.AutoRedraw = true;
            grid.Refresh();
        }
        public void Redo(UndoRedoPraAddin pra)
        {
            FlexCell.Grid grid = pra.grid;
            int selcol = pra.SelCol;
            FlexCell.Grid gridData = pra.NewDataSet as FlexCell.Grid;
           
            grid.AutoRedraw = false;//关闭自动绘制，防止闪烁
            // Same copy as Undo; only the source snapshot differs.
            for (int j = 1; j < grid.Rows; j++)
            {
                for (int i = 0; i < grid.Cols; i++)
                {
                    grid.Cell(j, i).Text = gridData.Cell(j, i).Text;
                    grid.Cell(j, i).Tag = gridData.Cell(j, i).Tag;
                    grid.Cell(j, i).ForeColor = gridData.Cell(j, i).ForeColor;
                    grid.Cell(j, i).BackColor = gridData.Cell(j, i).BackColor;
                }
            }
            grid.AutoRedraw = true;
            grid.Refresh();
        }
    }
}
