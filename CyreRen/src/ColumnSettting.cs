/*
 * Column display settings and drop-down list settings that can be serialized, with a deep copy for
 * column settings. DeepClone copies every field of a ColumnSetting and builds a separate
 * DropDownType, so a clone can be edited without changing the original's drop-down. New objects
 * start with fixed defaults: hidden, editable, empty method names, no drop-down, and a one-element
 * DataInfo array.
 */
using System;

namespace CyreRen
{
    [Serializable]
    public class ColumnSetting 
    {
        string columnName = "";
        bool columnVisble = false;
        bool columnReadOnly = false;
        string columnEditType = "默认";
        string columnCheckMethod = "";
        string columnShowMethod = "";
        string columnUpdateMethod = "";
        DropDownType columnDropDownType = null;
        string columnText;

        /// <summary>
        /// Returns a copy whose drop-down object and DataInfo array are its own. MemberwiseClone
        /// copies the strings and bools directly, which is fine because strings are immutable. It
        /// would also share the DropDownType reference, so a new DropDownType is built field by
        /// field and swapped in. When the original has no drop-down, the clone also keeps null.
        /// </summary>
        public ColumnSetting DeepClone()
        {
            ColumnSetting clone = (ColumnSetting)this.MemberwiseClone();
            if (columnDropDownType != null)
            {
                DropDownType drop = new DropDownType();
                drop.ColumnName = columnDropDownType.ColumnName;
                drop.DropType = columnDropDownType.DropType;
                drop.DropDataType = columnDropDownType.DropDataType;
                // The array is cloned so that writing into clone.DataInfo[i] does not change the
                // original's entries. A null array stays null instead of throwing.
                drop.DataInfo = columnDropDownType.DataInfo == null ? null : (string[])columnDropDownType.DataInfo.Clone();
                drop.SQL = columnDropDownType.SQL;
                drop.DataCode = columnDropDownType.DataCode;
                clone.columnDropDownType = drop;
            }
            return clone;
        }

        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        public string ColumnText
        {
            get { return columnText; }
            set { columnText = value; }
        }

        public bool ColumnVisible
        {
            get { return columnVisble; }
            set { columnVisble = value; }
        }

        public bool ColumnReadOnly
        {
            get { return columnReadOnly; }
            set { columnReadOnly = value; }
        }

        public string ColumnEditType
        {
            get { return columnEditType; }
            set { columnEditType = value; }
        }
        
        public string ColumnCheckMethod
        {
            get { return columnCheckMethod; }
            set { columnCheckMethod = value; }
        }

        public string ColumnShowMethod
        {
            get { return columnShowMethod; }
            set { columnShowMethod = value; }
        }
        
        public string ColumnUpdateMethod
        {
            get { return columnUpdateMethod; }
            set { columnUpdateMethod = value; }
        }

        public DropDownType ColumnDropDownType
        {
            get { return columnDropDownType; }
            set { columnDropDownType = value; }
        }
    }

    /// <summary>
    /// Drop-down settings for one column. A new instance has DropType "DropDownList", an empty SQL
    /// and DataCode, and a DataInfo array holding exactly one empty string rather than none.
    /// </summary>
    [Serializable]
    public class DropDownType
    {
        string columnName = "";
        string dropType = "DropDownList";
        string dropDataType = "数据字典";
        string[] datainfo = new string[] { "" };
        string sql = "";
        string dataCode = "";

        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        public string DropType
        {
            get { return dropType; }
            set { dropType = value; }
        }

        public string DropDataType
        {
            get { return dropDataType; }
            set { dropDataType = value; }
        }

        public string[] DataInfo
        {
            get { return datainfo; }
            set { datainfo = value; }
        }
        public string SQL
        {
            get { return sql; }
            set { sql = value; }
        }

        public string DataCode
        {
            get { return dataCode; }
            set { dataCode = value; }
        }
    }
}
