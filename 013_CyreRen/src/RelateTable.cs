using FlexCell;

namespace CyreRen
{
    /// <summary>
    /// Raised after a row is added to a grid, passing the current grid and the child grid and
    /// table.
    /// </summary>
    public delegate void AddDataSuccess(FlexCell.Grid gcurGrid, Grid childGridTable, string childTable);

    /// <summary>
    /// Same as AddDataSuccess, but also passes the active row and column held before the add so
    /// undo can restore them.
    /// </summary>
    public delegate void AddDataSuccessForUndo(FlexCell.Grid gcurGrid, Grid childGridTable, string childTable, int preActiveCell,int preActiveCellCol);

     
    /// <summary>
    /// A database table shown in a grid; both edit permissions start off.
    /// </summary>
    public class RelateTable : ControlTable
    {
        private bool allowAddRow = false;
        private bool allowModifyCell = false;

        /// <summary>
        /// 是否允许在Grid中添加数据
        /// </summary>
        public bool AllowAddRow
        {
            get { return allowAddRow; }
            set { allowAddRow = value; }
        }

        public CheckModifyFormData CheckTableModifyFormData;

        /// <summary>
        /// 是否允许修改Grid中的数据
        /// </summary>
        public bool AllowModifyCell
        {
            get { return allowModifyCell; }
            set { allowModifyCell = value; }
        }

        public AddDataSuccess AddGridDataSuccess;

        public AddDataSuccessForUndo AddGridDataSuccesForUndo;
    }
}
