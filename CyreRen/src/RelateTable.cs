using FlexCell;

namespace CyreRen
{
    /// <summary>
    /// Raised after a row is added to a grid, passing the grid, the row the record went to and the
    /// saved record read back.
    /// </summary>
    public delegate void AddDataSuccess(FlexCell.Grid grid, int rowIndex, System.Data.DataSet ds);

    /// <summary>
    /// Raised when undo removes an added row again, passing the grid and the removed record's id.
    /// </summary>
    public delegate void AddDataSuccessForUndo(FlexCell.Grid grid, string id);

    /// <summary>
    /// A table's own check of an edited cell's value, by column name; "" accepts it, anything else
    /// is the message shown.
    /// </summary>
    public delegate string CheckModifyFormData(System.Collections.Generic.Dictionary<string, string> columnValues);

     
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
