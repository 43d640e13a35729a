using FlexCell;

namespace CyreRen
{
    /// <summary>Lays out a grid for a related table: the caption row, and the "*" row that adds a record.</summary>
    public static class GridColumnDisplay
    {
        /// <summary>Column i + 1 shows ColumnDisplays[i]; only the caption row is left.</summary>
        public static void SetGridColumn(Grid grid, RelateTable table)
        {
            grid.Cols = table.ColumnDisplays.Count + 1;
            grid.Rows = 1;
            for (int i = 0; i < table.ColumnDisplays.Count; i++)
            {
                grid.Cell(0, i + 1).Text = table.ColumnDisplays[i].ColumnText;
            }
        }

        /// <summary>Appends the add row, marked "*" in column 0.</summary>
        public static void SetGridAddRow(Grid grid)
        {
            grid.Rows = grid.Rows + 1;
            grid.Cell(grid.Rows - 1, 0).Text = "*";
        }
    }
}
