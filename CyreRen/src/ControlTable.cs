/*
 * Holds the settings for one database table bound to a control: its name, key column, column lists
 * for settings, display and input, an input form size, an undo/redo flag and an optional input
 * check. RelateTable and TreeNodeTable extend it for grids and trees. SetInputColumnValue is its
 * one method, filling in a value on an input column by name.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CyreRen
{
    /// <summary>
    /// A table's own check of the values a new record would get, by column name; "" accepts them,
    /// anything else is the message shown.
    /// </summary>
    public delegate string CheckInputFormData(Dictionary<string, string> columnValues);

    public class ControlTable
    {
        private string tableName = "";
        private string keyColumnName = "";
        private List<ColumnSetting> columns = new List<ColumnSetting>();
        private List<ColumnDisPlay> columnDisplays = new List<ColumnDisPlay>();
        private List<ColumnInputSet> cloumnInputSets = new List<ColumnInputSet>();
        /// <summary>
        /// Four comma-separated numbers kept as one string; nothing here parses it.
        /// </summary>
        private string inputFormSize = "200,0,700,522";
        private bool allowAtuoUndoRedo = false;

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }
    
        public string KeyColumnName
        {
            get { return keyColumnName; }
            set { keyColumnName = value; }
        }

        public List<ColumnSetting> Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        public List<ColumnDisPlay> ColumnDisplays
        {
            get { return columnDisplays; }
            set { columnDisplays = value; }
        }


        public List<ColumnInputSet> ColumnInputSets
        {
            get { return cloumnInputSets; }
            set { cloumnInputSets = value; }
        }

        public string InpitFormSize
        {
            get { return inputFormSize; }
            set { inputFormSize = value; }
        }

        public bool AllowAutoUndoRedo
        {
            get { return allowAtuoUndoRedo; }
            set { allowAtuoUndoRedo = value; }
        }

        /// <summary>
        /// A field with no initializer, so it is null until a caller assigns one and must be
        /// checked before it is invoked.
        /// </summary>
        public CheckInputFormData CheckTableInputFormData;

        /// <summary>
        /// Updates only the first input column whose name matches exactly; an unknown name changes
        /// nothing and adds no entry.
        /// </summary>
        public void SetInputColumnValue(string columnName,string columnValue)
        {
            if (cloumnInputSets.Exists(c => c.ColumnName == columnName))
            {
                ColumnInputSet column = cloumnInputSets.Find(c => c.ColumnName == columnName);
                column.ColumnValue = columnValue;
            }
        }
    }
}
